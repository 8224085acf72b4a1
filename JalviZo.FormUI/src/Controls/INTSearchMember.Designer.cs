using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
    partial class INTSearchMember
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
            this.label_CardNumber = new System.Windows.Forms.Label();
            this.txtCardNumber = new System.Windows.Forms.TextBox();
            this.btnReadPrintCard = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_CardNumber
            // 
            this.label_CardNumber.AutoSize = true;
            this.label_CardNumber.BackColor = System.Drawing.Color.Transparent;
            this.label_CardNumber.Location = new System.Drawing.Point(3, 10);
            this.label_CardNumber.Name = "label_CardNumber";
            this.label_CardNumber.Size = new System.Drawing.Size(65, 12);
            this.label_CardNumber.TabIndex = 2;
            this.label_CardNumber.Text = "卡号/手机:";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(72, 6);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(160, 21);
            this.txtCardNumber.TabIndex = 0;
            this.txtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNumber_KeyDown);
            // 
            // btnReadPrintCard
            // 
            this.btnReadPrintCard.Location = new System.Drawing.Point(238, 5);
            this.btnReadPrintCard.Name = "btnReadPrintCard";
            this.btnReadPrintCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadPrintCard.TabIndex = 1;
            this.btnReadPrintCard.Text = "读可视卡";
            this.btnReadPrintCard.UseVisualStyleBackColor = true;
            this.btnReadPrintCard.Visible = false;
            this.btnReadPrintCard.Click += new System.EventHandler(this.btnReadPrintCard_Click);
            // 
            // INTSearchMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_CardNumber);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.btnReadPrintCard);
            this.Name = "INTSearchMember";
            this.Size = new System.Drawing.Size(389, 35);
            this.Load += new System.EventHandler(this.INTSearchMember_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label_CardNumber;
        /// <summary>
        /// 卡号输入框
        /// </summary>
        public TextBox txtCardNumber;
        /// <summary>
        /// 读可视卡按钮
        /// </summary>
        public Button btnReadPrintCard;
    }
}
