using System;

namespace JalviZo.Skin.Control.DEncrypt
{
    /// <summary>
    /// DES加密/解密类的另一个名字, 同 DESEncrypt (转给 DESEncrypt, 不另有算法)
    /// </summary>
    public class DEncrypt
    {
        /// <summary>
        /// 解密, 同 DESEncrypt.Decrypt
        /// </summary>
        /// <param name="Text">十六进制密文</param>
        /// <returns>明文</returns>
        public static string Decrypt(string Text)
        {
            return DESEncrypt.Decrypt(Text);
        }
    }
}
