namespace INT.UPSYS.UpdateService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    public delegate void BackInformationCompletedEventHandler(object sender, BackInformationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    public delegate void RequestUpdateCompletedEventHandler(object sender, RequestUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    public delegate void UpdateStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
