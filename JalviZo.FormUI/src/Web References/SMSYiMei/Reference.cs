// 短信 Web 服务代理 (添加 Web 引用生成的 SoapHttpClientProtocol 代理, 只留程序调用的方法).
// Url 取自 JalviZo.ini [config] JalviZo_FormUI_SMSYiMei_SmsService (Settings 中的同名设置), 没有时为默认的本机地址.
namespace JalviZo.FormUI.SMSYiMei
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using JalviZo.Common;

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "SmsServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class SmsService : SoapHttpClientProtocol
    {
        public SmsService()
        {
            string url = new INIFile().IniReadValue("config", "JalviZo_FormUI_SMSYiMei_SmsService");
            this.Url = url != "" ? url : "http://127.0.0.1:8731/SMSYiMei/SmsService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/SendMessage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendMessage(int type, string enterpriseID, string account, string mobileList, string content, string sendTime)
        {
            object[] results = this.Invoke("SendMessage", new object[] { type, enterpriseID, account, mobileList, content, sendTime });
            return ((string)(results[0]));
        }
    }
}
