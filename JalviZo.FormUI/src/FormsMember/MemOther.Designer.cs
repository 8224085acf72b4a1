namespace JalviZo.FormUI.FormsMember
{
    partial class MemOther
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
            this.groupBox_State = new JalviZo.Controls.INTGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_CardID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_State = new System.Windows.Forms.Label();
            this.radioButton_Normal = new System.Windows.Forms.RadioButton();
            this.radioButton_Lock = new System.Windows.Forms.RadioButton();
            this.radioButton_Lost = new System.Windows.Forms.RadioButton();
            this.button_Save = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_State.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_State
            // 
            this.groupBox_State.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_State.Controls.Add(this.label1);
            this.groupBox_State.Controls.Add(this.label_CardID);
            this.groupBox_State.Controls.Add(this.label2);
            this.groupBox_State.Controls.Add(this.label_Name);
            this.groupBox_State.Controls.Add(this.label3);
            this.groupBox_State.Controls.Add(this.label_State);
            this.groupBox_State.Controls.Add(this.radioButton_Normal);
            this.groupBox_State.Controls.Add(this.radioButton_Lock);
            this.groupBox_State.Controls.Add(this.radioButton_Lost);
            this.groupBox_State.Location = new System.Drawing.Point(12, 38);
            this.groupBox_State.Name = "groupBox_State";
            this.groupBox_State.Size = new System.Drawing.Size(280, 140);
            this.groupBox_State.TabIndex = 0;
            this.groupBox_State.TabStop = false;
            this.groupBox_State.Text = "会员卡状态";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员卡号:";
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
            this.label3.Location = new System.Drawing.Point(15, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "当前状态:";
            // 
            // label_State
            // 
            this.label_State.AutoSize = true;
            this.label_State.ForeColor = System.Drawing.Color.Red;
            this.label_State.Location = new System.Drawing.Point(90, 75);
            this.label_State.Name = "label_State";
            this.label_State.Size = new System.Drawing.Size(0, 12);
            this.label_State.TabIndex = 5;
            // 
            // radioButton_Normal
            // 
            this.radioButton_Normal.AutoSize = true;
            this.radioButton_Normal.Location = new System.Drawing.Point(17, 105);
            this.radioButton_Normal.Name = "radioButton_Normal";
            this.radioButton_Normal.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Normal.TabIndex = 6;
            this.radioButton_Normal.Text = "正常(解锁)";
            this.radioButton_Normal.UseVisualStyleBackColor = true;
            // 
            // radioButton_Lock
            // 
            this.radioButton_Lock.AutoSize = true;
            this.radioButton_Lock.Location = new System.Drawing.Point(120, 105);
            this.radioButton_Lock.Name = "radioButton_Lock";
            this.radioButton_Lock.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Lock.TabIndex = 7;
            this.radioButton_Lock.Text = "锁定";
            this.radioButton_Lock.UseVisualStyleBackColor = true;
            // 
            // radioButton_Lost
            // 
            this.radioButton_Lost.AutoSize = true;
            this.radioButton_Lost.Location = new System.Drawing.Point(195, 105);
            this.radioButton_Lost.Name = "radioButton_Lost";
            this.radioButton_Lost.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Lost.TabIndex = 8;
            this.radioButton_Lost.Text = "挂失";
            this.radioButton_Lost.UseVisualStyleBackColor = true;
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.Location = new System.Drawing.Point(136, 188);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 25);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "确定";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(217, 188);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // MemOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 225);
            this.Controls.Add(this.groupBox_State);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemOther";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员其他操作";
            this.Load += new System.EventHandler(this.MemOther_Load);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.button_Save, 0);
            this.Controls.SetChildIndex(this.groupBox_State, 0);
            this.groupBox_State.ResumeLayout(false);
            this.groupBox_State.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.Controls.INTGroupBox groupBox_State;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_CardID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_State;
        private System.Windows.Forms.RadioButton radioButton_Normal;
        private System.Windows.Forms.RadioButton radioButton_Lock;
        private System.Windows.Forms.RadioButton radioButton_Lost;
        private JalviZo.Skin.Control.INTButton button_Save;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
