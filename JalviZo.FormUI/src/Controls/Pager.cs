using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
    /// <summary>
    /// 翻页事件参数
    /// </summary>
    public class EventPagingArg : EventArgs
    {
        private int _pageIndex;

        public EventPagingArg(int pageIndex)
        {
            _pageIndex = pageIndex;
        }

        /// <summary>
        /// 要显示的页码 (从1开始)
        /// </summary>
        public int PageIndex
        {
            get { return _pageIndex; }
        }
    }

    /// <summary>
    /// 翻页事件
    /// </summary>
    public delegate void EventPagingHandler(EventPagingArg e);

    /// <summary>
    /// 分页控件
    /// </summary>
    /// <remarks>
    /// The screen sets PageSize, CurrentPage and RecordCount and calls PagerBind. A page button
    /// moves CurrentPage, shows it and raises EventPaging with the new page; the screen then loads
    /// that page. Pages count from 1, as the data layer's pager does; a CurrentPage of 0 shows as
    /// page 1.
    /// </remarks>
    public partial class Pager : UserControl
    {
        /// <summary>
        /// 翻页
        /// </summary>
        public event EventPagingHandler EventPaging;

        public Pager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前页
        /// </summary>
        public int CurrentPage { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int RecordCount { get; set; }

        /// <summary>
        /// 分页条宽度
        /// </summary>
        public int PagerWidth
        {
            get { return panel_Pager.Width; }
            set { panel_Pager.Width = value; }
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public Image BackGroundImage
        {
            get { return this.BackgroundImage; }
            set { this.BackgroundImage = value; }
        }

        /// <summary>
        /// 按当前页和记录数显示分页条
        /// </summary>
        public void PagerBind()
        {
            PageCount = PageSize > 0 ? (RecordCount + PageSize - 1) / PageSize : 0;
            if (PageCount < 1)
            {
                PageCount = 1;
            }
            if (CurrentPage < 1)
            {
                CurrentPage = 1;
            }

            label_Info.Text = string.Format("共{0}条 第{1}/{2}页", RecordCount, CurrentPage, PageCount);
            btnFirst.Enabled = btnPrev.Enabled = CurrentPage > 1;
            btnNext.Enabled = btnLast.Enabled = CurrentPage < PageCount;
        }

        private void btnPage_Click(object sender, EventArgs e)
        {
            int page = CurrentPage < 1 ? 1 : CurrentPage;
            if (sender == btnFirst)
                page = 1;
            else if (sender == btnPrev)
                page--;
            else if (sender == btnNext)
                page++;
            else if (sender == btnLast)
                page = PageCount;

            CurrentPage = page;
            PagerBind();

            if (EventPaging != null)
            {
                EventPaging(new EventPagingArg(CurrentPage));
            }
        }
    }
}
