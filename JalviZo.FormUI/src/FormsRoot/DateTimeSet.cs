using System;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsConsume;

namespace JalviZo.FormUI.FormsRoot
{
    /// <summary>
    /// 选择消费时间
    /// </summary>
    /// <remarks>
    /// A small window the caller places under the cursor and shows modeless; 确定 raises
    /// ExpTimeSelected with the date and time picked and closes it.
    /// </remarks>
    public partial class DateTimeSet : FormKeyShortcutSkin
    {
        /// <summary>
        /// 选定时间
        /// </summary>
        public event ExpTimeSelectedHandler ExpTimeSelected;

        public DateTimeSet()
        {
            InitializeComponent();
            dateTimePicker_Time.Value = DateTime.Now;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (ExpTimeSelected != null)
            {
                ExpTimeSelected(dateTimePicker_Time.Value);
            }
            this.Close();
        }
    }
}
