#pragma warning disable 1591

namespace Client.Exp.ShareClass.SearchThirdExpressInfo1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void SearchThirdExpressInfoCompletedEventHandler(object sender, SearchThirdExpressInfoCompletedEventArgs e);
}

#pragma warning restore 1591
