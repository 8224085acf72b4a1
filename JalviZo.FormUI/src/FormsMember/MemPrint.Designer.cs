namespace JalviZo.FormUI.FormsMember
{
    partial class MemPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_OK = new JalviZo.Controls.INTGroupBox();
            this.ListBox_Yes = new System.Windows.Forms.CheckedListBox();
            this.groupBox_Can = new JalviZo.Controls.INTGroupBox();
            this.ListBox_Fields = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new JalviZo.Skin.Control.INTButton();
            this.btnOut = new JalviZo.Skin.Control.INTButton();
            this.btnPrint = new JalviZo.Skin.Control.INTButton();
            this.btnClose = new JalviZo.Skin.Control.INTButton();
            this.myGroupBox3 = new JalviZo.Controls.INTGroupBox();
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardmianID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_OK.SuspendLayout();
            this.groupBox_Can.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(538, -19);
            // 
            // groupBox_OK
            // 
            this.groupBox_OK.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_OK.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_OK.Controls.Add(this.ListBox_Yes);
            this.groupBox_OK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_OK.Location = new System.Drawing.Point(11, 42);
            this.groupBox_OK.Name = "groupBox_OK";
            this.groupBox_OK.Size = new System.Drawing.Size(274, 292);
            this.groupBox_OK.TabIndex = 4;
            this.groupBox_OK.TabStop = false;
            this.groupBox_OK.Text = "已选项目";
            // 
            // ListBox_Yes
            // 
            this.ListBox_Yes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListBox_Yes.FormattingEnabled = true;
            this.ListBox_Yes.Location = new System.Drawing.Point(6, 16);
            this.ListBox_Yes.Name = "ListBox_Yes";
            this.ListBox_Yes.Size = new System.Drawing.Size(262, 272);
            this.ListBox_Yes.TabIndex = 1;
            // 
            // groupBox_Can
            // 
            this.groupBox_Can.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Can.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_Can.Controls.Add(this.ListBox_Fields);
            this.groupBox_Can.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Can.Location = new System.Drawing.Point(366, 42);
            this.groupBox_Can.Name = "groupBox_Can";
            this.groupBox_Can.Size = new System.Drawing.Size(277, 292);
            this.groupBox_Can.TabIndex = 5;
            this.groupBox_Can.TabStop = false;
            this.groupBox_Can.Text = "可选项目";
            // 
            // ListBox_Fields
            // 
            this.ListBox_Fields.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListBox_Fields.FormattingEnabled = true;
            this.ListBox_Fields.Location = new System.Drawing.Point(6, 16);
            this.ListBox_Fields.Name = "ListBox_Fields";
            this.ListBox_Fields.Size = new System.Drawing.Size(265, 272);
            this.ListBox_Fields.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(289, 99);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "<";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOut
            // 
            this.btnOut.BackColor = System.Drawing.Color.Transparent;
            this.btnOut.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOut.Location = new System.Drawing.Point(289, 154);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 7;
            this.btnOut.TabStop = false;
            this.btnOut.Text = ">";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrint.Location = new System.Drawing.Point(289, 209);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Location = new System.Drawing.Point(289, 264);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox3.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox3.Controls.Add(this.dataGridView_List);
            this.myGroupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox3.Location = new System.Drawing.Point(11, 343);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(632, 182);
            this.myGroupBox3.TabIndex = 10;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "可在下面修改打印宽度";
            // 
            // dataGridView_List
            // 
            this.dataGridView_List.AllowUserToAddRows = false;
            this.dataGridView_List.AllowUserToDeleteRows = false;
            this.dataGridView_List.AllowUserToOrderColumns = true;
            this.dataGridView_List.AllowUserToResizeRows = false;
            this.dataGridView_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_List.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBox,
            this.ID,
            this.CardID,
            this.CardmianID,
            this.MemName,
            this.Mobile});
            this.dataGridView_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_List.Location = new System.Drawing.Point(3, 19);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.ReadOnly = true;
            this.dataGridView_List.RowHeadersVisible = false;
            this.dataGridView_List.RowTemplate.Height = 23;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(626, 160);
            this.dataGridView_List.TabIndex = 23;
            // 
            // CheckBox
            // 
            this.CheckBox.HeaderText = "";
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.ReadOnly = true;
            this.CheckBox.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CardID
            // 
            this.CardID.DataPropertyName = "CardID";
            this.CardID.HeaderText = "会员卡号";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            // 
            // CardmianID
            // 
            this.CardmianID.DataPropertyName = "CardmianID";
            this.CardmianID.HeaderText = "卡面号";
            this.CardmianID.Name = "CardmianID";
            this.CardmianID.ReadOnly = true;
            // 
            // MemName
            // 
            this.MemName.DataPropertyName = "Name";
            this.MemName.HeaderText = "会员姓名";
            this.MemName.Name = "MemName";
            this.MemName.ReadOnly = true;
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "手机号码";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            // 
            // MemPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(19, 174, 233);
            this.ClientSize = new System.Drawing.Size(656, 536);
            this.Controls.Add(this.myGroupBox3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.groupBox_Can);
            this.Controls.Add(this.groupBox_OK);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemPrint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员信息打印设置";
            this.Load += new System.EventHandler(this.MemPrint_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.groupBox_OK, 0);
            this.Controls.SetChildIndex(this.groupBox_Can, 0);
            this.Controls.SetChildIndex(this.btnOut, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.myGroupBox3, 0);
            this.groupBox_OK.ResumeLayout(false);
            this.groupBox_Can.ResumeLayout(false);
            this.myGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            this.ResumeLayout(false);
        }

        private JalviZo.Controls.INTGroupBox groupBox_OK;
        private JalviZo.Controls.INTGroupBox groupBox_Can;
        private JalviZo.Skin.Control.INTButton btnOK;
        private JalviZo.Skin.Control.INTButton btnOut;
        private JalviZo.Skin.Control.INTButton btnPrint;
        private JalviZo.Skin.Control.INTButton btnClose;
        private JalviZo.Controls.INTGroupBox myGroupBox3;
        private System.Windows.Forms.CheckedListBox ListBox_Fields;
        private System.Windows.Forms.CheckedListBox ListBox_Yes;
        private System.Windows.Forms.DataGridView dataGridView_List;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardmianID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
    }
}
