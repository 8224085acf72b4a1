namespace JalviZo.FormUI.FormsSetup
{
    partial class RemindAppend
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDate = new System.Windows.Forms.TextBox();
            this.labelDateInfo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxContent = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxTable = new System.Windows.Forms.ComboBox();
            this.comboBoxField = new System.Windows.Forms.ComboBox();
            this.comboBoxSign = new System.Windows.Forms.ComboBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.listBoxRule = new System.Windows.Forms.ListBox();
            this.buttonAddRule = new JalviZo.Skin.Control.INTButton();
            this.buttonDeleteRule = new JalviZo.Skin.Control.INTButton();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSave = new JalviZo.Skin.Control.INTButton();
            this.buttonClose = new JalviZo.Skin.Control.INTButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "标        题:";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(95, 20);
            this.textBoxTitle.MaxLength = 50;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(380, 23);
            this.textBoxTitle.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "提醒方式:";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(95, 53);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(100, 25);
            this.comboBoxType.TabIndex = 3;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "日期:";
            // 
            // textBoxDate
            // 
            this.textBoxDate.Location = new System.Drawing.Point(250, 53);
            this.textBoxDate.MaxLength = 200;
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.Size = new System.Drawing.Size(225, 23);
            this.textBoxDate.TabIndex = 5;
            // 
            // labelDateInfo
            // 
            this.labelDateInfo.AutoSize = true;
            this.labelDateInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelDateInfo.Location = new System.Drawing.Point(95, 83);
            this.labelDateInfo.Name = "labelDateInfo";
            this.labelDateInfo.Size = new System.Drawing.Size(380, 17);
            this.labelDateInfo.TabIndex = 6;
            this.labelDateInfo.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(20, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "提醒内容:";
            // 
            // textBoxContent
            // 
            this.textBoxContent.Location = new System.Drawing.Point(95, 107);
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.Multiline = true;
            this.textBoxContent.Size = new System.Drawing.Size(380, 60);
            this.textBoxContent.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "查询条件:";
            // 
            // comboBoxTable
            // 
            this.comboBoxTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTable.FormattingEnabled = true;
            this.comboBoxTable.Location = new System.Drawing.Point(95, 180);
            this.comboBoxTable.Name = "comboBoxTable";
            this.comboBoxTable.Size = new System.Drawing.Size(80, 25);
            this.comboBoxTable.TabIndex = 10;
            this.comboBoxTable.SelectedIndexChanged += new System.EventHandler(this.comboBoxTable_SelectedIndexChanged);
            // 
            // comboBoxField
            // 
            this.comboBoxField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxField.FormattingEnabled = true;
            this.comboBoxField.Location = new System.Drawing.Point(180, 180);
            this.comboBoxField.Name = "comboBoxField";
            this.comboBoxField.Size = new System.Drawing.Size(95, 25);
            this.comboBoxField.TabIndex = 11;
            // 
            // comboBoxSign
            // 
            this.comboBoxSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSign.FormattingEnabled = true;
            this.comboBoxSign.Location = new System.Drawing.Point(280, 180);
            this.comboBoxSign.Name = "comboBoxSign";
            this.comboBoxSign.Size = new System.Drawing.Size(70, 25);
            this.comboBoxSign.TabIndex = 12;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(355, 181);
            this.textBoxValue.MaxLength = 50;
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(120, 23);
            this.textBoxValue.TabIndex = 13;
            // 
            // listBoxRule
            // 
            this.listBoxRule.Location = new System.Drawing.Point(95, 215);
            this.listBoxRule.Name = "listBoxRule";
            this.listBoxRule.Size = new System.Drawing.Size(380, 90);
            this.listBoxRule.TabIndex = 14;
            this.listBoxRule.FormattingEnabled = true;
            this.listBoxRule.ItemHeight = 17;
            // 
            // buttonAddRule
            // 
            this.buttonAddRule.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddRule.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.buttonAddRule.Location = new System.Drawing.Point(485, 178);
            this.buttonAddRule.Name = "buttonAddRule";
            this.buttonAddRule.Size = new System.Drawing.Size(80, 30);
            this.buttonAddRule.TabIndex = 15;
            this.buttonAddRule.Text = "添加条件";
            this.buttonAddRule.UseVisualStyleBackColor = false;
            this.buttonAddRule.Click += new System.EventHandler(this.buttonAddRule_Click);
            // 
            // buttonDeleteRule
            // 
            this.buttonDeleteRule.BackColor = System.Drawing.Color.Transparent;
            this.buttonDeleteRule.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.buttonDeleteRule.Location = new System.Drawing.Point(485, 215);
            this.buttonDeleteRule.Name = "buttonDeleteRule";
            this.buttonDeleteRule.Size = new System.Drawing.Size(80, 30);
            this.buttonDeleteRule.TabIndex = 16;
            this.buttonDeleteRule.Text = "删除条件";
            this.buttonDeleteRule.UseVisualStyleBackColor = false;
            this.buttonDeleteRule.Click += new System.EventHandler(this.buttonDeleteRule_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(95, 310);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(380, 17);
            this.label6.TabIndex = 17;
            this.label6.Text = "有查询条件时, 查询到记录才提醒, 并列出查到的记录";
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.buttonSave.Location = new System.Drawing.Point(300, 340);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 30);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.buttonClose.Location = new System.Drawing.Point(395, 340);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 30);
            this.buttonClose.TabIndex = 19;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // RemindAppend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(585, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxDate);
            this.Controls.Add(this.labelDateInfo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxContent);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxTable);
            this.Controls.Add(this.comboBoxField);
            this.Controls.Add(this.comboBoxSign);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.listBoxRule);
            this.Controls.Add(this.buttonAddRule);
            this.Controls.Add(this.buttonDeleteRule);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemindAppend";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "提醒规则";
            this.Load += new System.EventHandler(this.RemindAppend_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RemindAppend_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxDate;
        private System.Windows.Forms.Label labelDateInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxContent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxTable;
        private System.Windows.Forms.ComboBox comboBoxField;
        private System.Windows.Forms.ComboBox comboBoxSign;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.ListBox listBoxRule;
        private JalviZo.Skin.Control.INTButton buttonAddRule;
        private JalviZo.Skin.Control.INTButton buttonDeleteRule;
        private System.Windows.Forms.Label label6;
        private JalviZo.Skin.Control.INTButton buttonSave;
        private JalviZo.Skin.Control.INTButton buttonClose;
    }
}
