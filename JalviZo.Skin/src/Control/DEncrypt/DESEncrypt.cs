/*
 * Encrypts text with DES and returns the ciphertext as uppercase hexadecimal, and turns such hex
 * back into text. Both methods create a new provider, set key and IV from the same eight-character
 * constant, and pass the bytes through a CryptoStream into a MemoryStream. As a result, only
 * strings produced by Encrypt decrypt correctly.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JalviZo.Skin.Control.DEncrypt
{
    /// <summary>
    /// DES加密/解密类 (CBC, PKCS7, 密文为大写十六进制字符串)
    /// </summary>
    public class DESEncrypt
    {
        /// <summary>
        /// 密钥, 同时用作向量 (8个字节)
        /// </summary>
        private const string sKey = "JvZ#2013";

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="Text">明文</param>
        /// <returns>十六进制密文</returns>
        public static string Encrypt(string Text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputByteArray = Encoding.UTF8.GetBytes(Text);
                // ASCII gives one byte per character, so the eight-character constant yields the
                // 8-byte key DES requires.
                des.Key = Encoding.ASCII.GetBytes(sKey);
                des.IV = Encoding.ASCII.GetBytes(sKey);
                MemoryStream ms = new MemoryStream();
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // FlushFinalBlock writes the padded last block, so a 5-byte input becomes 8
                    // bytes, or 16 hex characters.
                    cs.FlushFinalBlock();
                }
                StringBuilder ret = new StringBuilder();
                foreach (byte b in ms.ToArray())
                {
                    // X2 writes each byte as two uppercase digits, for example 10 as "0A", so the
                    // output is always twice the ciphertext length.
                    ret.AppendFormat("{0:X2}", b);
                }
                return ret.ToString();
            }
        }

        /// <summary>
        /// 解密. Text that is not a ciphertext of Encrypt throws (FormatException,
        /// ArgumentOutOfRangeException or CryptographicException); callers catch it.
        /// </summary>
        /// <param name="Text">十六进制密文</param>
        /// <returns>明文</returns>
        public static string Decrypt(string Text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputByteArray = new byte[(Text.Length + 1) / 2];
                for (int x = 0; x < inputByteArray.Length; x++)
                {
                    // Each pair is parsed in base 16, so lowercase hex is accepted as well.
                    inputByteArray[x] = Convert.ToByte(Text.Substring(x * 2, 2), 16);
                }
                des.Key = Encoding.ASCII.GetBytes(sKey);
                des.IV = Encoding.ASCII.GetBytes(sKey);
                MemoryStream ms = new MemoryStream();
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // Here FlushFinalBlock checks and strips the padding; a wrong key or altered
                    // text makes it throw.
                    cs.FlushFinalBlock();
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
