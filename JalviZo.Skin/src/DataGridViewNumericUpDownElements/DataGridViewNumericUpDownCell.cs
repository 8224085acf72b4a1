/*
 * Edits decimal values in a text box and caps each parsed entry at the Maximum of its owning
 * DataGridViewNumericUpDownColumn; in other columns, or when parsing yields no decimal, the value
 * passes through unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>
    /// 数字单元格: 以文本框编辑, 值为 decimal, 不超过所在列的 Maximum
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type ValueType
        {
            get { return typeof(decimal); }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object value = base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            DataGridViewNumericUpDownColumn column = this.OwningColumn as DataGridViewNumericUpDownColumn;
            // With Maximum 100, typed 250 is stored as 100; there is no lower bound.
            if (value is decimal && column != null && (decimal)value > column.Maximum)
            {
                value = column.Maximum;
            }
            return value;
        }
    }
}
