namespace INT.UPSYS.UpdateService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class BackInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal BackInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.6.81.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RequestUpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal RequestUpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
