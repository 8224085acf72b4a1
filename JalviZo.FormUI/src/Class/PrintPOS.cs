using System;
using System.IO.Ports;
using System.Text;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 小票打印 (消费、计次、充值小票)
    /// </summary>
    /// <remarks>
    /// The slip text is built by PrintString, the same text the card printers print, and sent as
    /// GB2312 text to the receipt printer on serial port COM1. Callers run it on their own thread
    /// when the shop's Print_Pos switch shows the print box, so a failure here, in building the
    /// slip or at the port, is only written to the error log. An empty slip (PrintString gives
    /// none for card "0") prints nothing.
    /// </remarks>
    public class PrintPOS
    {
        /// <summary>
        /// 小票打印机所在串口
        /// </summary>
        private const string portName = "COM1";
        /// <summary>
        /// 串口波特率
        /// </summary>
        private const int baudRate = 9600;

        /// <summary>
        /// 商品消费小票
        /// </summary>
        public void OrderPrint(ModelOrderLog order)
        {
            Print(() => new PrintString().PrintOrder(order));
        }

        /// <summary>
        /// 计次消费小票
        /// </summary>
        public void OrderCountPrint(ModelOrderLog order)
        {
            Print(() => new PrintString().PrintPayPer(order));
        }

        /// <summary>
        /// 快速消费、计时消费小票
        /// </summary>
        /// <remarks>
        /// PrintString reads the member again from order.MemID, so the slip shows the balance and
        /// points after the order; the order slip has no payment lines, so payInfo is not printed.
        /// </remarks>
        public void OrderPointPrint(ModelMemCard memInfo, ModelOrderLog order, string payInfo)
        {
            Print(() => new PrintString().PrintOrder(order));
        }

        /// <summary>
        /// 充值小票
        /// </summary>
        /// <remarks>
        /// memInfo is the card read back after the top-up, so the balance before is the new balance
        /// minus cash and gift, as FormRechargeMoney passes it to the card printer.
        /// </remarks>
        public void RechargeMoneyPrint(ModelMemCard memInfo, ModelRechargeLog recInfo)
        {
            Print(() => new PrintString().PrintRecharge(memInfo.CardID, memInfo.Name, memInfo.Money - recInfo.Money - recInfo.GiveMoney,
                recInfo.Money, recInfo.GiveMoney, memInfo.Money, memInfo.Point, memInfo.CardLevel.LevelName, DateTime.Now.ToString("yyyy-MM-dd")));
        }

        /// <summary>
        /// 生成小票并送打印机
        /// </summary>
        private void Print(Func<string> buildSlip)
        {
            try
            {
                string printStr = buildSlip();
                if (string.IsNullOrEmpty(printStr))
                {
                    return;
                }
                using (SerialPort port = new SerialPort(portName, baudRate))
                {
                    port.Encoding = Encoding.GetEncoding("GB2312");
                    port.Open();
                    // 末尾走纸几行, 便于撕下小票
                    port.Write(printStr + "\r\n\r\n\r\n");
                    port.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Add("小票打印", ex.Message, "PrintPOS");
            }
        }
    }
}
