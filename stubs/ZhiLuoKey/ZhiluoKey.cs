// Stand-in for the third-party ZhiLuoKey library, which checks a USB key dongle these machines lack.
// It is a machine without the key: every check answers "no key" (a nonzero result code).
using System;

namespace ZhiLuoKey
{
    public class ZhiluoKey
    {
        /// <summary>
        /// 未找到加密锁
        /// </summary>
        public const int NoKey = -1;

        /// <summary>
        /// 检查加密锁
        /// </summary>
        /// <param name="keyString">程序的加密锁字符串</param>
        /// <returns>0:加密锁相符;其它:错误码 (这里总是 NoKey)</returns>
        public int CheckSoftKey(string keyString)
        {
            return NoKey;
        }
    }
}
