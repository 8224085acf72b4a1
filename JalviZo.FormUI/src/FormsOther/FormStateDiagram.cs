using System;
using System.Windows.Forms;

namespace JalviZo.FormUI.FormsOther
{
    /// <summary>
    /// 处理进度 (后台任务进行时显示)
    /// </summary>
    /// <remarks>
    /// The caller starts its BackgroundWorker, shows this window modal, updates LabText from
    /// ProgressChanged and closes it from RunWorkerCompleted; the same instance is shown again for
    /// the next run. A plain skin form, not FormKeyShortcutSkin, so Esc does not close it while the
    /// work goes on.
    /// </remarks>
    public partial class FormStateDiagram : JalviZo.Skin.Control.INTForm
    {
        public FormStateDiagram()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示的进度文字
        /// </summary>
        public string LabText
        {
            get { return label_Text.Text; }
            set { label_Text.Text = value; }
        }
    }
}
