// 短信 Web 服务代理 (添加 Web 引用生成的 SoapHttpClientProtocol 代理, 只留程序调用的方法).
// Url 取自 JalviZo.ini [config] JalviZo_FormUI_SMSWebService_WebService (Settings 中的同名设置), 没有时为默认的本机地址.
namespace JalviZo.FormUI.SMSWebService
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
    [WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class WebService : SoapHttpClientProtocol
    {
        public WebService()
        {
            string url = new INIFile().IniReadValue("config", "JalviZo_FormUI_SMSWebService_WebService");
            this.Url = url != "" ? url : "http://127.0.0.1:8731/SMSWebService/WebService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/mt", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string mt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid)
        {
            object[] results = this.Invoke("mt", new object[] { sn, pwd, mobile, content, ext, stime, rrid });
            return ((string)(results[0]));
        }
    }
}
