namespace JalviZo.FormUI.FormsMember
{
    partial class MemBatchPayPerRecharge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_ListTemp = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.button_saveTemp = new JalviZo.Skin.Control.INTButton();
            this.linkLabel_Count_Edit = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Count_Del = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Count_Add = new System.Windows.Forms.LinkLabel();
            this.bgWork_Add = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(414, -19);
            // 
            // dataGridView_ListTemp
            // 
            this.dataGridView_ListTemp.AllowUserToAddRows = false;
            this.dataGridView_ListTemp.AllowUserToDeleteRows = false;
            this.dataGridView_ListTemp.AllowUserToResizeRows = false;
            this.dataGridView_ListTemp.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_ListTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_ListTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ListTemp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.dataGridView_ListTemp.Location = new System.Drawing.Point(10, 52);
            this.dataGridView_ListTemp.MultiSelect = false;
            this.dataGridView_ListTemp.Name = "dataGridView_ListTemp";
            this.dataGridView_ListTemp.RowHeadersVisible = false;
            this.dataGridView_ListTemp.RowHeadersWidth = 20;
            this.dataGridView_ListTemp.RowTemplate.Height = 23;
            this.dataGridView_ListTemp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_ListTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListTemp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_ListTemp.Size = new System.Drawing.Size(510, 189);
            this.dataGridView_ListTemp.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Guid";
            this.dataGridViewTextBoxColumn1.HeaderText = "Guid";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "产品/类别";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "类型";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "总次数";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 70;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn16.HeaderText = "剩余次数";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 80;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "￥0.00";
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn17.HeaderText = "支付金额";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 80;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "添加时间";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 80;
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Close.Location = new System.Drawing.Point(415, 260);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 32;
            this.button_Close.TabStop = false;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_saveTemp
            // 
            this.button_saveTemp.BackColor = System.Drawing.Color.Transparent;
            this.button_saveTemp.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.button_saveTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_saveTemp.Location = new System.Drawing.Point(312, 260);
            this.button_saveTemp.Name = "button_saveTemp";
            this.button_saveTemp.Size = new System.Drawing.Size(75, 23);
            this.button_saveTemp.TabIndex = 31;
            this.button_saveTemp.TabStop = false;
            this.button_saveTemp.Text = "保存数据";
            this.button_saveTemp.UseVisualStyleBackColor = false;
            this.button_saveTemp.Click += new System.EventHandler(this.button_saveTemp_Click);
            // 
            // linkLabel_Count_Edit
            // 
            this.linkLabel_Count_Edit.AutoSize = true;
            this.linkLabel_Count_Edit.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Count_Edit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_Count_Edit.Location = new System.Drawing.Point(79, 264);
            this.linkLabel_Count_Edit.Name = "linkLabel_Count_Edit";
            this.linkLabel_Count_Edit.Size = new System.Drawing.Size(80, 17);
            this.linkLabel_Count_Edit.TabIndex = 30;
            this.linkLabel_Count_Edit.TabStop = true;
            this.linkLabel_Count_Edit.Tag = "update";
            this.linkLabel_Count_Edit.Text = "修改计次项目";
            this.linkLabel_Count_Edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabel_Count_Del
            // 
            this.linkLabel_Count_Del.AutoSize = true;
            this.linkLabel_Count_Del.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Count_Del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_Count_Del.Location = new System.Drawing.Point(168, 264);
            this.linkLabel_Count_Del.Name = "linkLabel_Count_Del";
            this.linkLabel_Count_Del.Size = new System.Drawing.Size(80, 17);
            this.linkLabel_Count_Del.TabIndex = 29;
            this.linkLabel_Count_Del.TabStop = true;
            this.linkLabel_Count_Del.Tag = "delete";
            this.linkLabel_Count_Del.Text = "删除计次项目";
            this.linkLabel_Count_Del.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabel_Count_Add
            // 
            this.linkLabel_Count_Add.AutoSize = true;
            this.linkLabel_Count_Add.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Count_Add.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_Count_Add.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_Count_Add.Location = new System.Drawing.Point(14, 264);
            this.linkLabel_Count_Add.Name = "linkLabel_Count_Add";
            this.linkLabel_Count_Add.Size = new System.Drawing.Size(56, 17);
            this.linkLabel_Count_Add.TabIndex = 28;
            this.linkLabel_Count_Add.TabStop = true;
            this.linkLabel_Count_Add.Tag = "add";
            this.linkLabel_Count_Add.Text = "添加计次";
            this.linkLabel_Count_Add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // bgWork_Add
            // 
            this.bgWork_Add.WorkerReportsProgress = true;
            this.bgWork_Add.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWork_Add_DoWork);
            this.bgWork_Add.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWork_Add_ProgressChanged);
            this.bgWork_Add.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWork_Add_RunWorkerCompleted);
            // 
            // MemBatchPayPerRecharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 294);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_saveTemp);
            this.Controls.Add(this.linkLabel_Count_Edit);
            this.Controls.Add(this.linkLabel_Count_Del);
            this.Controls.Add(this.linkLabel_Count_Add);
            this.Controls.Add(this.dataGridView_ListTemp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemBatchPayPerRecharge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员批量充次";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MemBatchPayPerRecharge_FormClosed);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.dataGridView_ListTemp, 0);
            this.Controls.SetChildIndex(this.linkLabel_Count_Add, 0);
            this.Controls.SetChildIndex(this.linkLabel_Count_Del, 0);
            this.Controls.SetChildIndex(this.linkLabel_Count_Edit, 0);
            this.Controls.SetChildIndex(this.button_saveTemp, 0);
            this.Controls.SetChildIndex(this.button_Close, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_ListTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private JalviZo.Skin.Control.INTButton button_Close;
        private JalviZo.Skin.Control.INTButton button_saveTemp;
        private System.Windows.Forms.LinkLabel linkLabel_Count_Edit;
        private System.Windows.Forms.LinkLabel linkLabel_Count_Del;
        private System.Windows.Forms.LinkLabel linkLabel_Count_Add;
        private System.ComponentModel.BackgroundWorker bgWork_Add;
    }
}
