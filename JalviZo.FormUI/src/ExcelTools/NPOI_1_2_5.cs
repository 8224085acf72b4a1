using System;
using NPOI.SS.UserModel;

namespace JalviZo.FormUI.ExcelTools
{
    /// <summary>
    /// 导出Excel用的NPOI辅助方法
    /// </summary>
    public class NPOI_1_2_5
    {
        /// <summary>
        /// 取得单元格样式: 底色实心填充, 字号, 细边框
        /// </summary>
        /// <param name="book">工作簿</param>
        /// <param name="color">底色 (HSSFColor 的颜色序号)</param>
        /// <param name="fontSize">字号 (磅)</param>
        /// <param name="border">边框: 1下 2上 4左 8右, 可相加; 255为四边</param>
        /// <returns>单元格样式</returns>
        public static ICellStyle GetCellStyle(IWorkbook book, short color, short fontSize, int border)
        {
            ICellStyle cellStyle = book.CreateCellStyle();
            cellStyle.FillForegroundColor = color;
            cellStyle.FillPattern = FillPattern.SolidForeground;

            if ((border & 1) != 0) cellStyle.BorderBottom = BorderStyle.Thin;
            if ((border & 2) != 0) cellStyle.BorderTop = BorderStyle.Thin;
            if ((border & 4) != 0) cellStyle.BorderLeft = BorderStyle.Thin;
            if ((border & 8) != 0) cellStyle.BorderRight = BorderStyle.Thin;

            IFont font = book.CreateFont();
            font.FontHeightInPoints = fontSize;
            cellStyle.SetFont(font);
            return cellStyle;
        }
    }
}
