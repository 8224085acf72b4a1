/*
 * Holds one entry for a ComboBox or checked list: the text shown, the value it stands for, and a
 * free tag; each property simply reads and writes its backing field with no checks.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;


namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// ComboBox选择项或checked控件列表
    /// </summary>
    public class ComplexItemModel
    {
        #region 变量定义

         private string displayMember;
         /// <summary>
         /// Typed as object so any value, including null or a boxed number, can travel alongside
         /// the display text.
         /// </summary>
         private object valueMember;
         /// <summary>
         /// The constructor does not set it, so it stays null until assigned through Tag.
         /// </summary>
         private object tag;

        #endregion

        #region 公共属性

        public string DisplayMember
        {
            get
            {
                return displayMember;
            }
            set
            {
                displayMember = value;
            }
        }

        public object ValueMember
        {
            get
            {
                return valueMember;
            }
            set
            {
                valueMember = value;
            }
        }

        /// <summary>
        /// 自定义标识
        /// </summary>
        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        #endregion   

        #region 构造函数
        public ComplexItemModel(string _displayMember, object _valueMember)
        {
            displayMember = _displayMember;
            valueMember = _valueMember;

        }
        #endregion
     
    }
}
