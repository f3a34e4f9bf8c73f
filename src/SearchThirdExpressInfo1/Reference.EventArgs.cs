// The event arguments of the generated proxy of web reference SearchThirdExpressInfo1.
#pragma warning disable 1591

namespace Client.Exp.ShareClass.SearchThirdExpressInfo1 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SearchThirdExpressInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SearchThirdExpressInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ContentData[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ContentData[])(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
