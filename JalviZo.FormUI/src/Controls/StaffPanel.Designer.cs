using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
    partial class StaffPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Staff = new System.Windows.Forms.Label();
            this.flowLayoutPanel_Staff = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // label_Staff
            // 
            this.label_Staff.AutoSize = true;
            this.label_Staff.BackColor = System.Drawing.Color.Transparent;
            this.label_Staff.Location = new System.Drawing.Point(3, 9);
            this.label_Staff.Name = "label_Staff";
            this.label_Staff.Size = new System.Drawing.Size(59, 12);
            this.label_Staff.TabIndex = 0;
            this.label_Staff.Text = "提成员工:";
            // 
            // flowLayoutPanel_Staff
            // 
            this.flowLayoutPanel_Staff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_Staff.AutoScroll = true;
            this.flowLayoutPanel_Staff.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_Staff.Location = new System.Drawing.Point(68, 3);
            this.flowLayoutPanel_Staff.Name = "flowLayoutPanel_Staff";
            this.flowLayoutPanel_Staff.Size = new System.Drawing.Size(410, 25);
            this.flowLayoutPanel_Staff.TabIndex = 1;
            // 
            // StaffPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Staff);
            this.Controls.Add(this.flowLayoutPanel_Staff);
            this.Name = "StaffPanel";
            this.Size = new System.Drawing.Size(478, 31);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label_Staff;
        private FlowLayoutPanel flowLayoutPanel_Staff;
    }
}
