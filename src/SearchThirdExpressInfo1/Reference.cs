namespace Client.Exp.ShareClass.SearchThirdExpressInfo1 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SearchThirdExpressInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service() {
            this.Url = global::Client.Exp.ShareClass.Properties.Settings.Default.Client_Exp_ShareClass_SearchThirdExpressInfo_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SearchThirdExpressInfoCompletedEventHandler SearchThirdExpressInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchThirdExpressInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContentData[] SearchThirdExpressInfo(string WorkCode, string ExpressType, string VerificationCode) {
            object[] results = this.Invoke("SearchThirdExpressInfo", new object[] {
                        WorkCode,
                        ExpressType,
                        VerificationCode});
            return ((ContentData[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchThirdExpressInfoAsync(string WorkCode, string ExpressType, string VerificationCode) {
            this.SearchThirdExpressInfoAsync(WorkCode, ExpressType, VerificationCode, null);
        }
        
        /// <remarks/>
        public void SearchThirdExpressInfoAsync(string WorkCode, string ExpressType, string VerificationCode, object userState) {
            if ((this.SearchThirdExpressInfoOperationCompleted == null)) {
                this.SearchThirdExpressInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchThirdExpressInfoOperationCompleted);
            }
            this.InvokeAsync("SearchThirdExpressInfo", new object[] {
                        WorkCode,
                        ExpressType,
                        VerificationCode}, this.SearchThirdExpressInfoOperationCompleted, userState);
        }
        
        private void OnSearchThirdExpressInfoOperationCompleted(object arg) {
            if ((this.SearchThirdExpressInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchThirdExpressInfoCompleted(this, new SearchThirdExpressInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ContentData {
        
        private string timeField;
        
        private string contextField;
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public string context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
    }
}
