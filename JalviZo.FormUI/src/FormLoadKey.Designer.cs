using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI
{
    partial class FormLoadKey
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormLoadKey));
            this.label1 = new System.Windows.Forms.Label();
            this.bwCheckKey = new System.ComponentModel.BackgroundWorker();
            this.timerCheckKey = new System.Windows.Forms.Timer(this.components);
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0xc5, 0x41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x77, 0x13);
            this.label1.TabIndex = 6;
            this.label1.Text = "正在加载,请稍候.. ..";
            this.bwCheckKey.DoWork += new DoWorkEventHandler(this.bwCheckKey_DoWork);
            this.bwCheckKey.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwCheckKey_RunWorkerCompleted);
            this.timerCheckKey.Enabled = true;
            this.timerCheckKey.Interval = 0x3e8;
            this.timerCheckKey.Tick += new System.EventHandler(this.timerCheckKey_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackgroundImage = (Image) resources.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(0x1a2, 0x5f);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FormLoadKey";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Load";
            base.Load += new System.EventHandler(this.Load_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        private Label label1;
        private System.ComponentModel.BackgroundWorker bwCheckKey;
        private Timer timerCheckKey;
    }
}
