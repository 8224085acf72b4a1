/*
 * Drives an RFID card printer through the same static PrintCardNativeRD wrapper. It prints text on
 * a card, takes a card in, ejects it, writes member data and sector keys, checks a card and reads
 * its number back. Each hardware method resets the shared COM_Number and Baud_Rate to 100 and 0,
 * opens a session with CommOpen and closes it itself. Printing and verification first read sector
 * 0 with the sector-0 key, and a failed read ejects the card and returns -3. BuildMemberCar writes
 * the decrypted SpPassword to block 4 and the card ID to block 8. VerifyAndReadPrintCard later
 * compares sector 1 with that password before returning the contents of sector 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalviZo.Settlement;
using JalviZo.Settlement.Interface;
using JalviZo.Model;
using JalviZo.BLL;
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// Implements IPrintCardOpera for the RFID device. Unlike the magnetic-stripe class, Print runs
    /// its own full sequence instead of delegating to TestPrint, and both print paths check the
    /// card with a sector-0 read first.
    /// </summary>
    public class PrintVCP2010D_RS : IPrintCardOpera
    {
        private int printNumber = 10;
        /// <summary>
        /// 打印机测试打印
        /// </summary>
        /// <returns></returns>
        public int TestPrint()
        {
            // Uses the fixed coordinates 30, 50, unlike Print, which takes PrintPoint from
            // PrintCardConfig.
            return TestPrint(30, 50);
        }
        public int TestPrint(int X, int Y)
        {
            string content = string.Empty;
            // Both branches build the same sample text; orientation reaches the device only as the
            // 1 or 0 flag passed to PrintCharacterDataSetting.
            if (PrintCardConfig.IsHorizontal)//横向
            {
                // Lines are joined with \r\n, and the date and time lines come from DateTime.Now
                // when the string is built.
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
            // COM_Number and Baud_Rate are shared static fields, so they are set again before
            // every CommOpen; a handle of 0 returns -1.
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD == 0)
                return -1;
            int bRetUD;
            byte[] byte_ReadSectorData = new byte[48];
            StringBuilder str_Key = new StringBuilder("<SECTOR0_KEY>");
            // Reading sector 0, block 0 with the sector-0 key gates the print: if the read fails,
            // the card is discharged and -3 is returned, so no text is sent to a card the key does
            // not open.
            bRetUD = PrintCardNativeRD.RfidCardRequestAndReadDataSector(iRetUD, 0, 0, str_Key, byte_ReadSectorData, 3);
            if (bRetUD != Convert.ToInt32(' '))
            {
                PrintCardNativeRD.Dischange(iRetUD, 1, 3);
                PrintCardNativeRD.CommClose(iRetUD);
                return -3;
            }
            // Clear the buffer, load the text, then run ErasePrintDischarge; each step must return
            // 32 before the next runs.
            bRetUD = PrintCardNativeRD.PrintBufferClear(iRetUD, 3);
            if (bRetUD != Convert.ToInt32(' ')) { return -10; }
            // AdjustStringLength gives the length passed together with the text to
            // PrintCharacterDataSetting.
            int len = PrintCardNativeRD.AdjustStringLength(content);
            StringBuilder strContent = new StringBuilder(content);
            bRetUD = PrintCardNativeRD.PrintCharacterDataSetting(iRetUD, PrintCardConfig.IsHorizontal ? 1 : 0, X, Y, strContent, len, 3);
            if (bRetUD != Convert.ToInt32(' ')) { return -10; }
            bRetUD = PrintCardNativeRD.ErasePrintDischarge(iRetUD, 1, 1, 1, 5);
            // The session is closed before the last status is tested, so the final step ends it on
            // both outcomes.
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
            // Repeats TestPrint's sequence with the caller's text and the configured PrintPoint,
            // returning -1 when the port does not open.
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                int bRetUD;
                byte[] byte_ReadSectorData = new byte[48];
                StringBuilder str_Key = new StringBuilder("<SECTOR0_KEY>");
                // The same sector-0 gate as TestPrint: a failed read discharges the card and
                // returns -3 before any printing.
                bRetUD = PrintCardNativeRD.RfidCardRequestAndReadDataSector(iRetUD, 0, 0, str_Key, byte_ReadSectorData, 3);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    PrintCardNativeRD.Dischange(iRetUD, 1, 3);
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -3;
                }
                bRetUD = PrintCardNativeRD.PrintBufferClear(iRetUD, 3);
                if (bRetUD != Convert.ToInt32(' ')) { return -10; }
                int len = PrintCardNativeRD.AdjustStringLength(pstr);
                StringBuilder strContent = new StringBuilder(pstr);
                // The last argument here is 15, where TestPrint passes 3 for the same call.
                bRetUD = PrintCardNativeRD.PrintCharacterDataSetting(iRetUD, PrintCardConfig.IsHorizontal ? 1 : 0, PrintCardConfig.PrintPoint.X, PrintCardConfig.PrintPoint.Y, strContent, len, 15);
                if (bRetUD != Convert.ToInt32(' ')) { return -10; }
                bRetUD = PrintCardNativeRD.ErasePrintDischarge(iRetUD, 1, 1, 1, 5);
                // Once the text is loaded, the method closes the port and returns 0; the
                // ErasePrintDischarge status is not part of the result.
                PrintCardNativeRD.CommClose(iRetUD);
            }
            else { return -1; }
            return 0;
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
                // The port is closed before the result is checked.
                int inRet = PrintCardNativeRD.CardInOver(iRetUD, 3);
                PrintCardNativeRD.CommClose(iRetUD);

                // Unlike the magnetic-stripe class, a failed CardInOver returns -1 here, the same
                // code as a port that would not open.
                if (inRet != Convert.ToInt32(' ')) { return -1; }
                return 0;
            }
            PrintCardNativeRD.CommClose(iRetUD);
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
                // ExitCard opens its own session, independent of any handle a caller holds; the
                // failure paths of the card-writing methods call it before closing their own
                // handle.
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
                // The same fixed key literal is passed to both data writes that follow.
                StringBuilder str = new StringBuilder("FFFFFFFFFFFF");
                StringBuilder str1 = new StringBuilder(JalviZo.Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword));
                // Block 4 receives the decrypted SpPassword; any status other than 32 ejects the
                // card and returns -10.
                int bRetUD = PrintCardNativeRD.RfidCardRequestAndWriteData(iRetUD, 4, 0, str, str1, 10);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    ExitCard();
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -10;
                }
                StringBuilder str2 = new StringBuilder(cardID);
                // Block 8 receives the card ID as given; BuildMemberTest writes an empty string to
                // the same block.
                bRetUD = PrintCardNativeRD.RfidCardRequestAndWriteData(iRetUD, 8, 0, str, str2, 10);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    ExitCard();
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -10;
                }

                StringBuilder str3 = new StringBuilder("FFFFFFFFFFFF");
                StringBuilder str4 = new StringBuilder("<SECTOR1_KEY>");
                // Called on sector 1 with the fixed key literal before the sector-1 key;
                // PrintCardRecycle passes the two keys in the opposite order.
                int bRetUD1 = PrintCardNativeRD.RfidCardRequestAndWritePassword(iRetUD, 1, 0, str3, 0, str4, 10);
                if (bRetUD1 != Convert.ToInt32(' '))
                {
                    ExitCard();
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -10;
                }

                // On success the card is not ejected; only the failure paths do that.
                PrintCardNativeRD.CommClose(iRetUD);
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// 制作测试卡
        /// </summary>
        /// <returns></returns>
        public int BuildMemberTest()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                byte[] byte_ReadSectorData = new byte[48];
                StringBuilder str_Key = new StringBuilder("<SECTOR0_KEY>");
                int blockNum = 0;
                // Same sector-0 gate as printing, except that the discharge call on failure passes
                // 2 as its last argument.
                int bRetUD = PrintCardNativeRD.RfidCardRequestAndReadDataSector(iRetUD, 0, blockNum, str_Key, byte_ReadSectorData, 3);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    PrintCardNativeRD.Dischange(iRetUD, 1, 2);
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -3;
                }

                StringBuilder str = new StringBuilder("FFFFFFFFFFFF");
                StringBuilder str1 = new StringBuilder(JalviZo.Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword));
                // Writes the decrypted password to block 4; a failure here returns -3, while a
                // failure of the block-8 write returns -10.
                int bRetUD1 = PrintCardNativeRD.RfidCardRequestAndWriteData(iRetUD, 4, 0, str, str1, 3);
                if (bRetUD1 != Convert.ToInt32(' '))
                {
                    ExitCard();
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -3;
                }

                // An empty string goes to block 8, where BuildMemberCar stores the card ID.
                StringBuilder str2 = new StringBuilder("");
                bRetUD1 = PrintCardNativeRD.RfidCardRequestAndWriteData(iRetUD, 8, 0, str, str2, 3);
                if (bRetUD1 != Convert.ToInt32(' '))
                {
                    ExitCard();
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -10;
                }

                // Success closes the port without ejecting the card or calling
                // RfidCardRequestAndWritePassword.
                PrintCardNativeRD.CommClose(iRetUD);
                return 0;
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
            // Returns a string: the sector-2 contents on success, "-1" or "-3" as codes, or an
            // empty string when sector 2 cannot be read.
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                byte[] byte_ReadSectorData = new byte[48];
                StringBuilder str_Key = new StringBuilder("<SECTOR0_KEY>");
                // Reads run in order: sector 0 with its key, sector 1 with the sector-1 key, then
                // sector 2 with the fixed key literal; each must succeed before the next.
                int bRetUD = PrintCardNativeRD.RfidCardRequestAndReadDataSector(iRetUD, 0, 0, str_Key, byte_ReadSectorData, 3);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    PrintCardNativeRD.Dischange(iRetUD, 1, 3);
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "-3";
                }
                //第二重密码
                byte[] byte_ReadSectorData1 = new byte[48];
                StringBuilder str_Key1 = new StringBuilder("<SECTOR1_KEY>");
                // A failed sector-1 read discharges the card with 15 as the last argument and
                // returns "-3".
                bRetUD = PrintCardNativeRD.RfidCardRequestAndReadDataSector(iRetUD, 1, 0, str_Key1, byte_ReadSectorData1, 3);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    PrintCardNativeRD.Dischange(iRetUD, 1, 15);
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "-3";
                }

                //将第1扇区的数据，转为字符
                string text1 = System.Text.Encoding.Default.GetString(byte_ReadSectorData1);
                // Only the text before the first NUL is compared, and only the password side is
                // trimmed; e.g. 48 bytes holding "1234" then zeros give "1234", which matches a
                // password that decrypts to " 1234 ".
                string txt1 = text1.Split(new char[] { '\0' })[0];
                string password = JalviZo.Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword).Trim();
                // A mismatch closes the port without ejecting the card and returns "-3".
                if (!txt1.Equals(password))
                {
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "-3";
                }

                byte[] byte_ReadSectorData2 = new byte[48];
                StringBuilder str_Key2 = new StringBuilder("FFFFFFFFFFFF");
                bRetUD = PrintCardNativeRD.RfidCardRequestAndReadDataSector(iRetUD, 2, 0, str_Key2, byte_ReadSectorData2, 3);
                if (bRetUD != Convert.ToInt32(' '))
                {
                    // A failed sector-2 read shows a modal message box, which blocks until
                    // dismissed, then returns an empty string rather than a numeric code.
                    MessageBox.Show("读卡失败,请检查机器和卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PrintCardNativeRD.CommClose(iRetUD);
                    return "";
                }
                PrintCardNativeRD.CommClose(iRetUD);
                // The whole 48-byte buffer is decoded without cutting at the first NUL, so any
                // trailing zero bytes stay in the returned string as '\0' characters.
                return Encoding.Default.GetString(byte_ReadSectorData2);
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
                //写密码                  
                StringBuilder str = new StringBuilder("<SECTOR1_KEY>");
                StringBuilder str3 = new StringBuilder("FFFFFFFFFFFF");
                // Calls RfidCardRequestAndWritePassword on sector 1 with the sector-1 key before
                // the fixed key literal, the reverse of the order in BuildMemberCar.
                int bRetUD1 = PrintCardNativeRD.RfidCardRequestAndWritePassword(iRetUD, 1, 0, str, 0, str3, 5);
                if (bRetUD1 != Convert.ToInt32(' '))
                {
                    ExitCard();
                    PrintCardNativeRD.CommClose(iRetUD);
                    return -10;
                }

                // Only the first of the three bytes is set, to the character '2' (byte 50); the
                // other two stay 0.
                byte[] byte_LEDBuzzerContro = new byte[3];
                byte_LEDBuzzerContro[0] = Convert.ToByte('2');
                PrintCardNativeRD.LEDBuzzerControl(iRetUD, byte_LEDBuzzerContro, 1000);
                // Passes 0 as the third argument where the print paths pass 1; this result and
                // those of the LED and eject calls are not tested.
                PrintCardNativeRD.ErasePrintDischarge(iRetUD, 1, 1, 0, 5);
                ExitCard();
                PrintCardNativeRD.CommClose(iRetUD);
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// 卡状态
        /// </summary>
        /// <returns></returns>
        public int CardState()
        {
            PrintCardNativeRD.COM_Number = 100;
            PrintCardNativeRD.Baud_Rate = 0;
            int iRetUD = PrintCardNativeRD.CommOpen(PrintCardNativeRD.COM_Number, PrintCardNativeRD.Baud_Rate);
            if (iRetUD != 0)
            {
                StringBuilder str = new StringBuilder();
                // The status text is not examined, so the method returns 0 whether or not the port
                // opened.
                PrintCardNativeRD.RequestStatus(iRetUD, str, 5);
            }
            return 0;
        }
    }
}
