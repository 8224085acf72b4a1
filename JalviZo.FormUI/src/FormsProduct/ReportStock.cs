/*
 * Prints a saved stock order. OrderGoods supplies the header, which becomes report parameters, and
 * the detail rows, which are registered as a data set. Both are given to the FastReport template
 * under the program folder and the report is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 打印进货单 (普通打印机, 报表模板 Rdlc/StockOrder.frx)
    /// </summary>
    public class ReportStock
    {
        /// <summary>
        /// 按单号打印已保存的进货单: 单头为报表参数, 明细为数据表 "Table"
        /// </summary>
        public void PrintOrder(string orderCode)
        {
            OrderGoods bll = new OrderGoods();
            ModelOrderGoods order = bll.GetModel(orderCode);
            if (order == null)
            {
                // An unknown order code returns quietly, without any message or report.
                return;
            }
            DataSet ds = bll.GetDetailList(orderCode);
            // RegisterData registers each table under its TableName, so the detail rows are
            // renamed to the name the template reads.
            ds.Tables[0].TableName = "Table";

            FastReport.Report report = new FastReport.Report();
            report.Load(Application.StartupPath + "/Rdlc/StockOrder.frx");
            report.RegisterData(ds);
            report.SetParameterValue("OrderCode", order.OrderCode);
            report.SetParameterValue("SupplierName", order.SupplierName);
            report.SetParameterValue("StockTime", order.StockTime);
            report.SetParameterValue("MasterName", order.MasterName);
            report.SetParameterValue("Number", order.Number);
            report.SetParameterValue("TotalMoney", order.TotalMoney);
            report.SetParameterValue("Remark", order.Remark);
            report.Show();
            // The report is disposed once Show returns.
            report.Dispose();
        }
    }
}
