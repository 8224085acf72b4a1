namespace JalviZo.FormUI.FormsPresents
{
    partial class ExchangPresents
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
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.intSearchMember = new JalviZo.FormUI.Controls.INTSearchMember();
            this.groupBox_Gift = new JalviZo.Controls.INTGroupBox();
            this.dataGridView_Gift = new System.Windows.Forms.DataGridView();
            this.Column_GiftCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_Number = new System.Windows.Forms.NumericUpDown();
            this.button_Exchang = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Query.SuspendLayout();
            this.groupBox_Gift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Number)).BeginInit();
            this.SuspendLayout();
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(7, 38);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(190, 370);
            this.memberInfoShow11.TabIndex = 11;
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Query.Controls.Add(this.intSearchMember);
            this.groupBox_Query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Query.Location = new System.Drawing.Point(200, 39);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(395, 54);
            this.groupBox_Query.TabIndex = 50;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            // 
            // intSearchMember
            // 
            this.intSearchMember.BackColor = System.Drawing.Color.Transparent;
            this.intSearchMember.CardID = "";
            this.intSearchMember.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.intSearchMember.IsSmallControl = false;
            this.intSearchMember.Location = new System.Drawing.Point(3, 13);
            this.intSearchMember.Margin = new System.Windows.Forms.Padding(0);
            this.intSearchMember.MemberCardNumber = 0;
            this.intSearchMember.Name = "intSearchMember";
            this.intSearchMember.Padding = new System.Windows.Forms.Padding(1);
            this.intSearchMember.Size = new System.Drawing.Size(389, 35);
            this.intSearchMember.TabIndex = 1001;
            this.intSearchMember.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.intSearchMember_EventMemberSelected);
            // 
            // groupBox_Gift
            // 
            this.groupBox_Gift.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Gift.Controls.Add(this.dataGridView_Gift);
            this.groupBox_Gift.Controls.Add(this.label1);
            this.groupBox_Gift.Controls.Add(this.numericUpDown_Number);
            this.groupBox_Gift.Location = new System.Drawing.Point(200, 99);
            this.groupBox_Gift.Name = "groupBox_Gift";
            this.groupBox_Gift.Size = new System.Drawing.Size(395, 309);
            this.groupBox_Gift.TabIndex = 0;
            this.groupBox_Gift.TabStop = false;
            this.groupBox_Gift.Text = "礼品列表";
            // 
            // dataGridView_Gift
            // 
            this.dataGridView_Gift.AllowUserToAddRows = false;
            this.dataGridView_Gift.AllowUserToDeleteRows = false;
            this.dataGridView_Gift.AllowUserToResizeRows = false;
            this.dataGridView_Gift.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Gift.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Gift.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_GiftCode,
            this.Column_GiftName,
            this.Column_Point,
            this.Column_Number});
            this.dataGridView_Gift.Location = new System.Drawing.Point(9, 20);
            this.dataGridView_Gift.MultiSelect = false;
            this.dataGridView_Gift.Name = "dataGridView_Gift";
            this.dataGridView_Gift.ReadOnly = true;
            this.dataGridView_Gift.RowHeadersVisible = false;
            this.dataGridView_Gift.RowTemplate.Height = 23;
            this.dataGridView_Gift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Gift.Size = new System.Drawing.Size(377, 250);
            this.dataGridView_Gift.TabIndex = 0;
            // 
            // Column_GiftCode
            // 
            this.Column_GiftCode.DataPropertyName = "GiftCode";
            this.Column_GiftCode.HeaderText = "礼品编号";
            this.Column_GiftCode.Name = "Column_GiftCode";
            this.Column_GiftCode.ReadOnly = true;
            // 
            // Column_GiftName
            // 
            this.Column_GiftName.DataPropertyName = "GiftName";
            this.Column_GiftName.HeaderText = "礼品名称";
            this.Column_GiftName.Name = "Column_GiftName";
            this.Column_GiftName.ReadOnly = true;
            // 
            // Column_Point
            // 
            this.Column_Point.DataPropertyName = "Point";
            this.Column_Point.HeaderText = "所需积分";
            this.Column_Point.Name = "Column_Point";
            this.Column_Point.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.DataPropertyName = "Number";
            this.Column_Number.HeaderText = "库存数量";
            this.Column_Number.Name = "Column_Number";
            this.Column_Number.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "兑换数量:";
            // 
            // numericUpDown_Number
            // 
            this.numericUpDown_Number.Location = new System.Drawing.Point(76, 278);
            this.numericUpDown_Number.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_Number.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Number.Name = "numericUpDown_Number";
            this.numericUpDown_Number.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_Number.TabIndex = 2;
            this.numericUpDown_Number.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_Exchang
            // 
            this.button_Exchang.BackColor = System.Drawing.Color.Transparent;
            this.button_Exchang.Location = new System.Drawing.Point(427, 415);
            this.button_Exchang.Name = "button_Exchang";
            this.button_Exchang.Size = new System.Drawing.Size(80, 25);
            this.button_Exchang.TabIndex = 1;
            this.button_Exchang.Text = "确定兑换";
            this.button_Exchang.UseVisualStyleBackColor = true;
            this.button_Exchang.Click += new System.EventHandler(this.button_Exchang_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(515, 415);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(80, 25);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ExchangPresents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 446);
            this.Controls.Add(this.groupBox_Query);
            this.Controls.Add(this.memberInfoShow11);
            this.Controls.Add(this.groupBox_Gift);
            this.Controls.Add(this.button_Exchang);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExchangPresents";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "积分兑换礼品";
            this.Load += new System.EventHandler(this.ExchangPresents_Load);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.button_Exchang, 0);
            this.Controls.SetChildIndex(this.groupBox_Gift, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Gift.ResumeLayout(false);
            this.groupBox_Gift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Number)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private JalviZo.FormUI.Controls.INTSearchMember intSearchMember;
        private JalviZo.Controls.INTGroupBox groupBox_Gift;
        private System.Windows.Forms.DataGridView dataGridView_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GiftCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Point;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Number;
        private JalviZo.Skin.Control.INTButton button_Exchang;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
