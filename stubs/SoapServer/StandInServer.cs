// Stand-in for the SMS gateways and the update/ads web service that the program's SOAP proxies
// (008 src/Web References) and the SJBhttp SDK stand-in call. It listens on 127.0.0.1 only and
// answers each call from what it is sent:
// - SMS sends (mt, SendMessage, sendSMS, SJBhttp sendMulSms): the SMS is appended to
//   <dataDir>/sms.txt as "time<TAB>service<TAB>mobiles<TAB>content"; the answer is the gateway's
//   success code (Result 0 / "Success" / 0), or its "content empty" / "number empty" code.
// - GetVersion: the version the server was started with. GetUpdateFileByVersion: the files in
//   <dataDir>/update/ when the caller's version differs from it (served by GET /update/<name>).
//   GetAdMsg: <dataDir>/admsg.xml if present. GetSoftTryInfo: "" (it keeps no trial records).
// The service is the first part of the URL path (SMSWebService, SMSNew, SMSYiMei, SMSXinYiChen,
// SMSChengdu, GarmeRixWebService, SJBhttp).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace SoapServer
{
    public class StandInServer
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string dataDir;
        private readonly string version;
        private int smsCount;

        public StandInServer(int port, string dataDir, string version)
        {
            this.dataDir = Path.GetFullPath(dataDir);
            this.version = version ?? "";
            Prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        /// <summary>
        /// 记录短信的文件
        /// </summary>
        public string SmsFile
        {
            get { return Path.Combine(dataDir, "sms.txt"); }
        }

        public void Start()
        {
            Directory.CreateDirectory(dataDir);
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Reply(context, 500, "text/plain; charset=utf-8", ex.Message);
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            string service = path[0];
            if (request.HttpMethod == "GET" && service == "update" && path.Length == 2)
            {
                string file = Path.Combine(dataDir, "update", Path.GetFileName(path[1]));
                if (File.Exists(file))
                {
                    Reply(context, 200, "application/octet-stream", File.ReadAllBytes(file));
                }
                else
                {
                    Reply(context, 404, "text/plain", "");
                }
                return;
            }
            if (service == "SJBhttp")
            {
                NameValueCollection form;
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8);
                }
                Reply(context, 200, "text/plain; charset=utf-8", SmsCode(service, form["mobiles"], form["content"]).ToString());
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(request.InputStream);
            XmlElement call = null;
            foreach (XmlNode node in doc.GetElementsByTagName("Body", SoapNs)[0].ChildNodes)
            {
                if (node is XmlElement)
                {
                    call = (XmlElement)node;
                    break;
                }
            }
            Dictionary<string, string> args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string mobiles = null;
            foreach (XmlNode node in call.ChildNodes)
            {
                if (node is XmlElement)
                {
                    args[node.LocalName] = node.InnerText;
                    if (mobiles == null && node.LocalName.StartsWith("mobile", StringComparison.OrdinalIgnoreCase))
                    {
                        mobiles = node.InnerText;
                    }
                }
            }
            string method = call.LocalName;
            string content;
            args.TryGetValue("content", out content);

            switch (service + "/" + method)
            {
                case "SMSWebService/mt":
                case "SMSNew/mt":
                case "SMSYiMei/SendMessage":
                case "SMSXinYiChen/sendSMS":
                    {
                        // 结果代码: 0 成功, 6 内容为空, 7 号码为空 (FormsSMS.SMS.GetResultMean 的代码)
                        int code = SmsCode(service, mobiles, content);
                        string result = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Response><Result>" + code + "</Result>"
                            + (code == 0 ? "<SmsId>" + smsCount + "</SmsId>" : "") + "</Response>";
                        SoapReply(context, call, result);
                        return;
                    }
                case "SMSChengdu/sendSMS":
                    SoapReply(context, call, SmsCode(service, mobiles, content) == 0 ? "Success" : "Failure");
                    return;
                case "GarmeRixWebService/GetVersion":
                    SoapReply(context, call, version);
                    return;
                case "GarmeRixWebService/GetUpdateFileByVersion":
                    SoapReply(context, call, UpdateFiles(args["version"]));
                    return;
                case "GarmeRixWebService/GetAdMsg":
                    string adFile = Path.Combine(dataDir, "admsg.xml");
                    SoapReply(context, call, File.Exists(adFile) ? File.ReadAllText(adFile, Encoding.UTF8) : "");
                    return;
                case "GarmeRixWebService/GetSoftTryInfo":
                    SoapReply(context, call, "");
                    return;
            }
            Fault(context, "No such operation: " + service + "/" + method);
        }

        /// <summary>
        /// 记录一条短信, 返回结果代码: 0 成功, 6 内容为空, 7 号码为空
        /// </summary>
        private int SmsCode(string service, string mobiles, string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return 6;
            }
            if (string.IsNullOrEmpty(mobiles))
            {
                return 7;
            }
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + service + "\t" + mobiles + "\t"
                + content.Replace("\r", "\\r").Replace("\n", "\\n") + Environment.NewLine;
            File.AppendAllText(SmsFile, line, new UTF8Encoding(false));
            smsCount++;
            return 0;
        }

        /// <summary>
        /// 更新文件列表 (item 节点) 和版本说明; 调用者已是最新版本时都为空
        /// </summary>
        private string[] UpdateFiles(string callerVersion)
        {
            string folder = Path.Combine(dataDir, "update");
            if (version == "" || version == callerVersion || !Directory.Exists(folder))
            {
                return new string[] { "", "" };
            }
            StringBuilder items = new StringBuilder();
            foreach (string file in Directory.GetFiles(folder))
            {
                string name = Path.GetFileName(file);
                items.Append("<item FileName=\"/update/" + SecurityElement.Escape(name) + "\" LocalPath=\"" + SecurityElement.Escape(name) + "\" />");
            }
            return new string[] { items.ToString(), items.Length == 0 ? "" : version };
        }

        private static void SoapReply(HttpListenerContext context, XmlElement call, object result)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement(call.LocalName + "Response", call.NamespaceURI);
                w.WriteStartElement(call.LocalName + "Result", call.NamespaceURI);
                if (result is string[])
                {
                    foreach (string s in (string[])result)
                    {
                        w.WriteElementString("string", call.NamespaceURI, s);
                    }
                }
                else
                {
                    w.WriteString((string)result);
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            Reply(context, 200, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb);
        }

        private static void Fault(HttpListenerContext context, string message)
        {
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault>"
                + "<faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring>"
                + "</soap:Fault></soap:Body></soap:Envelope>";
            Reply(context, 500, "text/xml; charset=utf-8", xml);
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string body)
        {
            Reply(context, status, contentType, new UTF8Encoding(false).GetBytes(body));
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
