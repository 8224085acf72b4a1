/*
 * Drives a card printer and card reader through the native calls in PrintCardNativeSTAR, using
 * integer codes to report results. Every public operation opens the port with the same parameters
 * and, where it checks device state, calls CardState. It then runs one or more native steps and
 * closes the port before returning. Each step's native result maps the same way: 0 continues,
 * 0x9080 becomes -1 and anything else becomes -10. The read and status calls differ, since they
 * accept any result below 0x9000. The receipt-style Print* methods only build text with
 * PrintString and pass it to Print. This places it at PrintCardConfig.PrintPoint, with the
 * orientation set by PrintCardConfig.IsHorizontal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalviZo.Model;
using JalviZo.Common.Helper;
namespace JalviZo.FormUI.Class
{
    public class PrintSTAR_TCP300II : IPrintCardOpera
    {
        private readonly string tChar = " ";
        private int printNumber = 5;

        /// <summary>
        /// Status word passed by ref to every native call, so each call can overwrite it; its value
        /// is never read to decide a result here.
        /// </summary>
        private int iPortStatus = 0;
        /// <summary>
        /// Result of the most recent native call, shared by all methods and overwritten at every
        /// step, so it only means something right after the call that set it.
        /// </summary>
        private int iTCPReturn;

        public int TestPrint()
        {
            // Prints the built-in sample text at position (30, 50).
            return this.TestPrint(30, 50);
        }
        public int TestPrint(int X, int Y)
        {
            string str = string.Empty;
            // Both branches build the same sample text; orientation only changes the flag later
            // passed to SettingPrintChar.
            if (PrintCardConfig.IsHorizontal)
            {
                str += "会员管理系统\r\n" +
                    "--------------------\r\n" +
                        "消费:￥100.00\r\n" +
                        "余额: ￥500.00\r\n" +
                        "日期:" + System.DateTime.Now.ToString("yyyy年MM月dd日") + "\r\n" +
                        "时间:" + System.DateTime.Now.ToString("HH:mm:ss") + "\r\n" +
                        "--------------------\r\n" +
                        "TCP 300II\r\n" +
                        "类别:磁卡[薄卡]\r\n" +
                        "特性:有驱\r\n" +
                        "密码:12个'F'\r\n" +
                        "--------------------";
            }
            else
            {
                str += "会员管理系统\r\n" +
                     "--------------------\r\n" +
                         "消费:￥100.00\r\n" +
                         "余额: ￥500.00\r\n" +
                         "日期:" + System.DateTime.Now.ToString("yyyy年MM月dd日") + "\r\n" +
                         "时间:" + System.DateTime.Now.ToString("HH:mm:ss") + "\r\n" +
                         "--------------------\r\n" +
                         "TCP 300II\r\n" +
                         "类别:磁卡[薄卡]\r\n" +
                         "特性:有驱\r\n" +
                         "密码:12个'F'\r\n" +
                         "--------------------";
            }
            return this.TestPrint(X, Y, str);
        }

        /// <summary>
        /// Sends arbitrary text to the printer: open, clear the print buffer, print at (X, Y), then
        /// discharge and close. Unlike Print, it skips the CardState check.
        /// </summary>
        public int TestPrint(int X, int Y, string content)
        {
            // Only -1 counts as a failed open; any other return value lets the sequence go on.
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            iTCPReturn = PrintCardNativeSTAR.ClrPrtExpBuf(ref iPortStatus, PrintCardNativeSTAR.waitTime);
            // The port is closed before the result is mapped so that every early return leaves it
            // closed.
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            // An empty branch for 0 lets execution fall through to the next step; 0x9080 maps to
            // -1 and every other code maps to -10.
            if (iTCPReturn == 0)
            { }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
            // IsHorizontal is passed as 1 and anything else as 0.
            iTCPReturn = PrintCardNativeSTAR.SettingPrintChar(PrintCardConfig.IsHorizontal ? 1 : 0, X, Y, content,
               ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            if (iTCPReturn == 0)
            { }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
            // Once the text is printed, the method returns 0 whatever this discharge call returns.
            iTCPReturn = PrintCardNativeSTAR.ErasePrintDischarge300(1, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            return 0;
        }

        /// <summary>
        /// Same sequence as TestPrint with content, but it first requires CardState to return 0 and
        /// prints at the configured PrintPoint.
        /// </summary>
        public int Print(string pstr)
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            // CardState codes pass through unchanged, so a caller can receive -2 as well as -1 and
            // -10.
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn;
            }
            iTCPReturn = PrintCardNativeSTAR.ClrPrtExpBuf(ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            if (iTCPReturn == 0)
            { }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
            iTCPReturn = PrintCardNativeSTAR.SettingPrintChar(PrintCardConfig.IsHorizontal ? 1 : 0, PrintCardConfig.PrintPoint.X, PrintCardConfig.PrintPoint.Y, pstr,
               ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            if (iTCPReturn == 0)
            { }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
            iTCPReturn = PrintCardNativeSTAR.ErasePrintDischarge300(1, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            return 0;
        }

        /// <summary>
        /// Runs CardRearSide after a successful state check; the port is closed before the result
        /// is mapped, so all three outcomes leave it closed.
        /// </summary>
        public int InCard()
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn;
            }
            iTCPReturn = PrintCardNativeSTAR.CardRearSide(ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            if (iTCPReturn == 0)
            {
                return 0;
            }
            if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            return -10;
        }

        /// <summary>
        /// Runs DischargeCard with argument 1 after the state check, closing the port before
        /// mapping 0, -1 or -10.
        /// </summary>
        public int ExitCard()
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn;
            }
            iTCPReturn = PrintCardNativeSTAR.DischargeCard(1, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            if (iTCPReturn == 0)
            {
                return 0;
            }
            if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
        }

        /// <summary>
        /// Loads cardID into the track buffer with SettingTrackBuf('9', ...) and then writes it
        /// with WriteTrack('1', 2, ...). It returns 0 only when both native calls return exactly 0.
        /// </summary>
        public int BuildMemberCar(string cardID)
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn;
            }
            // The ASCII round trip replaces each non-ASCII character with '?', so "A1é" is sent as
            // "A1?" with length 3.
            byte[] Bback = System.Text.Encoding.ASCII.GetBytes(cardID);
            StringBuilder sbBuff = new StringBuilder(System.Text.Encoding.ASCII.GetString(Bback));
            int iBuffLen = sbBuff.Length;
            iTCPReturn = PrintCardNativeSTAR.SettingTrackBuf('9', sbBuff, iBuffLen, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            if (iTCPReturn == 0)
            {
            }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
            // The port is closed before mapping so that success and failure both release it.
            iTCPReturn = PrintCardNativeSTAR.WriteTrack('1', 2, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            if (iTCPReturn == 0)
            {
                return 0;
            }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
        }

        /// <summary>
        /// Reads from the card into a 256-byte buffer but discards the data, so this only reports
        /// whether the read succeeded.
        /// </summary>
        public int BuildMemberTest()
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn;
            }

            // An array of 256 default chars encodes to 256 zero bytes, which gives the native read
            // a zeroed buffer of that size.
            byte[] Bback = System.Text.Encoding.ASCII.GetBytes(new char[256]);
            iTCPReturn = PrintCardNativeSTAR.Read('"', Bback, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            // Read results below 0x9000 count as success, unlike the write and print steps, which
            // need exactly 0.
            if (iTCPReturn < 0x9000)
            {
                return 0;
            }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
        }

        /// <summary>
        /// Returns card data as a string, and errors as code strings such as "-1", "-10" or "-2",
        /// so callers must tell them apart from real data.
        /// </summary>
        public string VerifyAndReadPrintCard()
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return "-1";
            }
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn.ToString();
            }

            byte[] Bback = System.Text.Encoding.ASCII.GetBytes(new char[256]);
            iTCPReturn = PrintCardNativeSTAR.Read('"', Bback, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            if (iTCPReturn < 0x9000)
            {
                // The decoded string is always 256 characters long; bytes the read did not fill
                // come back as '\0' characters.
                return System.Text.Encoding.ASCII.GetString(Bback);
            }
            else if (iTCPReturn == 0x9080)
            {
                return "-1";
            }
            else
            {
                return "-10";
            }
        }

        public int PrintOrder(ModelOrderLog order)
        {
            // Each wrapper builds its text with a new PrintString and sends it through Print, so
            // each returns Print's codes.
            return Print(new PrintString().PrintOrder(order));
        }
        public int PrintPayPer(ModelOrderLog order)
        {
            return Print(new PrintString().PrintPayPer(order));
        }
        public int PrintRegister(ModelMemCard memInfo)
        {
            return Print(new PrintString().PrintRegister(memInfo));
        }
        public int PrintRecharge(string cardId, string name, decimal historyMonet, decimal inMoney, decimal giftMoney, decimal curMoney, int point, string level, string time)
        {
            return Print(new PrintString().PrintRecharge(cardId, name, historyMonet, inMoney, giftMoney, curMoney, point, level, time));
        }
        public int PrintPayPerRecharge(ModelRechargeLog rec, List<ModelCardByCount> listCount, ModelMemCard memInfo)
        {
            return Print(new PrintString().PrintPayPerRecharge(rec, listCount, memInfo));
        }
        public int PrintCash(ModelMemCard memInfo, List<ModelExchangLog> exchangList)
        {
            return Print(new PrintString().PrintCash(memInfo, exchangList));
        }

        /// <summary>
        /// Writes an empty track buffer with the same calls as BuildMemberCar. On success it then
        /// runs LEDBuzzerControl and EraseDischarge.
        /// </summary>
        public int PrintCardRecycle()
        {
            iTCPReturn = PrintCardNativeSTAR.OpenCom(
                PrintCardNativeSTAR.bComId, 8, 1, 0, 9600);
            if (iTCPReturn == -1)
            {
                return -1;
            }
            iTCPReturn = this.CardState();
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return iTCPReturn;
            }
            // An empty string gives a zero-length buffer, so iBuffLen is 0.
            byte[] Bback = System.Text.Encoding.ASCII.GetBytes("");
            StringBuilder sbBuff = new StringBuilder(System.Text.Encoding.ASCII.GetString(Bback));
            int iBuffLen = sbBuff.Length;
            iTCPReturn = PrintCardNativeSTAR.SettingTrackBuf('9', sbBuff, iBuffLen, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            if (iTCPReturn == 0)
            {
            }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
            iTCPReturn = PrintCardNativeSTAR.WriteTrack('1', 2, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn != 0)
            {
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
            }
            // After a successful write, the method returns 0 regardless of the LED and erase
            // results, and it closes the port itself on this path.
            if (iTCPReturn == 0)
            {
                var data = new byte[] { (byte)'4', (byte)'2', (byte)'4' };
                iTCPReturn = PrintCardNativeSTAR.LEDBuzzerControl(data, ref iPortStatus, PrintCardNativeSTAR.waitTime);
                PrintCardNativeSTAR.EraseDischarge(1, ref iPortStatus, PrintCardNativeSTAR.waitTime);
                PrintCardNativeSTAR.CloseCom(PrintCardNativeSTAR.bComId);
                return 0;
            }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
        }

        /// <summary>
        /// Reads device status and maps it to 0, -2 or -10, or to -1 for 0x9080. It neither opens
        /// nor closes the port, so callers open it first and close it on a nonzero result, as every
        /// caller here does.
        /// </summary>
        public int CardState()
        {
            int rc = 0;
            byte[] Bback = System.Text.Encoding.ASCII.GetBytes(new char[256]);
            iTCPReturn = PrintCardNativeSTAR.RequestStatus(Bback, ref iPortStatus, PrintCardNativeSTAR.waitTime);
            if (iTCPReturn < 0x9000)
            {
                // The decoded buffer always has 256 characters, so taking the first six cannot
                // throw.
                string sTemp = System.Text.Encoding.ASCII.GetString(Bback).Substring(0, 6);
                // "100000", "010000", "001000" and "000100" give 0, and "200000" and "000000" give
                // -2. "000010" and any other text give -10; for example, "000001" returns -10.
                switch (sTemp)
                {
                    case "200000":
                        rc = -2;
                        break;
                    case "100000":
                        rc = 0;
                        break;
                    case "010000":
                        rc = 0;
                        break;
                    case "001000":
                        rc = 0;
                        break;
                    case "000100":
                        rc = 0;
                        break;
                    case "000010":
                        rc = -10;
                        break;
                    case "000000":
                        rc = -2;
                        break;
                    default:
                        rc = -10;
                        break;
                }
                return rc;
            }
            else if (iTCPReturn == 0x9080)
            {
                return -1;
            }
            else
            {
                return -10;
            }
        }

        public int PrintQuick()
        {
            // Returns 0 without touching the device.
            return 0;
        }
    }
}
