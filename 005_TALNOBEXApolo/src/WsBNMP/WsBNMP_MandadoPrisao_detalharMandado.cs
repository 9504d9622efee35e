namespace TALNOBEX.Apolo.WsBNMP {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class mandadoPrisao {
        
        private string dataMandadoField;
        
        private string numeroMandadoField;
        
        private string numeroMandadoAnteriorField;
        
        private tipoSituacaoMandado tipoSituacaoField;
        
        private bool tipoSituacaoFieldSpecified;
        
        private processoMandadoPrisao processoField;
        
        private tipoMagistradoMandado tipoMagistradoField;
        
        private bool tipoMagistradoFieldSpecified;
        
        private string nomeMagistradoField;
        
        private pessoa pessoaField;
        
        private tipoPrisaoMandado tipoPrisaoField;
        
        private bool tipoPrisaoFieldSpecified;
        
        private int prazoField;
        
        private bool prazoFieldSpecified;
        
        private bool recapturaField;
        
        private bool recapturaFieldSpecified;
        
        private string sinteseDecisaoField;
        
        private string penaImpostaField;
        
        private string regimeCumprimentoPenaField;
        
        private string dataValidadeField;
        
        private int diaDelitoField;
        
        private bool diaDelitoFieldSpecified;
        
        private int mesDelitoField;
        
        private bool mesDelitoFieldSpecified;
        
        private int anoDelitoField;
        
        private bool anoDelitoFieldSpecified;
        
        private string assuntoDelitoAlvaraField;
        
        private double valorFiancaField;
        
        private bool valorFiancaFieldSpecified;
        
        private orgaoJulgadorMandado orgaoJulgadorField;
        
        private procedimentoOrigem[] procedimentosOrigemField;

        private string tipoSituacaoMandadoDescricaoField;

        private string tipoMagistradoMandadoDescricaoField;

        private string tipoPrisaoDescricaoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataMandado {
            get {
                return this.dataMandadoField;
            }
            set {
                this.dataMandadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandado {
            get {
                return this.numeroMandadoField;
            }
            set {
                this.numeroMandadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandadoAnterior {
            get {
                return this.numeroMandadoAnteriorField;
            }
            set {
                this.numeroMandadoAnteriorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoSituacaoMandado tipoSituacao {
            get {
                return this.tipoSituacaoField;
            }
            set {
                this.tipoSituacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSituacaoSpecified {
            get {
                return this.tipoSituacaoFieldSpecified;
            }
            set {
                this.tipoSituacaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public processoMandadoPrisao processo {
            get {
                return this.processoField;
            }
            set {
                this.processoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoMagistradoMandado tipoMagistrado {
            get {
                return this.tipoMagistradoField;
            }
            set {
                this.tipoMagistradoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoMagistradoSpecified {
            get {
                return this.tipoMagistradoFieldSpecified;
            }
            set {
                this.tipoMagistradoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nomeMagistrado {
            get {
                return this.nomeMagistradoField;
            }
            set {
                this.nomeMagistradoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pessoa pessoa {
            get {
                return this.pessoaField;
            }
            set {
                this.pessoaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoPrisaoMandado tipoPrisao {
            get {
                return this.tipoPrisaoField;
            }
            set {
                this.tipoPrisaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoPrisaoSpecified {
            get {
                return this.tipoPrisaoFieldSpecified;
            }
            set {
                this.tipoPrisaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int prazo {
            get {
                return this.prazoField;
            }
            set {
                this.prazoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prazoSpecified {
            get {
                return this.prazoFieldSpecified;
            }
            set {
                this.prazoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool recaptura {
            get {
                return this.recapturaField;
            }
            set {
                this.recapturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recapturaSpecified {
            get {
                return this.recapturaFieldSpecified;
            }
            set {
                this.recapturaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sinteseDecisao {
            get {
                return this.sinteseDecisaoField;
            }
            set {
                this.sinteseDecisaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string penaImposta {
            get {
                return this.penaImpostaField;
            }
            set {
                this.penaImpostaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regimeCumprimentoPena {
            get {
                return this.regimeCumprimentoPenaField;
            }
            set {
                this.regimeCumprimentoPenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataValidade {
            get {
                return this.dataValidadeField;
            }
            set {
                this.dataValidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int diaDelito {
            get {
                return this.diaDelitoField;
            }
            set {
                this.diaDelitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diaDelitoSpecified {
            get {
                return this.diaDelitoFieldSpecified;
            }
            set {
                this.diaDelitoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int mesDelito {
            get {
                return this.mesDelitoField;
            }
            set {
                this.mesDelitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mesDelitoSpecified {
            get {
                return this.mesDelitoFieldSpecified;
            }
            set {
                this.mesDelitoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int anoDelito {
            get {
                return this.anoDelitoField;
            }
            set {
                this.anoDelitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anoDelitoSpecified {
            get {
                return this.anoDelitoFieldSpecified;
            }
            set {
                this.anoDelitoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string assuntoDelitoAlvara {
            get {
                return this.assuntoDelitoAlvaraField;
            }
            set {
                this.assuntoDelitoAlvaraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double valorFianca {
            get {
                return this.valorFiancaField;
            }
            set {
                this.valorFiancaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorFiancaSpecified {
            get {
                return this.valorFiancaFieldSpecified;
            }
            set {
                this.valorFiancaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orgaoJulgadorMandado orgaoJulgador {
            get {
                return this.orgaoJulgadorField;
            }
            set {
                this.orgaoJulgadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("procedimentosOrigem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public procedimentoOrigem[] procedimentosOrigem {
            get {
                return this.procedimentosOrigemField;
            }
            set {
                this.procedimentosOrigemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoSituacaoMandadoDescricao {
            get {
                return this.tipoSituacaoMandadoDescricaoField;
            }
            set {
                this.tipoSituacaoMandadoDescricaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoMagistradoMandadoDescricao {
            get {
                return this.tipoMagistradoMandadoDescricaoField;
            }
            set {
                this.tipoMagistradoMandadoDescricaoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoPrisaoDescricao {
            get {
                return this.tipoPrisaoDescricaoField;
            }
            set {
                this.tipoPrisaoDescricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class processoMandadoPrisao {
        
        private assunto[] assuntosField;
        
        private classeProcessual classeProcessualField;
        
        private System.Nullable<long>[] codigoAssuntosField;
        
        private long codigoClasseProcesualField;
        
        private bool codigoClasseProcesualFieldSpecified;
        
        private string numeroProcessoR65Field;
        
        [System.Xml.Serialization.XmlElementAttribute("assuntos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public assunto[] assuntos {
            get {
                return this.assuntosField;
            }
            set {
                this.assuntosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public classeProcessual classeProcessual {
            get {
                return this.classeProcessualField;
            }
            set {
                this.classeProcessualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("codigoAssuntos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<long>[] codigoAssuntos {
            get {
                return this.codigoAssuntosField;
            }
            set {
                this.codigoAssuntosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long codigoClasseProcesual {
            get {
                return this.codigoClasseProcesualField;
            }
            set {
                this.codigoClasseProcesualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codigoClasseProcesualSpecified {
            get {
                return this.codigoClasseProcesualFieldSpecified;
            }
            set {
                this.codigoClasseProcesualFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcessoR65 {
            get {
                return this.numeroProcessoR65Field;
            }
            set {
                this.numeroProcessoR65Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class assunto {
        
        private long codigoAssuntoField;
        
        private bool codigoAssuntoFieldSpecified;
        
        private string descricaoAssuntoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long codigoAssunto {
            get {
                return this.codigoAssuntoField;
            }
            set {
                this.codigoAssuntoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codigoAssuntoSpecified {
            get {
                return this.codigoAssuntoFieldSpecified;
            }
            set {
                this.codigoAssuntoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descricaoAssunto {
            get {
                return this.descricaoAssuntoField;
            }
            set {
                this.descricaoAssuntoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class classeProcessual {
        
        private long codigoClasseProcessualField;
        
        private bool codigoClasseProcessualFieldSpecified;
        
        private string descricaoClasseProcessualField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long codigoClasseProcessual {
            get {
                return this.codigoClasseProcessualField;
            }
            set {
                this.codigoClasseProcessualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codigoClasseProcessualSpecified {
            get {
                return this.codigoClasseProcessualFieldSpecified;
            }
            set {
                this.codigoClasseProcessualFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descricaoClasseProcessual {
            get {
                return this.descricaoClasseProcessualField;
            }
            set {
                this.descricaoClasseProcessualField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class pessoa {
        
        private string[] alcunhasField;
        
        private aspectoFisicoPessoa[] aspectosFisicosField;
        
        private string[] datasNascimentoField;
        
        private documentoPessoa[] documentosField;
        
        private enderecoPessoa[] enderecosField;
        
        private byte[][] fotografiasField;
        
        private string[] genitorasField;
        
        private string[] genitoresField;
        
        private string[] nacionalidadesField;
        
        private string[] naturalidadesField;
        
        private string[] nomesField;
        
        private string observacaoField;

        private string[] profissoesField;

        private System.Nullable<tipoSexoPessoa>[] sexosField;

        private string tipoSexoPessoaDescricaoField;

        [System.Xml.Serialization.XmlElementAttribute("alcunhas", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] alcunhas {
            get {
                return this.alcunhasField;
            }
            set {
                this.alcunhasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aspectosFisicos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public aspectoFisicoPessoa[] aspectosFisicos {
            get {
                return this.aspectosFisicosField;
            }
            set {
                this.aspectosFisicosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datasNascimento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] datasNascimento {
            get {
                return this.datasNascimentoField;
            }
            set {
                this.datasNascimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("documentos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public documentoPessoa[] documentos {
            get {
                return this.documentosField;
            }
            set {
                this.documentosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("enderecos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public enderecoPessoa[] enderecos {
            get {
                return this.enderecosField;
            }
            set {
                this.enderecosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fotografias", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        public byte[][] fotografias {
            get {
                return this.fotografiasField;
            }
            set {
                this.fotografiasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("genitoras", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] genitoras {
            get {
                return this.genitorasField;
            }
            set {
                this.genitorasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("genitores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] genitores {
            get {
                return this.genitoresField;
            }
            set {
                this.genitoresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nacionalidades", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] nacionalidades {
            get {
                return this.nacionalidadesField;
            }
            set {
                this.nacionalidadesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("naturalidades", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] naturalidades {
            get {
                return this.naturalidadesField;
            }
            set {
                this.naturalidadesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nomes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] nomes {
            get {
                return this.nomesField;
            }
            set {
                this.nomesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("profissoes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] profissoes {
            get {
                return this.profissoesField;
            }
            set {
                this.profissoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sexos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<tipoSexoPessoa>[] sexos {
            get {
                return this.sexosField;
            }
            set {
                this.sexosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoSexoPessoaDescricao {
            get {
                return this.tipoSexoPessoaDescricaoField;
            }
            set {
                this.tipoSexoPessoaDescricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class aspectoFisicoPessoa {
        
        private string observacaoField;
        
        private tipoAspectoFisicoPessoa tipoAspectoFisicoField;
        
        private bool tipoAspectoFisicoFieldSpecified;
        
        private string tipoAspectoFisicoDescricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoAspectoFisicoPessoa tipoAspectoFisico {
            get {
                return this.tipoAspectoFisicoField;
            }
            set {
                this.tipoAspectoFisicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAspectoFisicoSpecified {
            get {
                return this.tipoAspectoFisicoFieldSpecified;
            }
            set {
                this.tipoAspectoFisicoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoAspectoFisicoDescricao {
            get {
                return this.tipoAspectoFisicoDescricaoField;
            }
            set {
                this.tipoAspectoFisicoDescricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class enderecoPessoa {
        
        private string bairroField;
        
        private long cepField;
        
        private bool cepFieldSpecified;
        
        private string cidadeField;
        
        private string complementoField;
        
        private string logradouroField;
        
        private long numeroField;
        
        private bool numeroFieldSpecified;
        
        private string paisField;
        
        private string ufField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cepSpecified {
            get {
                return this.cepFieldSpecified;
            }
            set {
                this.cepFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string logradouro {
            get {
                return this.logradouroField;
            }
            set {
                this.logradouroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroSpecified {
            get {
                return this.numeroFieldSpecified;
            }
            set {
                this.numeroFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class orgaoJulgadorMandado {
        
        private string municipioField;
        
        private string nomeField;
        
        private int numeroGrauJurisdicaoField;
        
        private bool numeroGrauJurisdicaoFieldSpecified;
        
        private string ufField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numeroGrauJurisdicao {
            get {
                return this.numeroGrauJurisdicaoField;
            }
            set {
                this.numeroGrauJurisdicaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroGrauJurisdicaoSpecified {
            get {
                return this.numeroGrauJurisdicaoFieldSpecified;
            }
            set {
                this.numeroGrauJurisdicaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UF {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class procedimentoOrigem {
        
        private string nomeTipoProcedimentoField;
        
        private string numeroProcedimentoField;
        
        private tipoProcedimentoOrigem tipoProcedimentoOrigemField;
        
        private bool tipoProcedimentoOrigemFieldSpecified;
        
        private string tipoProcedimentoOrigemDescricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nomeTipoProcedimento {
            get {
                return this.nomeTipoProcedimentoField;
            }
            set {
                this.nomeTipoProcedimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcedimento {
            get {
                return this.numeroProcedimentoField;
            }
            set {
                this.numeroProcedimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoProcedimentoOrigem tipoProcedimentoOrigem {
            get {
                return this.tipoProcedimentoOrigemField;
            }
            set {
                this.tipoProcedimentoOrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoProcedimentoOrigemSpecified {
            get {
                return this.tipoProcedimentoOrigemFieldSpecified;
            }
            set {
                this.tipoProcedimentoOrigemFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoProcedimentoOrigemDescricao {
            get {
                return this.tipoProcedimentoOrigemDescricaoField;
            }
            set {
                this.tipoProcedimentoOrigemDescricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class detalharMandadoRetorno {
        
        private identificacaoPendencia[] identificacaoPendenciasField;
        
        private mandadoPrisao mandadoPrisaoField;
        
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
        public mandadoPrisao mandadoPrisao {
            get {
                return this.mandadoPrisaoField;
            }
            set {
                this.mandadoPrisaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public partial class detalharMandadoResponse {
        
        private detalharMandadoRetorno returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public detalharMandadoRetorno @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
}
