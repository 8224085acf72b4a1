using System.Text;
using System.Runtime.InteropServices;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 荣达 VCP 系列卡片打印机 (VCP-2000D-RS 磁卡, VCP-2010D-RS 射频卡) 驱动接口.
    /// 驱动函数成功时返回空格字符的编码 (32), 其他值为错误.
    /// </summary>
    public class PrintCardNativeRD
    {
        /// <summary>
        /// 打印机驱动DLL
        /// </summary>
        private const string DllName = "RDVCPDll.dll";

        /// <summary>
        /// 端口号 (100 为USB口)
        /// </summary>
        public static int COM_Number = 100;
        /// <summary>
        /// 波特率 (0 为默认)
        /// </summary>
        public static int Baud_Rate = 0;

        /// <summary>
        /// 打开端口
        /// </summary>
        /// <param name="comNumber">端口号</param>
        /// <param name="baudRate">波特率</param>
        /// <returns>端口句柄, 0: 打开失败</returns>
        [DllImport(DllName)]
        public static extern int CommOpen(int comNumber, int baudRate);

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        [DllImport(DllName)]
        public static extern int CommClose(int hCom);

        /// <summary>
        /// 进卡
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int CardInOver(int hCom, int waitTime);

        /// <summary>
        /// 退卡
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="dischargeMethod">退卡方式</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int Dischange(int hCom, int dischargeMethod, int waitTime);

        /// <summary>
        /// 清除打印缓存
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int PrintBufferClear(int hCom, int waitTime);

        /// <summary>
        /// 设置打印字符
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="arrangement">排列方式 (1: 横向, 0: 竖向)</param>
        /// <param name="x">x位置坐标</param>
        /// <param name="y">y位置坐标</param>
        /// <param name="data">打印内容</param>
        /// <param name="dataLen">内容长度 (AdjustStringLength)</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int PrintCharacterDataSetting(int hCom, int arrangement, int x, int y, StringBuilder data, int dataLen, int waitTime);

        /// <summary>
        /// 擦除、打印、退卡
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="erase">1: 擦除卡面</param>
        /// <param name="print">1: 打印缓存内容</param>
        /// <param name="discharge">1: 完成后退卡</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int ErasePrintDischarge(int hCom, int erase, int print, int discharge, int waitTime);

        /// <summary>
        /// 指示灯蜂鸣器控制
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="comdData">指示灯值数组</param>
        /// <param name="waitTime">超时时长</param>
        [DllImport(DllName)]
        public static extern int LEDBuzzerControl(int hCom, byte[] comdData, int waitTime);

        /// <summary>
        /// 获取打印机状态 (6个字符, "100000": 有卡, "000000": 无卡)
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="status">返回的状态</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int RequestStatus(int hCom, StringBuilder status, int waitTime);

        /// <summary>
        /// 读第一磁道
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="trackData">返回的磁道数据 (104字节)</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int FirstTrackRead(int hCom, byte[] trackData, int waitTime);

        /// <summary>
        /// 读第二磁道
        /// </summary>
        [DllImport(DllName)]
        public static extern int SecondTrackRead(int hCom, byte[] trackData, int waitTime);

        /// <summary>
        /// 读第三磁道
        /// </summary>
        [DllImport(DllName)]
        public static extern int ThirdTrackRead(int hCom, byte[] trackData, int waitTime);

        /// <summary>
        /// 设置第二磁道(JIS)的写入数据
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="data">磁道数据</param>
        /// <param name="dataLen">数据长度</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int JISSecondTrackDataSetting(int hCom, StringBuilder data, int dataLen, int waitTime);

        /// <summary>
        /// 设置第三磁道(JIS)的写入数据
        /// </summary>
        [DllImport(DllName)]
        public static extern int JISThirdTrackDataSetting(int hCom, StringBuilder data, int dataLen, int waitTime);

        /// <summary>
        /// 写磁条
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="tracks">写入的磁道 (1: 第一道, 2: 第二道, 4: 第三道)</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int MagneticStripeWrite(int hCom, int tracks, int waitTime);

        /// <summary>
        /// 射频卡: 寻卡并读一个扇区的数据 (3个数据块, 48字节)
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="sector">扇区号</param>
        /// <param name="keyType">密钥类型 (0: A密钥)</param>
        /// <param name="key">扇区密钥 (12个十六进制字符)</param>
        /// <param name="data">返回的扇区数据 (48字节)</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int RfidCardRequestAndReadDataSector(int hCom, int sector, int keyType, StringBuilder key, byte[] data, int waitTime);

        /// <summary>
        /// 射频卡: 寻卡并写一个数据块
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="block">块号 (扇区号 * 4 + 块序号)</param>
        /// <param name="keyType">密钥类型 (0: A密钥)</param>
        /// <param name="key">扇区密钥</param>
        /// <param name="data">写入的数据</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int RfidCardRequestAndWriteData(int hCom, int block, int keyType, StringBuilder key, StringBuilder data, int waitTime);

        /// <summary>
        /// 射频卡: 寻卡并修改扇区密钥
        /// </summary>
        /// <param name="hCom">端口句柄</param>
        /// <param name="sector">扇区号</param>
        /// <param name="keyType">原密钥类型</param>
        /// <param name="key">原密钥</param>
        /// <param name="newKeyType">新密钥类型</param>
        /// <param name="newKey">新密钥</param>
        /// <param name="waitTime">超时时长(秒)</param>
        [DllImport(DllName)]
        public static extern int RfidCardRequestAndWritePassword(int hCom, int sector, int keyType, StringBuilder key, int newKeyType, StringBuilder newKey, int waitTime);

        /// <summary>
        /// 字符串在打印机上的长度: 半角字符占1, 汉字及全角字符占2 (即GBK编码的字节数)
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>长度</returns>
        public static int AdjustStringLength(string str)
        {
            int length = 0;
            foreach (char c in str)
            {
                length += (c < 0x80) ? 1 : 2;
            }
            return length;
        }
    }
}
