/*
 * Drives a card printer for magnetic-stripe cards through the static PrintCardNativeRD wrapper. It
 * prints text on a card, takes a card in, ejects it, writes and reads its tracks, and queries its
 * status. Every hardware method first sets the shared static COM_Number and Baud_Rate to 100 and
 * 0, then opens its own session with CommOpen and closes it itself. A CommOpen handle of 0 becomes
 * -1, and a native call that returns anything but 32 (the value of Convert.ToInt32(' ')) counts as
 * a failure, mostly reported as -10. The receipt methods build their text with PrintString and
 * send it through Print, which prints at the configured PrintPoint.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalviZo.Settlement;
using JalviZo.Settlement.Interface;
using JalviZo.Model;
using JalviZo.BLL;
using System.Windows.Forms;
using JalviZo.Skin;
namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// Implements IPrintCardOpera for this device. The int-returning hardware methods give 0 on
    /// success, -1 when the port cannot be opened and -10 when a device command fails; CardState
    /// adds -2.
    /// </summary>
    public class PrintVCP2001D_RS : IPrintCardOpera
    {
        /// <summary>
        /// Passed as the last argument of FirstTrackRead in TestPrint(int, int, string), where the
        /// other track reads in this class pass literal values instead.
        /// </summary>
        private int printNumber = 10;
        /// <summary>
        /// 打印机测试打印
        /// </summary>
        /// <returns></returns>
        public int TestPrint()
        {
            // Uses the fixed coordinates 30, 50 rather than the configured PrintPoint that Print
            // takes from PrintCardConfig.
            return TestPrint(30, 50);
        }
        public int TestPrint(int X, int Y)
        {
            string content = string.Empty;
            // Both orientation branches build the same sample text; orientation reaches the device
            // only as the 1 or 0 flag passed to PrintCardConfig-driven PrintCharacterDataSetting.
            if (PrintCardConfig.IsHorizontal)//横向
            {
                // Lines are joined with \r\n, and the date and time lines are taken from
                // DateTime.Now when the string is built, so each test print carries the current
                // clock.
                content = "会员管理系统" + "\r\n" +
                          "--------------------" + "\r\n" +
                          "消费:￥" + "100.00" + "\r\n" +
                          "余额: ￥" + "500.00" + "\r\n" +
                          "日期:" + DateTime.Now.ToString("yyyy年MM月dd日") + "\r\n" +
                          "时间:" + DateTime.Now.ToString("HH:mm:ss") + "\r\n" +
                          "--------------------" + "\r\n" +
                          "VCP 2010D-RS" + "\r\n" +
                          "类别:射频卡[厚卡]" + "\r\n" +
                          "特性:无驱" + "\r\n" +
                          "密码:12个'F'" + "\r\n" +
                          "--------------------";
            }
            else//竖向
            {
                content = "会员管理系统" + "\r\n" +
                          "--------------------" + "\r\n" +
                          "消费:￥" + "100.00" + "\r\n" +
                          "余额: ￥" + "500.00" + "\r\n" +
                          "日期:" + DateTime.Now.ToString("yyyy年MM月dd日") + "\r\n" +
                          "时间:" + DateTime.Now.ToString("HH:mm:ss") + "\r\n" +
                          "--------------------" + "\r\n" +
                          "VCP 2010D-RS" + "\r\n" +
                          "类别:射频卡[厚卡]" + "\r\n" +
                          "特性:无驱" + "\r\n" +
                          "密码:12个'F'" + "\r\n" +
                          "--------------------";
            }
            return TestPrint(X, Y, content);
        }
        public int TestPrint(int X, int Y, string content)
        {
            // COM_Number and Baud_Rate are static fields shared by every method that opens the
            // port, so each method sets them again before CommOpen instead of relying on what an
            // earlier call left.
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            // CommOpen returns a handle; 0 means the port did not open, and the method returns -1
            // without issuing any device command.
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD == 0)
                return -1;
            int bRetUD;
            byte[] trackdata = new byte[104];
            // Track 1 is read before printing, but its status only decides whether the buffer is
            // decoded; a failed read does not stop the print.
            bRetUD = PrintCardNativeRD.FirstTrackRead(iRetUD, trackdata, printNumber);
            if (bRetUD == Convert.ToInt32(' '))
            {
                // Encoding.Default decodes the 104-byte buffer and Split keeps the text before the
                // first NUL, e.g. bytes for "AB" followed by zeros give "AB".
                string text = System.Text.Encoding.Default.GetString(trackdata);
                string txt = text.Split(new char[] { '\0' })[0];
            }
            // Steps run in a fixed order: clear the print buffer, load the text, then
            // ErasePrintDischarge; each must return 32 for the next to run.
            bRetUD = PrintCardNativeRD.PrintBufferClear(iRetUD, 5);
            // The port session opened above is closed before returning on this path.
            if (bRetUD != Convert.ToInt32(' ')) { PrintCardNativeRD.CommClose(iRetUD); return -10; }
            // AdjustStringLength supplies the length that PrintCharacterDataSetting receives
            // together with the text wrapped in a StringBuilder.
            int len = PrintCardNativeRD.AdjustStringLength(content);
            StringBuilder strContent = new StringBuilder(content);
            // The orientation flag is 1 when PrintCardConfig.IsHorizontal is true and 0 otherwise;
            // X and Y are the caller's coordinates.
            bRetUD = PrintCardNativeRD.PrintCharacterDataSetting(iRetUD, PrintCardConfig.IsHorizontal ? 1 : 0, X, Y, strContent, len, 5);
            if (bRetUD != Convert.ToInt32(' ')) { PrintCardNativeRD.CommClose(iRetUD); return -10; }
            bRetUD = PrintCardNativeRD.ErasePrintDischarge(iRetUD, 1, 1, 1, 5);
            // The port is closed before the last status is tested, so the final step ends the
            // session on both success and failure.
            PrintCardNativeRD.CommClose(iRetUD);
            if (bRetUD != Convert.ToInt32(' ')) { return -10; }
            return 0;
        }
        /// <summary>
        /// 按配置的打印位置打印内容
        /// </summary>
        /// <param name="pstr"></param>
        /// <returns></returns>
        public int Print(string pstr)
        {
            // Delegates to TestPrint with the configured PrintPoint, so receipts and test prints
            // share one open, clear, print and close sequence and the same return codes.
            return TestPrint(PrintCardConfig.PrintPoint.X, PrintCardConfig.PrintPoint.Y, pstr);
        }
        /// <summary>
        /// 进卡
        /// </summary>
        /// <returns></returns>
        public int InCard()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                // The port is closed before the result is checked; any status other than 32
                // becomes -10.
                int inRet = PrintCardNativeRD.CardInOver(iRetUD, 3);
                PrintCardNativeRD.CommClose(iRetUD);
                if (inRet != Convert.ToInt32(' ')) { return -10; }
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// 退还、回收卡
        /// </summary>
        /// <returns></returns>
        public int ExitCard()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                // ExitCard opens a port session of its own, independent of any handle a caller
                // already holds; the card-writing methods call it before closing their own handle.
                int iRet = PrintCardNativeRD.Dischange(iRetUD, 1, 3);
                PrintCardNativeRD.CommClose(iRetUD);
                if (iRet != Convert.ToInt32(' ')) { return -10; }
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// 制作会员卡
        /// </summary>
        /// <param name="cardID">要写入的卡</param>
        /// <returns></returns>
        public int BuildMemberCar(string cardID)
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                // The configured SpPassword is decrypted and becomes the second-track data;
                // VerifyAndReadPrintCard later compares track 2 with the same decrypted value,
                // trimmed.
                StringBuilder second = new StringBuilder(JalviZo.Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword));
                // The card is drawn in first; the CardInOver result is not tested, so the track
                // steps that follow decide the outcome.
                int inRet1 = PrintCardNativeRD.CardInOver(iRetUD, 3);
                int bRetUD = 0;
                bRetUD = PrintCardNativeRD.JISSecondTrackDataSetting(iRetUD, second, second.Length, 3);
                // Early returns from here on eject the card and close the port first.
                if (bRetUD != Convert.ToInt32(' ')) { ExitCard(); PrintCardNativeRD.CommClose(iRetUD); return -10; }
                // Track data goes out in two rounds: set the second-track data and call
                // MagneticStripeWrite with 2, then set the third-track data and call it with 4.
                bRetUD = PrintCardNativeRD.MagneticStripeWrite(iRetUD, 2, 3);
                if (bRetUD != Convert.ToInt32(' ')) { ExitCard(); PrintCardNativeRD.CommClose(iRetUD); return -10; }
                //第3磁道的是卡号值。
                StringBuilder third = new StringBuilder(cardID);
                bRetUD = PrintCardNativeRD.JISThirdTrackDataSetting(iRetUD, third, third.Length, 3);

                // The status of this last write is the one that decides the returned code, tested
                // after the card has been ejected and the port closed.
                bRetUD = PrintCardNativeRD.MagneticStripeWrite(iRetUD, 4, 3);
                ExitCard();
                PrintCardNativeRD.CommClose(iRetUD);

                if (bRetUD != Convert.ToInt32(' ')) { return -10; }
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// 读取第一磁道
        /// </summary>
        /// <returns></returns>
        public int BuildMemberTest()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                byte[] trackdata = new byte[104];
                // The port is already closed when the status is tested; 32 returns 0 and the
                // decoded text is not passed on.
                int dat = PrintCardNativeRD.FirstTrackRead(iRetUD, trackdata, 3);
                PrintCardNativeRD.CommClose(iRetUD);
                if (dat == Convert.ToInt32(' '))
                {
                    string text = System.Text.Encoding.Default.GetString(trackdata);
                    string txt = text.Split(new char[] { '\0' })[0];
                    return 0;
                }
                else { return -10; }
            }
            return -1;
        }
        /// <summary>
        /// 验证和读取是工作证是否为打印机专用卡
        /// 返回卡号
        /// </summary>
        /// <returns></returns>
        public string VerifyAndReadPrintCard()
        {
            // Returns a string: the card number from track 3 on success, or "-1", "-3" or "-10" as
            // codes, so callers must tell codes apart from card numbers.
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                //第一道读的是工作证
                byte[] trackdata = new byte[104];
                // Track 1 must read successfully, otherwise "-10" is returned; its decoded text is
                // not used further.
                int dat = PrintCardNativeRD.FirstTrackRead(iRetUD, trackdata, 5);
                if (dat != Convert.ToInt32(' '))
                {
                    // This path closes the port before returning.
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "-10";
                }
                string text = System.Text.Encoding.Default.GetString(trackdata);
                string txt = text.Split(new char[] { '\0' })[0];
                //第二道读的是密码,必须与此软件的密码一致
                byte[] trackdata1 = new byte[104];
                // The SecondTrackRead status is not tested; the text before the first NUL is
                // compared directly with the password.
                dat = PrintCardNativeRD.SecondTrackRead(iRetUD, trackdata1, 3);
                string text1 = System.Text.Encoding.Default.GetString(trackdata1);
                string txt1 = text1.Split(new char[] { '\0' })[0];
                // Only the password side is trimmed, so track text "1234 " does not match a
                // password that decrypts to "1234", while " 1234 " on the password side does match
                // track text "1234".
                string password = JalviZo.Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword).Trim();
                if (!txt1.Equals(password))
                {
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "-3";
                }
                //第三道读的是卡号
                byte[] trackdata2 = new byte[104];
                // Track 3 is read only after the password matched, and its status must be 32 or
                // "-10" is returned.
                dat = PrintCardNativeRD.ThirdTrackRead(iRetUD, trackdata2, 3);
                if (dat != Convert.ToInt32(' '))
                {
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "-10";
                }
                PrintCardNativeRD.CommClose(iRetUD);
                // The decoded buffer is cut at the first NUL, as with the other tracks.
                return System.Text.Encoding.Default.GetString(trackdata2).Split(new char[] { '\0' })[0];
            }
            PrintCardNativeRD.CommClose(iRetUD);
            return "-1";
        }
        #region 打印票据
        /// <summary>
        /// 打印订单
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public int PrintOrder(ModelOrderLog order)
        {
            // Each receipt method renders its text with a new PrintString and passes it to Print,
            // so it returns Print's codes.
            return Print(new PrintString().PrintOrder(order));
        }
        /// <summary>
        /// 前台不管是结账或是录单 打印为同一格式的
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public int PrintPayPer(ModelOrderLog order)
        {
            return Print(new PrintString().PrintPayPer(order));
        }
        /// <summary>
        /// 打印会员开卡信息
        /// </summary>
        /// <param name="memInfo"></param>
        /// <returns></returns>
        public int PrintRegister(ModelMemCard memInfo)
        {
            return Print(new PrintString().PrintRegister(memInfo));
        }
        /// <summary>
        ///打印会员充值
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="name"></param>
        /// <param name="historyMonet"></param>
        /// <param name="inMoney"></param>
        /// <param name="giftMoney"></param>
        /// <param name="curMoney"></param>
        /// <param name="point"></param>
        /// <param name="level"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public int PrintRecharge(string cardId, string name, decimal historyMonet, decimal inMoney, decimal giftMoney, decimal curMoney, int point, string level, string time)
        {
            return Print(new PrintString().PrintRecharge(cardId, name, historyMonet, inMoney, giftMoney, curMoney, point, level, time));
        }
        /// <summary>
        /// 打印充值结账单服务员冲值触发事件
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="listCount"></param>
        /// <param name="memInfo"></param>
        /// <returns></returns>
        public int PrintPayPerRecharge(ModelRechargeLog rec, List<ModelCardByCount> listCount, ModelMemCard memInfo)
        {
            return Print(new PrintString().PrintPayPerRecharge(rec, listCount, memInfo));
        }
        public int PrintCash(ModelMemCard memInfo, List<ModelExchangLog> exchangList)
        {
            return Print(new PrintString().PrintCash(memInfo, exchangList));
        }
        #endregion
        /// <summary>
        /// 回收会员卡
        /// </summary>
        /// <returns></returns>
        public int PrintCardRecycle()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                // An empty string is set as the second-track data and written with
                // MagneticStripeWrite; the CardInOver result is not tested.
                StringBuilder str2 = new StringBuilder("");
                int inRet1 = PrintCardNativeRD.CardInOver(iRetUD, 3);
                int bRetUD = 0;
                bRetUD = PrintCardNativeRD.JISSecondTrackDataSetting(iRetUD, str2, str2.Length, 3);
                if (bRetUD != Convert.ToInt32(' ')) { ExitCard(); PrintCardNativeRD.CommClose(iRetUD); return -10; }
                bRetUD = PrintCardNativeRD.MagneticStripeWrite(iRetUD, 2, 10);
                if (bRetUD != Convert.ToInt32(' ')) { ExitCard(); PrintCardNativeRD.CommClose(iRetUD); return -10; }
                // Only the first of the three bytes is set, to the character '2' (byte 50); the
                // other two stay 0.
                byte[] byte_LEDBuzzerContro = new byte[3];
                byte_LEDBuzzerContro[0] = Convert.ToByte('2');
                PrintCardNativeRD.LEDBuzzerControl(iRetUD, byte_LEDBuzzerContro, 1000);
                ExitCard();
                PrintCardNativeRD.CommClose(iRetUD);
            }
            else { return -1; }
            // Returns 0 whenever the port opened and both track steps succeeded; the LED/buzzer
            // and eject results are not tested.
            return 0;
        }
        public int CardState()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                StringBuilder str = new StringBuilder();
                // RequestStatus fills the StringBuilder with the status text; the port is closed
                // before that text is examined.
                int iret = PrintCardNativeRD.RequestStatus(iRetUD, str, 5);
                PrintCardNativeRD.CommClose(iRetUD);
                if (iret == Convert.ToInt32(' '))
                {
                    int num = 0;
                    // Maps the status text: "000000" gives -2, "100000" or "000100" give 0, and
                    // any other string gives -10, e.g. "010000" returns -10.
                    switch (str.ToString())
                    {
                        case "000000":
                            num = -2;
                            break;
                        case "100000": num = 0;
                            break;
                        case "000100": num = 0;
                            break;
                        default:
                            num = -10;
                            break;
                    }
                    return num;
                }
                else { return -10; }
            }
            else { return -1; }
        }
    }
}
