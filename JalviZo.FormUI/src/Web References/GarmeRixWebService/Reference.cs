// 软件更新/广告 Web 服务代理 (添加 Web 引用生成的 SoapHttpClientProtocol 代理, 只留 SoftWebService 调用的方法).
// Url 取自 JalviZo.ini [config] JalviZo_FormUI_GarmeRixWebService_Service (Settings 中的同名设置), 没有时为默认的本机地址.
namespace JalviZo.FormUI.GarmeRixWebService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using JalviZo.Common;

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class Service : SoapHttpClientProtocol
    {
        private GarmeRixSoapHander garmeRixSoapHanderValueField;

        public Service()
        {
            string url = new INIFile().IniReadValue("config", "JalviZo_FormUI_GarmeRixWebService_Service");
            this.Url = url != "" ? url : "http://127.0.0.1:8731/GarmeRixWebService/Service.asmx";
        }

        public GarmeRixSoapHander GarmeRixSoapHanderValue
        {
            get
            {
                return this.garmeRixSoapHanderValueField;
            }
            set
            {
                this.garmeRixSoapHanderValueField = value;
            }
        }

        [SoapHeader("GarmeRixSoapHanderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersion(string versionName)
        {
            object[] results = this.Invoke("GetVersion", new object[] { versionName });
            return ((string)(results[0]));
        }

        [SoapHeader("GarmeRixSoapHanderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetUpdateFileByVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetUpdateFileByVersion(string versionName, string version)
        {
            object[] results = this.Invoke("GetUpdateFileByVersion", new object[] { versionName, version });
            return ((string[])(results[0]));
        }

        [SoapHeader("GarmeRixSoapHanderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetAdMsg", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAdMsg(string versionName)
        {
            object[] results = this.Invoke("GetAdMsg", new object[] { versionName });
            return ((string)(results[0]));
        }

        [SoapHeader("GarmeRixSoapHanderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetSoftTryInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSoftTryInfo(string softName, string macAddress)
        {
            object[] results = this.Invoke("GetSoftTryInfo", new object[] { softName, macAddress });
            return ((string)(results[0]));
        }
    }

    /// <summary>
    /// SOAP 头: 调用更新服务的用户名和密码
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public partial class GarmeRixSoapHander : SoapHeader
    {
        private string userNameField;

        private string userPwdField;

        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        public string UserPwd
        {
            get
            {
                return this.userPwdField;
            }
            set
            {
                this.userPwdField = value;
            }
        }
    }
}
