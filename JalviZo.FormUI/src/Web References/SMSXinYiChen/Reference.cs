// 短信 Web 服务代理 (添加 Web 引用生成的 SoapHttpClientProtocol 代理, 只留程序调用的方法).
// Url 取自 JalviZo.ini [config] JalviZo_FormUI_SMSXinYiChen_EmsServicesService (Settings 中的同名设置), 没有时为默认的本机地址.
namespace JalviZo.FormUI.SMSXinYiChen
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
    [WebServiceBinding(Name = "EmsServicesServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class EmsServicesService : SoapHttpClientProtocol
    {
        public EmsServicesService()
        {
            string url = new INIFile().IniReadValue("config", "JalviZo_FormUI_SMSXinYiChen_EmsServicesService");
            this.Url = url != "" ? url : "http://127.0.0.1:8731/SMSXinYiChen/EmsServicesService";
        }

        [SoapDocumentMethod("http://tempuri.org/sendSMS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string sendSMS(string enterpriseID, string loginName, string password, string smsId, string subPort, string content, string mobiles, string sendTime)
        {
            object[] results = this.Invoke("sendSMS", new object[] { enterpriseID, loginName, password, smsId, subPort, content, mobiles, sendTime });
            return ((string)(results[0]));
        }
    }
}
