using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.Controls;
namespace JalviZo.FormUI.Controls
{
    partial class MemberInfoShow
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
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.label_Level = new System.Windows.Forms.Label();
            this.label_Money = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_MoneyInfo = new System.Windows.Forms.Label();
            this.label_Pay = new System.Windows.Forms.Label();
            this.label_LevelInfo = new System.Windows.Forms.Label();
            this.label_TotalMoney = new System.Windows.Forms.Label();
            this.label_Birth = new System.Windows.Forms.Label();
            this.label_Point = new System.Windows.Forms.Label();
            this.label_State = new System.Windows.Forms.Label();
            this.label_Mobile = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.label_MobileInfo = new System.Windows.Forms.Label();
            this.label_BirthInfo = new System.Windows.Forms.Label();
            this.label_TotalMoneyInfo = new System.Windows.Forms.Label();
            this.label_PointInfo = new System.Windows.Forms.Label();
            this.label_CardID = new System.Windows.Forms.Label();
            this.label_StateInfo = new System.Windows.Forms.Label();
            this.label_NameInfo = new System.Windows.Forms.Label();
            this.label_CardIDInfo = new System.Windows.Forms.Label();
            this.label_PayInfo = new System.Windows.Forms.Label();
            this.groupBox_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.groupBox_Query.Controls.Add(this.label_Level);
            this.groupBox_Query.Controls.Add(this.label_Money);
            this.groupBox_Query.Controls.Add(this.pictureBox1);
            this.groupBox_Query.Controls.Add(this.label_MoneyInfo);
            this.groupBox_Query.Controls.Add(this.label_Pay);
            this.groupBox_Query.Controls.Add(this.label_LevelInfo);
            this.groupBox_Query.Controls.Add(this.label_TotalMoney);
            this.groupBox_Query.Controls.Add(this.label_Birth);
            this.groupBox_Query.Controls.Add(this.label_Point);
            this.groupBox_Query.Controls.Add(this.label_State);
            this.groupBox_Query.Controls.Add(this.label_Mobile);
            this.groupBox_Query.Controls.Add(this.label_Name);
            this.groupBox_Query.Controls.Add(this.label_MobileInfo);
            this.groupBox_Query.Controls.Add(this.label_BirthInfo);
            this.groupBox_Query.Controls.Add(this.label_TotalMoneyInfo);
            this.groupBox_Query.Controls.Add(this.label_PointInfo);
            this.groupBox_Query.Controls.Add(this.label_CardID);
            this.groupBox_Query.Controls.Add(this.label_StateInfo);
            this.groupBox_Query.Controls.Add(this.label_NameInfo);
            this.groupBox_Query.Controls.Add(this.label_CardIDInfo);
            this.groupBox_Query.Controls.Add(this.label_PayInfo);
            this.groupBox_Query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Query.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(872, 106);
            this.groupBox_Query.TabIndex = 1;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            this.groupBox_Query.SizeChanged += new System.EventHandler(this.groupBox_Query_SizeChanged);
            // 
            // label_Level
            // 
            this.label_Level.AutoSize = true;
            this.label_Level.ForeColor = System.Drawing.Color.Blue;
            this.label_Level.Location = new System.Drawing.Point(364, 58);
            this.label_Level.Name = "label_Level";
            this.label_Level.Size = new System.Drawing.Size(37, 17);
            this.label_Level.TabIndex = 8;
            this.label_Level.Text = "Level";
            // 
            // label_Money
            // 
            this.label_Money.AutoSize = true;
            this.label_Money.ForeColor = System.Drawing.Color.Red;
            this.label_Money.Location = new System.Drawing.Point(533, 58);
            this.label_Money.Name = "label_Money";
            this.label_Money.Size = new System.Drawing.Size(48, 17);
            this.label_Money.TabIndex = 10;
            this.label_Money.Text = "Money";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::JalviZo.FormUI.Properties.Resources.nophoto;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::JalviZo.FormUI.Properties.Resources.nophoto;
            this.pictureBox1.Location = new System.Drawing.Point(772, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1030;
            this.pictureBox1.TabStop = false;
            // 
            // label_MoneyInfo
            // 
            this.label_MoneyInfo.AutoSize = true;
            this.label_MoneyInfo.Location = new System.Drawing.Point(479, 58);
            this.label_MoneyInfo.Name = "label_MoneyInfo";
            this.label_MoneyInfo.Size = new System.Drawing.Size(59, 17);
            this.label_MoneyInfo.TabIndex = 4;
            this.label_MoneyInfo.Text = "账户余额:";
            // 
            // label_Pay
            // 
            this.label_Pay.AutoSize = true;
            this.label_Pay.Location = new System.Drawing.Point(671, 80);
            this.label_Pay.Name = "label_Pay";
            this.label_Pay.Size = new System.Drawing.Size(28, 17);
            this.label_Pay.TabIndex = 1028;
            this.label_Pay.Text = "Pay";
            // 
            // label_LevelInfo
            // 
            this.label_LevelInfo.AutoSize = true;
            this.label_LevelInfo.Location = new System.Drawing.Point(310, 58);
            this.label_LevelInfo.Name = "label_LevelInfo";
            this.label_LevelInfo.Size = new System.Drawing.Size(59, 17);
            this.label_LevelInfo.TabIndex = 1;
            this.label_LevelInfo.Text = "当前等级:";
            // 
            // label_TotalMoney
            // 
            this.label_TotalMoney.AutoSize = true;
            this.label_TotalMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_TotalMoney.Location = new System.Drawing.Point(671, 58);
            this.label_TotalMoney.Name = "label_TotalMoney";
            this.label_TotalMoney.Size = new System.Drawing.Size(77, 17);
            this.label_TotalMoney.TabIndex = 11;
            this.label_TotalMoney.Text = "TotalMoney";
            // 
            // label_Birth
            // 
            this.label_Birth.AutoSize = true;
            this.label_Birth.Location = new System.Drawing.Point(204, 80);
            this.label_Birth.Name = "label_Birth";
            this.label_Birth.Size = new System.Drawing.Size(44, 17);
            this.label_Birth.TabIndex = 1021;
            this.label_Birth.Text = "未设置";
            // 
            // label_Point
            // 
            this.label_Point.AutoSize = true;
            this.label_Point.Location = new System.Drawing.Point(364, 80);
            this.label_Point.Name = "label_Point";
            this.label_Point.Size = new System.Drawing.Size(37, 17);
            this.label_Point.TabIndex = 12;
            this.label_Point.Text = "Point";
            // 
            // label_State
            // 
            this.label_State.AutoSize = true;
            this.label_State.Location = new System.Drawing.Point(533, 80);
            this.label_State.Name = "label_State";
            this.label_State.Size = new System.Drawing.Size(37, 17);
            this.label_State.TabIndex = 1022;
            this.label_State.Text = "State";
            // 
            // label_Mobile
            // 
            this.label_Mobile.AutoSize = true;
            this.label_Mobile.Location = new System.Drawing.Point(63, 80);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.Size = new System.Drawing.Size(49, 17);
            this.label_Mobile.TabIndex = 1022;
            this.label_Mobile.Text = "Mobile";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(204, 58);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(93, 17);
            this.label_Name.TabIndex = 7;
            this.label_Name.Text = "MemberName";
            // 
            // label_MobileInfo
            // 
            this.label_MobileInfo.AutoSize = true;
            this.label_MobileInfo.ForeColor = System.Drawing.Color.Black;
            this.label_MobileInfo.Location = new System.Drawing.Point(9, 80);
            this.label_MobileInfo.Name = "label_MobileInfo";
            this.label_MobileInfo.Size = new System.Drawing.Size(59, 17);
            this.label_MobileInfo.TabIndex = 1021;
            this.label_MobileInfo.Text = "会员手机:";
            // 
            // label_BirthInfo
            // 
            this.label_BirthInfo.AutoSize = true;
            this.label_BirthInfo.ForeColor = System.Drawing.Color.Black;
            this.label_BirthInfo.Location = new System.Drawing.Point(150, 80);
            this.label_BirthInfo.Name = "label_BirthInfo";
            this.label_BirthInfo.Size = new System.Drawing.Size(59, 17);
            this.label_BirthInfo.TabIndex = 1015;
            this.label_BirthInfo.Text = "会员生日:";
            // 
            // label_TotalMoneyInfo
            // 
            this.label_TotalMoneyInfo.AutoEllipsis = true;
            this.label_TotalMoneyInfo.Location = new System.Drawing.Point(617, 58);
            this.label_TotalMoneyInfo.Name = "label_TotalMoneyInfo";
            this.label_TotalMoneyInfo.Size = new System.Drawing.Size(59, 21);
            this.label_TotalMoneyInfo.TabIndex = 5;
            this.label_TotalMoneyInfo.Text = "累计消费:";
            // 
            // label_PointInfo
            // 
            this.label_PointInfo.AutoSize = true;
            this.label_PointInfo.Location = new System.Drawing.Point(310, 80);
            this.label_PointInfo.Name = "label_PointInfo";
            this.label_PointInfo.Size = new System.Drawing.Size(59, 17);
            this.label_PointInfo.TabIndex = 6;
            this.label_PointInfo.Text = "当前积分:";
            // 
            // label_CardID
            // 
            this.label_CardID.AutoSize = true;
            this.label_CardID.Location = new System.Drawing.Point(63, 58);
            this.label_CardID.Name = "label_CardID";
            this.label_CardID.Size = new System.Drawing.Size(49, 17);
            this.label_CardID.TabIndex = 1019;
            this.label_CardID.Text = "CardID";
            // 
            // label_StateInfo
            // 
            this.label_StateInfo.AutoSize = true;
            this.label_StateInfo.ForeColor = System.Drawing.Color.Black;
            this.label_StateInfo.Location = new System.Drawing.Point(479, 80);
            this.label_StateInfo.Name = "label_StateInfo";
            this.label_StateInfo.Size = new System.Drawing.Size(59, 17);
            this.label_StateInfo.TabIndex = 1014;
            this.label_StateInfo.Text = "卡号状态:";
            // 
            // label_NameInfo
            // 
            this.label_NameInfo.AutoSize = true;
            this.label_NameInfo.Location = new System.Drawing.Point(150, 58);
            this.label_NameInfo.Name = "label_NameInfo";
            this.label_NameInfo.Size = new System.Drawing.Size(59, 17);
            this.label_NameInfo.TabIndex = 0;
            this.label_NameInfo.Text = "会员姓名:";
            // 
            // label_CardIDInfo
            // 
            this.label_CardIDInfo.AutoSize = true;
            this.label_CardIDInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_CardIDInfo.Location = new System.Drawing.Point(9, 58);
            this.label_CardIDInfo.Name = "label_CardIDInfo";
            this.label_CardIDInfo.Size = new System.Drawing.Size(59, 17);
            this.label_CardIDInfo.TabIndex = 1012;
            this.label_CardIDInfo.Text = "会员卡号:";
            // 
            // label_PayInfo
            // 
            this.label_PayInfo.AutoSize = true;
            this.label_PayInfo.ForeColor = System.Drawing.Color.Black;
            this.label_PayInfo.Location = new System.Drawing.Point(617, 80);
            this.label_PayInfo.Name = "label_PayInfo";
            this.label_PayInfo.Size = new System.Drawing.Size(59, 17);
            this.label_PayInfo.TabIndex = 1027;
            this.label_PayInfo.Text = "卡片付费:";
            // 
            // MemberInfoShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Query);
            this.Name = "MemberInfoShow";
            this.Size = new System.Drawing.Size(872, 106);
            this.Load += new System.EventHandler(this.MemberPushCard_Load);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private INTGroupBox groupBox_Query;
        private PictureBox pictureBox1;
        private Label label_Pay;
        private Label label_TotalMoney;
        private Label label_Birth;
        private Label label_Point;
        private Label label_State;
        private Label label_Money;
        private Label label_Mobile;
        private Label label_Level;
        private Label label_Name;
        private Label label_PayInfo;
        private Label label_MobileInfo;
        private Label label_BirthInfo;
        private Label label_TotalMoneyInfo;
        private Label label_PointInfo;
        private Label label_CardID;
        private Label label_StateInfo;
        private Label label_NameInfo;
        private Label label_CardIDInfo;
        private Label label_LevelInfo;
        private Label label_MoneyInfo;
    }
}
