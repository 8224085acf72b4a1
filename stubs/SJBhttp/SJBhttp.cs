// Stand-in for the third-party SJBhttp SMS SDK (SmsOperator, Res), of which FormsSMS/SMS.cs uses
// getInstance and sendMulSms. The real SDK posts to its vendor's gateway; this one posts the same
// fields to the loopback stand-in server (stubs/SoapServer), at the address in JalviZo.ini
// [config] SJBhttpUrl (default http://127.0.0.1:8731/SJBhttp/sendMulSms), and reads back the
// result code (0 = sent).
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using JalviZo.Common;

namespace SJBhttp
{
    /// <summary>
    /// 短信发送结果
    /// </summary>
    public class Res
    {
        public int result;
    }

    /// <summary>
    /// 短信发送
    /// </summary>
    public class SmsOperator
    {
        private static SmsOperator instance = new SmsOperator();

        public static SmsOperator getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 一次发送同一内容到多个号码
        /// </summary>
        public Res sendMulSms(string account, string password, string ext, string content, string[] mobiles)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("account", account);
            values.Add("password", password);
            values.Add("ext", ext);
            values.Add("content", content);
            values.Add("mobiles", string.Join(",", mobiles));
            string url = new INIFile().IniReadValue("config", "SJBhttpUrl");
            using (WebClient client = new WebClient())
            {
                byte[] reply = client.UploadValues(url != "" ? url : "http://127.0.0.1:8731/SJBhttp/sendMulSms", values);
                Res res = new Res();
                res.result = int.Parse(Encoding.UTF8.GetString(reply).Trim());
                return res;
            }
        }
    }
}
