namespace JalviZo.FormUI.FormsConsume
{
    partial class ConsumeBalance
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Money = new JalviZo.Controls.INTGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_MemName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_MemMoney = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Money = new JalviZo.Controls.INTMoneyTextBox();
            this.groupBox_Pay = new JalviZo.Controls.INTGroupBox();
            this.label_Pay1 = new System.Windows.Forms.Label();
            this.textBox_Pay1 = new JalviZo.Controls.INTMoneyTextBox();
            this.label_Pay2 = new System.Windows.Forms.Label();
            this.textBox_Pay2 = new JalviZo.Controls.INTMoneyTextBox();
            this.label_Pay3 = new System.Windows.Forms.Label();
            this.textBox_Pay3 = new JalviZo.Controls.INTMoneyTextBox();
            this.label_Pay4 = new System.Windows.Forms.Label();
            this.textBox_Pay4 = new JalviZo.Controls.INTMoneyTextBox();
            this.label_Pay5 = new System.Windows.Forms.Label();
            this.textBox_Pay5 = new JalviZo.Controls.INTMoneyTextBox();
            this.label_Pay6 = new System.Windows.Forms.Label();
            this.textBox_Pay6 = new JalviZo.Controls.INTMoneyTextBox();
            this.label_Pay7 = new System.Windows.Forms.Label();
            this.textBox_Pay7 = new JalviZo.Controls.INTMoneyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Change = new System.Windows.Forms.Label();
            this.button_OK = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Money.SuspendLayout();
            this.groupBox_Pay.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Money
            // 
            this.groupBox_Money.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Money.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Money.Controls.Add(this.label1);
            this.groupBox_Money.Controls.Add(this.label_MemName);
            this.groupBox_Money.Controls.Add(this.label2);
            this.groupBox_Money.Controls.Add(this.label_MemMoney);
            this.groupBox_Money.Controls.Add(this.label3);
            this.groupBox_Money.Controls.Add(this.textBox_Money);
            this.groupBox_Money.Location = new System.Drawing.Point(15, 12);
            this.groupBox_Money.Name = "groupBox_Money";
            this.groupBox_Money.Size = new System.Drawing.Size(300, 120);
            this.groupBox_Money.TabIndex = 0;
            this.groupBox_Money.TabStop = false;
            this.groupBox_Money.Text = "结算信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "会员:";
            // 
            // label_MemName
            // 
            this.label_MemName.AutoSize = true;
            this.label_MemName.BackColor = System.Drawing.Color.Transparent;
            this.label_MemName.Location = new System.Drawing.Point(107, 25);
            this.label_MemName.Name = "label_MemName";
            this.label_MemName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(30, 52);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "卡内余额:";
            // 
            // label_MemMoney
            // 
            this.label_MemMoney.AutoSize = true;
            this.label_MemMoney.BackColor = System.Drawing.Color.Transparent;
            this.label_MemMoney.Location = new System.Drawing.Point(107, 52);
            this.label_MemMoney.Name = "label_MemMoney";
            this.label_MemMoney.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(30, 82);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "结算金额:";
            // 
            // textBox_Money
            // 
            this.textBox_Money.Location = new System.Drawing.Point(110, 79);
            this.textBox_Money.MaxLength = 10;
            this.textBox_Money.Name = "textBox_Money";
            this.textBox_Money.Size = new System.Drawing.Size(150, 23);
            this.textBox_Money.TabIndex = 5;
            this.textBox_Money.TextChanged += new System.EventHandler(this.textBox_Money_TextChanged);
            // 
            // groupBox_Pay
            // 
            this.groupBox_Pay.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Pay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Pay.Controls.Add(this.label_Pay1);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay1);
            this.groupBox_Pay.Controls.Add(this.label_Pay2);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay2);
            this.groupBox_Pay.Controls.Add(this.label_Pay3);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay3);
            this.groupBox_Pay.Controls.Add(this.label_Pay4);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay4);
            this.groupBox_Pay.Controls.Add(this.label_Pay5);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay5);
            this.groupBox_Pay.Controls.Add(this.label_Pay6);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay6);
            this.groupBox_Pay.Controls.Add(this.label_Pay7);
            this.groupBox_Pay.Controls.Add(this.textBox_Pay7);
            this.groupBox_Pay.Controls.Add(this.label4);
            this.groupBox_Pay.Controls.Add(this.label_Change);
            this.groupBox_Pay.Location = new System.Drawing.Point(15, 140);
            this.groupBox_Pay.Name = "groupBox_Pay";
            this.groupBox_Pay.Size = new System.Drawing.Size(300, 290);
            this.groupBox_Pay.TabIndex = 1;
            this.groupBox_Pay.TabStop = false;
            this.groupBox_Pay.Text = "付款方式";
            // 
            // label_Pay1
            // 
            this.label_Pay1.AutoSize = true;
            this.label_Pay1.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay1.Location = new System.Drawing.Point(30, 31);
            this.label_Pay1.Name = "label_Pay1";
            this.label_Pay1.TabIndex = 0;
            this.label_Pay1.Text = "余额:";
            // 
            // textBox_Pay1
            // 
            this.textBox_Pay1.Location = new System.Drawing.Point(110, 28);
            this.textBox_Pay1.MaxLength = 10;
            this.textBox_Pay1.Name = "textBox_Pay1";
            this.textBox_Pay1.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay1.TabIndex = 1;
            this.textBox_Pay1.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label_Pay2
            // 
            this.label_Pay2.AutoSize = true;
            this.label_Pay2.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay2.Location = new System.Drawing.Point(30, 63);
            this.label_Pay2.Name = "label_Pay2";
            this.label_Pay2.TabIndex = 2;
            this.label_Pay2.Text = "现金:";
            // 
            // textBox_Pay2
            // 
            this.textBox_Pay2.Location = new System.Drawing.Point(110, 60);
            this.textBox_Pay2.MaxLength = 10;
            this.textBox_Pay2.Name = "textBox_Pay2";
            this.textBox_Pay2.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay2.TabIndex = 3;
            this.textBox_Pay2.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label_Pay3
            // 
            this.label_Pay3.AutoSize = true;
            this.label_Pay3.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay3.Location = new System.Drawing.Point(30, 95);
            this.label_Pay3.Name = "label_Pay3";
            this.label_Pay3.TabIndex = 4;
            this.label_Pay3.Text = "银行卡:";
            // 
            // textBox_Pay3
            // 
            this.textBox_Pay3.Location = new System.Drawing.Point(110, 92);
            this.textBox_Pay3.MaxLength = 10;
            this.textBox_Pay3.Name = "textBox_Pay3";
            this.textBox_Pay3.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay3.TabIndex = 5;
            this.textBox_Pay3.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label_Pay4
            // 
            this.label_Pay4.AutoSize = true;
            this.label_Pay4.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay4.Location = new System.Drawing.Point(30, 127);
            this.label_Pay4.Name = "label_Pay4";
            this.label_Pay4.TabIndex = 6;
            this.label_Pay4.Text = "代金券:";
            // 
            // textBox_Pay4
            // 
            this.textBox_Pay4.Location = new System.Drawing.Point(110, 124);
            this.textBox_Pay4.MaxLength = 10;
            this.textBox_Pay4.Name = "textBox_Pay4";
            this.textBox_Pay4.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay4.TabIndex = 7;
            this.textBox_Pay4.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label_Pay5
            // 
            this.label_Pay5.AutoSize = true;
            this.label_Pay5.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay5.Location = new System.Drawing.Point(30, 159);
            this.label_Pay5.Name = "label_Pay5";
            this.label_Pay5.TabIndex = 8;
            this.label_Pay5.Text = "支付宝:";
            // 
            // textBox_Pay5
            // 
            this.textBox_Pay5.Location = new System.Drawing.Point(110, 156);
            this.textBox_Pay5.MaxLength = 10;
            this.textBox_Pay5.Name = "textBox_Pay5";
            this.textBox_Pay5.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay5.TabIndex = 9;
            this.textBox_Pay5.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label_Pay6
            // 
            this.label_Pay6.AutoSize = true;
            this.label_Pay6.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay6.Location = new System.Drawing.Point(30, 191);
            this.label_Pay6.Name = "label_Pay6";
            this.label_Pay6.TabIndex = 10;
            this.label_Pay6.Text = "信用卡:";
            // 
            // textBox_Pay6
            // 
            this.textBox_Pay6.Location = new System.Drawing.Point(110, 188);
            this.textBox_Pay6.MaxLength = 10;
            this.textBox_Pay6.Name = "textBox_Pay6";
            this.textBox_Pay6.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay6.TabIndex = 11;
            this.textBox_Pay6.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label_Pay7
            // 
            this.label_Pay7.AutoSize = true;
            this.label_Pay7.BackColor = System.Drawing.Color.Transparent;
            this.label_Pay7.Location = new System.Drawing.Point(30, 223);
            this.label_Pay7.Name = "label_Pay7";
            this.label_Pay7.TabIndex = 12;
            this.label_Pay7.Text = "微信:";
            // 
            // textBox_Pay7
            // 
            this.textBox_Pay7.Location = new System.Drawing.Point(110, 220);
            this.textBox_Pay7.MaxLength = 10;
            this.textBox_Pay7.Name = "textBox_Pay7";
            this.textBox_Pay7.Size = new System.Drawing.Size(150, 23);
            this.textBox_Pay7.TabIndex = 13;
            this.textBox_Pay7.TextChanged += new System.EventHandler(this.textBox_Pay_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(30, 258);
            this.label4.Name = "label4";
            this.label4.TabIndex = 14;
            this.label4.Text = "找零:";
            // 
            // label_Change
            // 
            this.label_Change.AutoSize = true;
            this.label_Change.BackColor = System.Drawing.Color.Transparent;
            this.label_Change.ForeColor = System.Drawing.Color.Red;
            this.label_Change.Location = new System.Drawing.Point(107, 258);
            this.label_Change.Name = "label_Change";
            this.label_Change.TabIndex = 15;
            this.label_Change.Text = "￥0.00";
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_OK.Location = new System.Drawing.Point(125, 442);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "确定结算";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_Close.Location = new System.Drawing.Point(225, 442);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(90, 30);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "取消";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ConsumeBalance
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 485);
            this.Controls.Add(this.groupBox_Money);
            this.Controls.Add(this.groupBox_Pay);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Close);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumeBalance";
            this.ShowInTaskbar = false;
            this.Text = "结算";
            this.Load += new System.EventHandler(this.ConsumeBalance_Load);
            this.groupBox_Money.ResumeLayout(false);
            this.groupBox_Money.PerformLayout();
            this.groupBox_Pay.ResumeLayout(false);
            this.groupBox_Pay.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.Controls.INTGroupBox groupBox_Money;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_MemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_MemMoney;
        private System.Windows.Forms.Label label3;
        private JalviZo.Controls.INTMoneyTextBox textBox_Money;
        private JalviZo.Controls.INTGroupBox groupBox_Pay;
        private System.Windows.Forms.Label label_Pay1;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay1;
        private System.Windows.Forms.Label label_Pay2;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay2;
        private System.Windows.Forms.Label label_Pay3;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay3;
        private System.Windows.Forms.Label label_Pay4;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay4;
        private System.Windows.Forms.Label label_Pay5;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay5;
        private System.Windows.Forms.Label label_Pay6;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay6;
        private System.Windows.Forms.Label label_Pay7;
        private JalviZo.Controls.INTMoneyTextBox textBox_Pay7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Change;
        private JalviZo.Skin.Control.INTButton button_OK;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
