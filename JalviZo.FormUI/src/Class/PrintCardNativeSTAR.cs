using System.Text;
using System.Runtime.InteropServices;

namespace JalviZo.FormUI.Class
{
   public  class PrintCardNativeSTAR
    {
        /// <summary>
        /// Port number shared by every caller, with 255 meaning not found yet; setComId overwrites
        /// it once a device answers.
        /// </summary>
        public static byte bComId = 255;//串口ID
        /// <summary>
        /// Default timeout in milliseconds to pass as waitTime to the driver calls.
        /// </summary>
        public static int waitTime = 3000;//默认超时

        /// <summary>
        ///     打开COM口
        /// </summary>
        /// <param name="bComId">COM端口号</param>
        /// <param name="bByteSize">数据位数</param>
        /// <param name="bByteBits">停止位</param>
        /// <param name="bParity">奇偶校验</param>
        /// <param name="dwBaudRate">波特率</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int OpenCom(byte bComId, byte bByteSize, byte bByteBits, byte bParity, int dwBaudRate);

        /// <summary>
        ///  关闭COM口
        /// </summary>
        /// <param name="bComId">COM端口号</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int CloseCom(byte bComId);

        /// <summary>
        /// 复位
        /// </summary>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int ReSet(ref int status, int waitTime);

        /// <summary>
        /// 退卡
        /// </summary>
        /// <param name="dischargeMethod">退卡方式</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int DischargeCard(int dischargeMethod, ref int status, int waitTime);

        /// <summary>
        ///卡正面朝外
        /// </summary>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int CardFrontSide(ref int status, int waitTime);

        /// <summary>
        /// 设置磁编码数据
        /// </summary>
        /// <param name="codeNum">磁道序号</param>
        /// <param name="data">编码内容</param>
        /// <param name="dataLen">数据长度</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int SettingTrackBuf(char codeNum, StringBuilder data, int dataLen, ref int status, int waitTime);


        /// <summary>
        /// 写磁道
        /// </summary>
        /// <param name="codeNum">磁道序号</param>
        /// <param name="trackNum">轨道序号</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int WriteTrack(char codeNum, int trackNum, ref int status, int waitTime);

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="codeNum">磁道序号</param>
        /// <param name="res">返回数组</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int Read(char codeNum, byte[] res, ref int status, int waitTime);

        /// <summary>
        /// 指示灯蜂鸣器控制命令
        /// </summary>
        /// <param name="comdData">指示灯值数组</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int LEDBuzzerControl(byte[] comdData, ref int status, int waitTime);

        /// <summary>
        /// 清除打印缓存
        /// </summary>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int ClrPrtExpBuf(ref int status, int waitTime);


        /// <summary>
        /// 设置打印字符
        /// </summary>
        /// <param name="arrangement">排列方式</param>
        /// <param name="x">x位置坐标</param>
        /// <param name="y">y位置坐标</param>
        /// <param name="data">数据</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int SettingPrintChar(int arrangement, int x, int y, string data, ref int status, int waitTime);


        /// <summary>
        /// 打印退卡
        /// </summary>
        /// <param name="dischargerMethod">退卡方式</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int ErasePrintDischarge300(int dischargerMethod, ref int status, int waitTime);


        /// <summary>
        /// 设置卡背面朝外
        /// </summary>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int CardRearSide(ref int status, int waitTime);

        /// <summary>
        /// 擦写退卡
        /// </summary>
        /// <param name="dischargerMethod">退卡方式</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int EraseDischarge(int dischargerMethod, ref int status, int waitTime);

        /// <summary>
        /// 获取读卡器状态
        /// </summary>
        /// <param name="res">放回值指针</param>
        /// <param name="status">返回读卡器的状态值</param>
        /// <param name="waitTime">超时时长</param>
        /// <returns>　0: 成功，非0: 错误码</returns>
        [DllImport("PCBDll.dll", SetLastError = true)]
        public static extern int RequestStatus(byte[] res, ref int status, int waitTime);

        public static void setComId()
        {
            // Probes ports 0 through 12 in order and keeps the first one where the device answers
            // a reset; the first match wins.
            for (byte i = 0; i <= 12; i++)
            {
                // Each candidate is opened with 8 data bits, 1 stop bit, no parity and 9600 baud,
                // so the device must use these settings to be found.
                int iret = OpenCom(i, 8, 1, 0, 9600);
                if (iret == 0)
                {
                    int status = 0;
                    // A successful open alone proves only that a port exists; the reset with a
                    // 2000 ms timeout checks that the card device answers on it.
                    int iret1 = PrintCardNativeSTAR.ReSet(ref status, 2000);
                    // The port is closed before the result is checked, so it is released whether
                    // or not the device replied; callers reopen it with bComId later.
                    PrintCardNativeSTAR.CloseCom(i);
                    if (iret1 == 0)
                    {
                        //找到设备，保存端口号,结束
                        PrintCardNativeSTAR.bComId = i;
                        break;
                    }
                }
                else
                {
                    // The port is closed even after a failed open, so nothing stays held from a
                    // partly completed attempt.
                    PrintCardNativeSTAR.CloseCom(i);
                }
            }
        
        }


        

        /// <summary>
        /// Turns the driver's non-zero return codes 0x9080 to 0x9084 into readable text; any other
        /// code, including 0, gives the unknown message.
        /// </summary>
        public static string GetErrorMsg(int error)
        {
            string errstr = "";
            switch (error)
            {
                case 0x9080:
                    errstr = "串口错误";
                    break;
                case 0x9081:
                    errstr = "超时";
                    break;
                case 0x9082:
                    errstr = "效验错误";
                    break;
                case 0x9083:
                    errstr = "无效指令";
                    break;
                case 0x9084:
                    errstr = "无效的返回数据";
                    break;
                default:
                    errstr = "未知";
                    break;
            }
            return errstr;
        }
    }
}
