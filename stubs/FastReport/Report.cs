// Stand-in for the FastReport.Net report library (class FastReport.Report), which NuGet does not
// serve. Only what the program calls: Load, RegisterData, SetParameterValue, Show, Dispose.
// Load reads the .frx template (XML). Show fills it and shows the filled report in a plain window,
// modal (the callers dispose the report right after Show): the bands of each ReportPage from top to
// bottom, a DataBand once per row of its data source, and in the Text of each TextObject
// "[Source.Column]" from the registered data and "[Name]" from the parameters. The filled text (one
// line per row of text objects, the cells separated by tabs) is kept in PreparedText and written
// next to the template as <template>.txt, so a run can check what was shown.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    /// <summary>
    /// 报表 (.frx 模板)
    /// </summary>
    public class Report : IDisposable
    {
        private string fileName = "";
        private XmlDocument template;
        private readonly List<DataSet> dataSets = new List<DataSet>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly List<Cell> cells = new List<Cell>();
        private float top;

        /// <summary>
        /// Show 填好的报表文字 (检查用)
        /// </summary>
        public string PreparedText { get; private set; }

        /// <summary>
        /// 读入报表模板
        /// </summary>
        public void Load(string fileName)
        {
            this.fileName = fileName;
            template = new XmlDocument();
            template.Load(fileName);
        }

        /// <summary>
        /// 注册数据: 模板中的数据源按表名(TableName)取数据
        /// </summary>
        public void RegisterData(DataSet data)
        {
            dataSets.Add(data);
        }

        /// <summary>
        /// 设置参数值
        /// </summary>
        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>
        /// 填充报表并在预览窗口中显示 (模式窗口)
        /// </summary>
        public void Show()
        {
            cells.Clear();
            top = 0;
            // Each ReportPage's bands are laid out on one continuous page, one after another.
            // Unlike FastReport, this stub breaks no pages and prints the page header and footer
            // bands only once, not on every page.
            foreach (XmlNode node in template.DocumentElement.ChildNodes)
            {
                if (node.Name == "ReportPage")
                {
                    PrepareBands((XmlElement)node, null, null);
                }
            }
            PreparedText = GetText();
            File.WriteAllText(Path.ChangeExtension(fileName, ".txt"), PreparedText, Encoding.UTF8);

            using (Form preview = new Form())
            {
                preview.Text = "预览 - " + Path.GetFileNameWithoutExtension(fileName);
                preview.Size = new Size(800, 600);
                preview.StartPosition = FormStartPosition.CenterScreen;
                PreviewPage page = new PreviewPage(cells);
                page.Dock = DockStyle.Fill;
                preview.Controls.Add(page);
                preview.ShowDialog();
            }
        }

        public void Dispose()
        {
            template = null;
            dataSets.Clear();
            cells.Clear();
        }

        #region 填充
        /// <summary>
        /// 依次填充 parent 下的各个报表带
        /// </summary>
        private void PrepareBands(XmlElement parent, string source, DataRow row)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement band = node as XmlElement;
                if (band == null || !band.Name.EndsWith("Band") || band.Name == "DataHeaderBand" || band.Name == "DataFooterBand")
                {
                    continue;
                }
                if (band.Name == "DataBand")
                {
                    string dataSource = band.GetAttribute("DataSource");
                    PrepareChildBand(band, "DataHeaderBand", source, row);
                    DataTable table = FindTable(dataSource);
                    if (table != null)
                    {
                        foreach (DataRow dataRow in table.Rows)
                        {
                            PrepareBand(band, dataSource, dataRow);
                        }
                    }
                    PrepareChildBand(band, "DataFooterBand", source, row);
                }
                else
                {
                    PrepareBand(band, source, row);
                }
            }
        }

        private void PrepareChildBand(XmlElement band, string name, string source, DataRow row)
        {
            foreach (XmlNode node in band.ChildNodes)
            {
                if (node.Name == name)
                {
                    PrepareBand((XmlElement)node, source, row);
                }
            }
        }

        /// <summary>
        /// 填充一个报表带: 其中的文本对象放在当前高度, 然后高度加上报表带的高度
        /// </summary>
        private void PrepareBand(XmlElement band, string source, DataRow row)
        {
            foreach (XmlNode node in band.ChildNodes)
            {
                // Only TextObject elements become cells. Pictures, lines, shapes and other report
                // objects in a band are skipped here, while FastReport renders them.
                if (node.Name == "TextObject")
                {
                    XmlElement obj = (XmlElement)node;
                    Cell cell = new Cell();
                    cell.Bounds = new RectangleF(Number(obj, "Left"), top + Number(obj, "Top"), Number(obj, "Width"), Number(obj, "Height"));
                    cell.Text = Fill(obj.GetAttribute("Text"), source, row);
                    // Any Border.Lines value other than None gives a full box around the cell.
                    // FastReport draws only the sides the value lists, for example just the bottom
                    // for "Bottom".
                    cell.Border = obj.GetAttribute("Border.Lines") != "" && obj.GetAttribute("Border.Lines") != "None";
                    cell.Font = obj.GetAttribute("Font");
                    cell.HorzAlign = obj.GetAttribute("HorzAlign");
                    cell.VertAlign = obj.GetAttribute("VertAlign");
                    cells.Add(cell);
                }
            }
            top += Number(band, "Height");
            PrepareBands(band, source, row);
        }

        /// <summary>
        /// 替换文字中的 [数据源.列] 和 [参数]
        /// </summary>
        private string Fill(string text, string source, DataRow row)
        {
            // Only a plain name in brackets is replaced, and a name that is neither a registered
            // column, a set parameter nor declared in the dictionary stays as written. Unlike
            // FastReport, no expression inside the brackets is evaluated, and the text object's
            // Format attribute is not applied.
            return Regex.Replace(text, @"\[([^\[\]]+)\]", delegate(Match m)
            {
                string name = m.Groups[1].Value.Trim();
                if (row != null && name.StartsWith(source + "."))
                {
                    string column = name.Substring(source.Length + 1);
                    return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
                }
                object value;
                if (parameters.TryGetValue(name, out value))
                {
                    return Convert.ToString(value);
                }
                if (IsDeclared(name))
                {
                    return "";
                }
                return m.Value;
            });
        }

        /// <summary>
        /// 模板字典中声明的参数或数据源列
        /// </summary>
        private bool IsDeclared(string name)
        {
            foreach (XmlNode node in template.DocumentElement.ChildNodes)
            {
                if (node.Name != "Dictionary")
                {
                    continue;
                }
                foreach (XmlNode item in node.ChildNodes)
                {
                    XmlElement element = item as XmlElement;
                    if (element == null)
                    {
                        continue;
                    }
                    if (element.Name == "Parameter" && element.GetAttribute("Name") == name)
                    {
                        return true;
                    }
                    if (element.Name == "TableDataSource" && name.StartsWith(element.GetAttribute("Name") + "."))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 数据源的表: 字典中 TableDataSource 的 ReferenceName ("Data.表名") 或 TableName, 否则按数据源名
        /// </summary>
        private DataTable FindTable(string dataSource)
        {
            string tableName = dataSource;
            foreach (XmlElement element in template.GetElementsByTagName("TableDataSource"))
            {
                if (element.GetAttribute("Name") == dataSource)
                {
                    string reference = element.GetAttribute("ReferenceName");
                    if (reference != "")
                    {
                        tableName = reference.Substring(reference.LastIndexOf('.') + 1);
                    }
                    else if (element.GetAttribute("TableName") != "")
                    {
                        tableName = element.GetAttribute("TableName");
                    }
                }
            }
            foreach (DataSet ds in dataSets)
            {
                if (ds.Tables.Contains(tableName))
                {
                    return ds.Tables[tableName];
                }
            }
            return null;
        }

        private static float Number(XmlElement element, string name)
        {
            string value = element.GetAttribute(name);
            return value == "" ? 0 : float.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 填好的文字: 同一高度的文本对象为一行, 从左到右以 Tab 分隔
        /// </summary>
        private string GetText()
        {
            List<Cell> sorted = new List<Cell>(cells);
            sorted.Sort(delegate(Cell a, Cell b)
            {
                int c = a.Bounds.Top.CompareTo(b.Bounds.Top);
                return c != 0 ? c : a.Bounds.Left.CompareTo(b.Bounds.Left);
            });
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < sorted.Count; i++)
            {
                if (i > 0)
                {
                    text.Append(sorted[i].Bounds.Top == sorted[i - 1].Bounds.Top ? "\t" : Environment.NewLine);
                }
                text.Append(sorted[i].Text);
            }
            return text.ToString();
        }
        #endregion

        /// <summary>
        /// 填好的文本对象
        /// </summary>
        private class Cell
        {
            public RectangleF Bounds;
            public string Text;
            public bool Border;
            public string Font;
            public string HorzAlign;
            public string VertAlign;
        }

        /// <summary>
        /// 预览页: 按位置画出各文本对象
        /// </summary>
        private class PreviewPage : ScrollableControl
        {
            private readonly List<Cell> cells;

            public PreviewPage(List<Cell> cells)
            {
                this.cells = cells;
                this.BackColor = Color.White;
                this.DoubleBuffered = true;
                this.AutoScroll = true;
                float right = 0, bottom = 0;
                foreach (Cell cell in cells)
                {
                    right = Math.Max(right, cell.Bounds.Right);
                    bottom = Math.Max(bottom, cell.Bounds.Bottom);
                }
                this.AutoScrollMinSize = new Size((int)right + 40, (int)bottom + 40);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.TranslateTransform(AutoScrollPosition.X + 20, AutoScrollPosition.Y + 20);
                foreach (Cell cell in cells)
                {
                    using (Font font = GetFont(cell.Font))
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = Alignment(cell.HorzAlign);
                        format.LineAlignment = Alignment(cell.VertAlign);
                        e.Graphics.DrawString(cell.Text, font, Brushes.Black, cell.Bounds, format);
                    }
                    if (cell.Border)
                    {
                        e.Graphics.DrawRectangle(Pens.Black, cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width, cell.Bounds.Height);
                    }
                }
            }

            private static StringAlignment Alignment(string align)
            {
                return align == "Center" ? StringAlignment.Center : (align == "Right" || align == "Bottom") ? StringAlignment.Far : StringAlignment.Near;
            }

            /// <summary>
            /// 模板字体, 如 "宋体, 9pt, style=Bold"; 未写时为 Arial 10pt
            /// </summary>
            private static Font GetFont(string text)
            {
                string[] parts = (text == "" ? "Arial, 10pt" : text).Split(',');
                float size = parts.Length > 1 ? float.Parse(parts[1].Trim().Replace("pt", ""), CultureInfo.InvariantCulture) : 10;
                // Only Bold is taken from the style, so Italic, Underline or Strikeout in the
                // template come out regular, unlike FastReport, which applies every style it
                // lists.
                FontStyle style = text.Contains("Bold") ? FontStyle.Bold : FontStyle.Regular;
                return new Font(parts[0].Trim(), size, style);
            }
        }
    }
}
