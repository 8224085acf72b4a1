using System;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>
    /// 数字列: 单元格为 DataGridViewNumericUpDownCell
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn()
            : base(new DataGridViewNumericUpDownCell())
        {
            this.Maximum = 100m;
        }

        /// <summary>
        /// 小数位数 (只记下)
        /// </summary>
        public int DecimalPlaces { get; set; }

        /// <summary>
        /// 最大值, 输入的数大于它时取它
        /// </summary>
        public decimal Maximum { get; set; }
    }
}
