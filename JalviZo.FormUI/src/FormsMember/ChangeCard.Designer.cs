namespace JalviZo.FormUI.FormsMember
{
    partial class ChangeCard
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
            this.groupBox_Card = new JalviZo.Controls.INTGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_CardID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_NewCardID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Password2 = new System.Windows.Forms.TextBox();
            this.button_Save = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Card.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Card
            // 
            this.groupBox_Card.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Card.Controls.Add(this.label1);
            this.groupBox_Card.Controls.Add(this.label_CardID);
            this.groupBox_Card.Controls.Add(this.label2);
            this.groupBox_Card.Controls.Add(this.label_Name);
            this.groupBox_Card.Controls.Add(this.label3);
            this.groupBox_Card.Controls.Add(this.textBox_NewCardID);
            this.groupBox_Card.Controls.Add(this.label4);
            this.groupBox_Card.Controls.Add(this.textBox_Password);
            this.groupBox_Card.Controls.Add(this.label5);
            this.groupBox_Card.Controls.Add(this.textBox_Password2);
            this.groupBox_Card.Location = new System.Drawing.Point(12, 38);
            this.groupBox_Card.Name = "groupBox_Card";
            this.groupBox_Card.Size = new System.Drawing.Size(300, 175);
            this.groupBox_Card.TabIndex = 0;
            this.groupBox_Card.TabStop = false;
            this.groupBox_Card.Text = "会员换卡";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原卡号:";
            // 
            // label_CardID
            // 
            this.label_CardID.AutoSize = true;
            this.label_CardID.Location = new System.Drawing.Point(90, 25);
            this.label_CardID.Name = "label_CardID";
            this.label_CardID.Size = new System.Drawing.Size(0, 12);
            this.label_CardID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员姓名:";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(90, 50);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(0, 12);
            this.label_Name.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "新卡号:";
            // 
            // textBox_NewCardID
            // 
            this.textBox_NewCardID.Location = new System.Drawing.Point(90, 77);
            this.textBox_NewCardID.MaxLength = 50;
            this.textBox_NewCardID.Name = "textBox_NewCardID";
            this.textBox_NewCardID.Size = new System.Drawing.Size(190, 21);
            this.textBox_NewCardID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "新密码:";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(90, 108);
            this.textBox_Password.MaxLength = 50;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(190, 21);
            this.textBox_Password.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "确认密码:";
            // 
            // textBox_Password2
            // 
            this.textBox_Password2.Location = new System.Drawing.Point(90, 139);
            this.textBox_Password2.MaxLength = 50;
            this.textBox_Password2.Name = "textBox_Password2";
            this.textBox_Password2.PasswordChar = '*';
            this.textBox_Password2.Size = new System.Drawing.Size(190, 21);
            this.textBox_Password2.TabIndex = 9;
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.Location = new System.Drawing.Point(156, 223);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 25);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "确定换卡";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(237, 223);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ChangeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 260);
            this.Controls.Add(this.groupBox_Card);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员换卡";
            this.Load += new System.EventHandler(this.ChangeCard_Load);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.button_Save, 0);
            this.Controls.SetChildIndex(this.groupBox_Card, 0);
            this.groupBox_Card.ResumeLayout(false);
            this.groupBox_Card.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.Controls.INTGroupBox groupBox_Card;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_CardID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_NewCardID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Password2;
        private JalviZo.Skin.Control.INTButton button_Save;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
