using System.Xml.Serialization;

namespace TALNOBEX.Apolo.WsDelegacia
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void WsatualizarinqueritoCompletedEventHandler(object sender, WsatualizarinqueritoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void WslistabensCompletedEventHandler(object sender, WslistabensCompletedEventArgs e);
}
