#pragma warning disable 1591

namespace TALNOBEX.Apolo.WsBNMP {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MandadoPrisaoServiceWSSoapBinding", Namespace="http://www.cnj.jus.br/mpws")]
    public partial class MandadoPrisaoServiceWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback enviarMandadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback enviarSituacaoMandadoOperationCompleted;
        
        /// <remarks/>
        public MandadoPrisaoServiceWS() {
            this.Url = global::TALNOBEX.Apolo.Properties.Settings.Default.MandadoPrisaoService;
        }
        
        /// <remarks/>
        public event enviarMandadoCompletedEventHandler enviarMandadoCompleted;
        
        /// <remarks/>
        public event enviarSituacaoMandadoCompletedEventHandler enviarSituacaoMandadoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("enviarMandadoResponse", Namespace="http://www.cnj.jus.br/mpws")]
        public enviarMandadoResponse enviarMandado([System.Xml.Serialization.XmlElementAttribute("enviarMandado", Namespace="http://www.cnj.jus.br/mpws")] enviarMandado enviarMandado1) {
            object[] results = this.Invoke("enviarMandado", new object[] {
                        enviarMandado1});
            return ((enviarMandadoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void enviarMandadoAsync(enviarMandado enviarMandado1) {
            this.enviarMandadoAsync(enviarMandado1, null);
        }
        
        /// <remarks/>
        public void enviarMandadoAsync(enviarMandado enviarMandado1, object userState) {
            if ((this.enviarMandadoOperationCompleted == null)) {
                this.enviarMandadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnenviarMandadoOperationCompleted);
            }
            this.InvokeAsync("enviarMandado", new object[] {
                        enviarMandado1}, this.enviarMandadoOperationCompleted, userState);
        }
        
        private void OnenviarMandadoOperationCompleted(object arg) {
            if ((this.enviarMandadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enviarMandadoCompleted(this, new enviarMandadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("enviarSituacaoMandadoResponse", Namespace="http://www.cnj.jus.br/mpws")]
        public enviarSituacaoMandadoResponse enviarSituacaoMandado([System.Xml.Serialization.XmlElementAttribute("enviarSituacaoMandado", Namespace="http://www.cnj.jus.br/mpws")] enviarSituacaoMandado enviarSituacaoMandado1) {
            object[] results = this.Invoke("enviarSituacaoMandado", new object[] {
                        enviarSituacaoMandado1});
            return ((enviarSituacaoMandadoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void enviarSituacaoMandadoAsync(enviarSituacaoMandado enviarSituacaoMandado1) {
            this.enviarSituacaoMandadoAsync(enviarSituacaoMandado1, null);
        }
        
        /// <remarks/>
        public void enviarSituacaoMandadoAsync(enviarSituacaoMandado enviarSituacaoMandado1, object userState) {
            if ((this.enviarSituacaoMandadoOperationCompleted == null)) {
                this.enviarSituacaoMandadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnenviarSituacaoMandadoOperationCompleted);
            }
            this.InvokeAsync("enviarSituacaoMandado", new object[] {
                        enviarSituacaoMandado1}, this.enviarSituacaoMandadoOperationCompleted, userState);
        }
        
        private void OnenviarSituacaoMandadoOperationCompleted(object arg) {
            if ((this.enviarSituacaoMandadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enviarSituacaoMandadoCompleted(this, new enviarSituacaoMandadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class detalharMandadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal detalharMandadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public detalharMandadoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((detalharMandadoResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class enviarMandadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal enviarMandadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public enviarMandadoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((enviarMandadoResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class enviarSituacaoMandadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal enviarSituacaoMandadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public enviarSituacaoMandadoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((enviarSituacaoMandadoResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pesquisarMandadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal pesquisarMandadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public pesquisarMandadosResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((pesquisarMandadosResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal pingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class recuperarInformacoesMandadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal recuperarInformacoesMandadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class cabecalhoMandadoPrisao {
        
        private string numeroMandadoField;
        
        private string numeroProcessoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandado {
            get {
                return this.numeroMandadoField;
            }
            set {
                this.numeroMandadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcesso {
            get {
                return this.numeroProcessoField;
            }
            set {
                this.numeroProcessoField = value;
            }
        }
    }
}

#pragma warning restore 1591
