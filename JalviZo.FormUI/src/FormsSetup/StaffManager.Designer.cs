namespace JalviZo.FormUI.FormsSetup
{
    partial class StaffManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView_List;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TreeView treeView_Class;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Class;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddClas;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_EditClass;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DeleteClass;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_List;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_StaffAdd;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_StaffEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_StaffDelete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_StaffMoney;
        private System.Windows.Forms.ToolStrip toolStrip_Menu;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDepartment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddStaff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Remark;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonCommission;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffManager));
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.treeView_Class = new System.Windows.Forms.TreeView();
            this.contextMenuStrip_Class = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_AddClas = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_EditClass = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DeleteClass = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_List = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_StaffAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_StaffEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_StaffDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_StaffMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Menu = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddDepartment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddStaff = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCommission = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            this.contextMenuStrip_Class.SuspendLayout();
            this.contextMenuStrip_List.SuspendLayout();
            this.toolStrip_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(668, -19);
            this.btn_menu.Size = new System.Drawing.Size(29, 24);
            // 
            // dataGridView_List
            // 
            this.dataGridView_List.AllowUserToAddRows = false;
            this.dataGridView_List.AllowUserToDeleteRows = false;
            this.dataGridView_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_List.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_Code,
            this.Column_Name,
            this.Column_Sex,
            this.Column_Telephone,
            this.Column_Address,
            this.Column_Remark});
            this.dataGridView_List.Location = new System.Drawing.Point(213, 113);
            this.dataGridView_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.ReadOnly = true;
            this.dataGridView_List.RowHeadersVisible = false;
            this.dataGridView_List.RowHeadersWidth = 20;
            this.dataGridView_List.RowTemplate.Height = 23;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(561, 482);
            this.dataGridView_List.TabIndex = 1;
            this.dataGridView_List.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_List_CellMouseClick);
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            this.Column_ID.HeaderText = "ID";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Visible = false;
            // 
            // Column_Code
            // 
            this.Column_Code.DataPropertyName = "Code";
            this.Column_Code.HeaderText = "员工编号";
            this.Column_Code.Name = "Column_Code";
            this.Column_Code.ReadOnly = true;
            // 
            // Column_Name
            // 
            this.Column_Name.DataPropertyName = "Name";
            this.Column_Name.HeaderText = "员工姓名";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            // 
            // Column_Sex
            // 
            this.Column_Sex.DataPropertyName = "Sex";
            this.Column_Sex.HeaderText = "性别";
            this.Column_Sex.Name = "Column_Sex";
            this.Column_Sex.ReadOnly = true;
            // 
            // Column_Telephone
            // 
            this.Column_Telephone.DataPropertyName = "Telephone";
            this.Column_Telephone.HeaderText = "电话";
            this.Column_Telephone.Name = "Column_Telephone";
            this.Column_Telephone.ReadOnly = true;
            // 
            // Column_Address
            // 
            this.Column_Address.DataPropertyName = "Address";
            this.Column_Address.HeaderText = "地址";
            this.Column_Address.Name = "Column_Address";
            this.Column_Address.ReadOnly = true;
            // 
            // Column_Remark
            // 
            this.Column_Remark.DataPropertyName = "Remark";
            this.Column_Remark.HeaderText = "备注";
            this.Column_Remark.Name = "Column_Remark";
            this.Column_Remark.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 613);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "在员工部门上点击右键,可以选择增加或者修改、删除分类.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(415, 613);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(302, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "在员工列表中点击右键,可对员工进行相应的设置和处理.";
            // 
            // treeView_Class
            // 
            this.treeView_Class.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView_Class.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_Class.Location = new System.Drawing.Point(13, 113);
            this.treeView_Class.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeView_Class.Name = "treeView_Class";
            this.treeView_Class.Size = new System.Drawing.Size(190, 481);
            this.treeView_Class.TabIndex = 0;
            this.treeView_Class.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Class_AfterSelect);
            this.treeView_Class.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Class_NodeMouseClick);
            // 
            // contextMenuStrip_Class
            // 
            this.contextMenuStrip_Class.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddClas,
            this.ToolStripMenuItem_EditClass,
            this.ToolStripMenuItem_DeleteClass});
            this.contextMenuStrip_Class.Name = "contextMenuStrip_Class";
            this.contextMenuStrip_Class.Size = new System.Drawing.Size(149, 70);
            // 
            // ToolStripMenuItem_AddClas
            // 
            this.ToolStripMenuItem_AddClas.Name = "ToolStripMenuItem_AddClas";
            this.ToolStripMenuItem_AddClas.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_AddClas.Text = "增加新部门";
            this.ToolStripMenuItem_AddClas.Click += new System.EventHandler(this.ToolStripMenuItem_Class_Click);
            // 
            // ToolStripMenuItem_EditClass
            // 
            this.ToolStripMenuItem_EditClass.Name = "ToolStripMenuItem_EditClass";
            this.ToolStripMenuItem_EditClass.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_EditClass.Text = "修改当前部门";
            this.ToolStripMenuItem_EditClass.Click += new System.EventHandler(this.ToolStripMenuItem_Class_Click);
            // 
            // ToolStripMenuItem_DeleteClass
            // 
            this.ToolStripMenuItem_DeleteClass.Name = "ToolStripMenuItem_DeleteClass";
            this.ToolStripMenuItem_DeleteClass.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_DeleteClass.Text = "删除当前部门";
            this.ToolStripMenuItem_DeleteClass.Click += new System.EventHandler(this.ToolStripMenuItem_Class_Click);
            // 
            // contextMenuStrip_List
            // 
            this.contextMenuStrip_List.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_StaffAdd,
            this.ToolStripMenuItem_StaffEdit,
            this.ToolStripMenuItem_StaffDelete,
            this.ToolStripMenuItem_StaffMoney});
            this.contextMenuStrip_List.Name = "contextMenuStrip_List";
            this.contextMenuStrip_List.Size = new System.Drawing.Size(149, 92);
            // 
            // ToolStripMenuItem_StaffAdd
            // 
            this.ToolStripMenuItem_StaffAdd.Name = "ToolStripMenuItem_StaffAdd";
            this.ToolStripMenuItem_StaffAdd.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_StaffAdd.Text = "增加新员工";
            this.ToolStripMenuItem_StaffAdd.Click += new System.EventHandler(this.ToolStripMenuItem_List_Click);
            // 
            // ToolStripMenuItem_StaffEdit
            // 
            this.ToolStripMenuItem_StaffEdit.Name = "ToolStripMenuItem_StaffEdit";
            this.ToolStripMenuItem_StaffEdit.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_StaffEdit.Text = "修改员工信息";
            this.ToolStripMenuItem_StaffEdit.Click += new System.EventHandler(this.ToolStripMenuItem_List_Click);
            // 
            // ToolStripMenuItem_StaffDelete
            // 
            this.ToolStripMenuItem_StaffDelete.Name = "ToolStripMenuItem_StaffDelete";
            this.ToolStripMenuItem_StaffDelete.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_StaffDelete.Text = "删除员工";
            this.ToolStripMenuItem_StaffDelete.Click += new System.EventHandler(this.ToolStripMenuItem_List_Click);
            // 
            // ToolStripMenuItem_StaffMoney
            // 
            this.ToolStripMenuItem_StaffMoney.Name = "ToolStripMenuItem_StaffMoney";
            this.ToolStripMenuItem_StaffMoney.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_StaffMoney.Text = "查看提成记录";
            this.ToolStripMenuItem_StaffMoney.Click += new System.EventHandler(this.ToolStripMenuItem_List_Click);
            // 
            // toolStrip_Menu
            // 
            this.toolStrip_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip_Menu.AutoSize = false;
            this.toolStrip_Menu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddDepartment,
            this.toolStripSeparator3,
            this.toolStripButtonAddStaff,
            this.toolStripSeparator2,
            this.toolStripButtonCommission,
            this.toolStripSeparator1,
            this.toolStripButtonClose});
            this.toolStrip_Menu.Location = new System.Drawing.Point(15, 57);
            this.toolStrip_Menu.Name = "toolStrip_Menu";
            this.toolStrip_Menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_Menu.Size = new System.Drawing.Size(756, 45);
            this.toolStrip_Menu.TabIndex = 42;
            this.toolStrip_Menu.Text = "toolStrip1";
            // 
            // toolStripButtonAddDepartment
            // 
            this.toolStripButtonAddDepartment.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDepartment.Image")));
            this.toolStripButtonAddDepartment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAddDepartment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDepartment.Name = "toolStripButtonAddDepartment";
            this.toolStripButtonAddDepartment.Size = new System.Drawing.Size(92, 42);
            this.toolStripButtonAddDepartment.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // toolStripButtonAddStaff
            // 
            this.toolStripButtonAddStaff.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddStaff.Image")));
            this.toolStripButtonAddStaff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAddStaff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddStaff.Name = "toolStripButtonAddStaff";
            this.toolStripButtonAddStaff.Size = new System.Drawing.Size(92, 42);
            this.toolStripButtonAddStaff.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(64, 42);
            this.toolStripButtonClose.Text = "退出";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonCommission
            // 
            this.toolStripButtonCommission.Image = global::JalviZo.FormUI.Properties.Resources.ico_充值_充次统计;
            this.toolStripButtonCommission.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCommission.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCommission.Name = "toolStripButtonCommission";
            this.toolStripButtonCommission.Size = new System.Drawing.Size(100, 42);
            this.toolStripButtonCommission.Text = "提成设置";
            this.toolStripButtonCommission.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // StaffManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 654);
            this.Controls.Add(this.toolStrip_Menu);
            this.Controls.Add(this.treeView_Class);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView_List);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1680, 1218);
            this.MinimizeBox = false;
            this.Name = "StaffManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "员工管理";
            this.Load += new System.EventHandler(this.Staff_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.dataGridView_List, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.treeView_Class, 0);
            this.Controls.SetChildIndex(this.toolStrip_Menu, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            this.contextMenuStrip_Class.ResumeLayout(false);
            this.contextMenuStrip_List.ResumeLayout(false);
            this.toolStrip_Menu.ResumeLayout(false);
            this.toolStrip_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
