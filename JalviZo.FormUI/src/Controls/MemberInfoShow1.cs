/*
 * Rearranges the inherited member query box into a narrow column: the photo centred near the top,
 * then one row per entry in lines, caption at left and value after the widest caption. Layout runs
 * at construction and again on each resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
    /// <summary>
    /// 会员信息显示 (窗口左侧的窄栏): MemberInfoShow 的标签和 Bind/Clear, 相片在上, 每行一个标题和值.
    /// </summary>
    public class MemberInfoShow1 : MemberInfoShow
    {
        /// <summary>
        /// 自上而下各行的标签 (label_X 和其标题 label_XInfo)
        /// </summary>
        private static readonly string[] lines = { "CardID", "Name", "Level", "Money", "Point", "TotalMoney", "Pay", "State", "Mobile", "Birth" };

        public MemberInfoShow1()
        {
            Control box = Controls["groupBox_Query"];
            box.Dock = DockStyle.Fill;
            // 在 MemberInfoShow 按宽度横排之后重排
            box.SizeChanged += delegate { LayoutLines(box); };
            LayoutLines(box);
        }

        /// <summary>
        /// Looks controls up by name, so the box must hold pictureBox1 and each label_X and
        /// label_XInfo named in lines, or this throws.
        /// </summary>
        private static void LayoutLines(Control box)
        {
            Control photo = box.Controls["pictureBox1"];
            photo.Location = new Point((box.Width - photo.Width) / 2, 20);
            // 值排在最宽的标题之后
            int valueLeft = 0;
            foreach (string name in lines)
            {
                // Captions 50 and 62 pixels wide give valueLeft 9 + 62 + 2 = 73.
                valueLeft = Math.Max(valueLeft, 9 + box.Controls["label_" + name + "Info"].Width + 2);
            }
            int top = photo.Bottom + 8;
            foreach (string name in lines)
            {
                box.Controls["label_" + name + "Info"].Location = new Point(9, top);
                box.Controls["label_" + name].Location = new Point(valueLeft, top);
                top += 24;
            }
        }
    }
}
