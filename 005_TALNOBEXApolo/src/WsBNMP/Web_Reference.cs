#pragma warning disable 1591

namespace TALNOBEX.Apolo.WsBNMP {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pesquisaMandadosRetorno {
        
        private cabecalhoMandadoPrisao[] cabecalhosMandadoPrisaoField;
        
        private identificacaoPendencia[] identificacaoPendenciasField;
        
        private int totalLinhasField;
        
        [System.Xml.Serialization.XmlElementAttribute("cabecalhosMandadoPrisao", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public cabecalhoMandadoPrisao[] cabecalhosMandadoPrisao {
            get {
                return this.cabecalhosMandadoPrisaoField;
            }
            set {
                this.cabecalhosMandadoPrisaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("identificacaoPendencias", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public identificacaoPendencia[] identificacaoPendencias {
            get {
                return this.identificacaoPendenciasField;
            }
            set {
                this.identificacaoPendenciasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalLinhas {
            get {
                return this.totalLinhasField;
            }
            set {
                this.totalLinhasField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class identificacaoPendencia {
        
        private string codigoPendenciaField;
        
        private string descricaoPendenciaField;
        
        private tipoIdentificacaoPendencia tipoIdentificacaoPendenciaField;
        
        private bool tipoIdentificacaoPendenciaFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codigoPendencia {
            get {
                return this.codigoPendenciaField;
            }
            set {
                this.codigoPendenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descricaoPendencia {
            get {
                return this.descricaoPendenciaField;
            }
            set {
                this.descricaoPendenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoIdentificacaoPendencia tipoIdentificacaoPendencia {
            get {
                return this.tipoIdentificacaoPendenciaField;
            }
            set {
                this.tipoIdentificacaoPendenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoIdentificacaoPendenciaSpecified {
            get {
                return this.tipoIdentificacaoPendenciaFieldSpecified;
            }
            set {
                this.tipoIdentificacaoPendenciaFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pesquisarMandadosResponse {
        
        private pesquisaMandadosRetorno returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pesquisaMandadosRetorno @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class orgao {
        
        private string jField;
        
        private string trField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string j {
            get {
                return this.jField;
            }
            set {
                this.jField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TR {
            get {
                return this.trField;
            }
            set {
                this.trField = value;
            }
        }
    }
}

#pragma warning restore 1591
