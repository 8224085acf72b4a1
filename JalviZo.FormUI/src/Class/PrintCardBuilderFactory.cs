/*
 * Picks the receipt-printer implementation that matches the configured printer type. The type
 * string comes from PrintCardConfig.PrintType and is compared against three fixed model names, and
 * callers get an IPrintCardOpera or null.
 */
using System;
using JalviZo.FormUI.Class.Builder;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 创建建立打印机实现类PrintCardOpera的工厂类
    /// </summary>
    public class PrintCardBuilderFactory
    {
        /// <summary>
        /// 根据具体打印机类型创建打印机实现类
        /// </summary>
        /// <returns>返回的是IPrintCardOpera接口对象</returns>
        public static IPrintCardOpera BuildPrintOpera()
        {
            string obj = PrintCardConfig.PrintType;
            IPrintCardOpera opera = null;
            // Matching is exact and case-sensitive, so any other spelling or an unlisted model
            // leaves opera null, which is what gets returned.
            if (obj.Equals("RONGDA-VCP-2010D-RS"))
            {
                opera = new PrintVCP2010D_RS();
            }
            else if (obj.Equals("RONGDA-VCP-2000D-RS"))
            {
                opera = new PrintVCP2001D_RS();
            }
            else if (obj.Equals("STAR-TCP-300II"))
            {
                opera = new PrintSTAR_TCP300II();
            }

            return opera;
        }
    }
}
