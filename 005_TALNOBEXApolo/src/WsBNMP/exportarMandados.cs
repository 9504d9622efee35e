using System;
using System.Xml.Serialization;


namespace TALNOBEX.Apolo.WsBNMP
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class pesquisarMandados
    {

        private string chaveAcessoField;

        private tipoSituacaoMandado tipoSituacaoMandadoField;

        private bool tipoSituacaoMandadoFieldSpecified;

        private bool mandadosVigentesField;

        private bool mandadosVigentesFieldSpecified;

        private orgao orgaoField;

        private string numeroProcessoField;

        private string numeroMandadoField;

        private string genitoraField;

        private string nomeField;

        private documentoPessoa documentoPessoaField;

        private bool pesquisaExtataField;

        private int linhaInicialField;

        private int linhaFinalField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaveAcesso
        {
            get
            {
                return this.chaveAcessoField;
            }
            set
            {
                this.chaveAcessoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoSituacaoMandado tipoSituacaoMandado
        {
            get
            {
                return this.tipoSituacaoMandadoField;
            }
            set
            {
                this.tipoSituacaoMandadoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSituacaoMandadoSpecified
        {
            get
            {
                return this.tipoSituacaoMandadoFieldSpecified;
            }
            set
            {
                this.tipoSituacaoMandadoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool mandadosVigentes
        {
            get
            {
                return this.mandadosVigentesField;
            }
            set
            {
                this.mandadosVigentesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mandadosVigentesSpecified
        {
            get
            {
                return this.mandadosVigentesFieldSpecified;
            }
            set
            {
                this.mandadosVigentesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orgao orgao
        {
            get
            {
                return this.orgaoField;
            }
            set
            {
                this.orgaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcesso
        {
            get
            {
                return this.numeroProcessoField;
            }
            set
            {
                this.numeroProcessoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandado
        {
            get
            {
                return this.numeroMandadoField;
            }
            set
            {
                this.numeroMandadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string genitora
        {
            get
            {
                return this.genitoraField;
            }
            set
            {
                this.genitoraField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentoPessoa documentoPessoa
        {
            get
            {
                return this.documentoPessoaField;
            }
            set
            {
                this.documentoPessoaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pesquisaExtata
        {
            get
            {
                return this.pesquisaExtataField;
            }
            set
            {
                this.pesquisaExtataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int linhaInicial
        {
            get
            {
                return this.linhaInicialField;
            }
            set
            {
                this.linhaInicialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int linhaFinal
        {
            get
            {
                return this.linhaFinalField;
            }
            set
            {
                this.linhaFinalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class documentoPessoa
    {

        private string identificacaoField;

        private string orgaoExpedidorField;

        private tipoDocumentoPessoa tipoDocumentoField;

        private bool tipoDocumentoFieldSpecified;

        private string tipoDocumentoDescricaoField;

        private string ufField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identificacao
        {
            get
            {
                return this.identificacaoField;
            }
            set
            {
                this.identificacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orgaoExpedidor
        {
            get
            {
                return this.orgaoExpedidorField;
            }
            set
            {
                this.orgaoExpedidorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoDocumentoPessoa tipoDocumento
        {
            get
            {
                return this.tipoDocumentoField;
            }
            set
            {
                this.tipoDocumentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoDocumentoSpecified
        {
            get
            {
                return this.tipoDocumentoFieldSpecified;
            }
            set
            {
                this.tipoDocumentoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoDocumentoDescricao
        {
            get
            {
                return this.tipoDocumentoDescricaoField;
            }
            set
            {
                this.tipoDocumentoDescricaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uf
        {
            get
            {
                return this.ufField;
            }
            set
            {
                this.ufField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class enviarSituacaoMandadoResponse
    {

        private comprovante returnField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comprovante @return
        {
            get
            {
                return this.returnField;
            }
            set
            {
                this.returnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class comprovante
    {

        private byte[] comprovante1Field;

        private string dataEnvioField;

        private long numeroProtocoloField;

        private bool numeroProtocoloFieldSpecified;

        private pendencia[] pendenciasField;

        private int qtdMandadoEnviadoField;

        private bool qtdMandadoEnviadoFieldSpecified;

        private int qtdMandadoPendenteField;

        private bool qtdMandadoPendenteFieldSpecified;

        private int qtdMandadoRecebidoField;

        private bool qtdMandadoRecebidoFieldSpecified;

        private recebido[] recebidosField;

        [System.Xml.Serialization.XmlElementAttribute("comprovante", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] comprovante1
        {
            get
            {
                return this.comprovante1Field;
            }
            set
            {
                this.comprovante1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataEnvio
        {
            get
            {
                return this.dataEnvioField;
            }
            set
            {
                this.dataEnvioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long numeroProtocolo
        {
            get
            {
                return this.numeroProtocoloField;
            }
            set
            {
                this.numeroProtocoloField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroProtocoloSpecified
        {
            get
            {
                return this.numeroProtocoloFieldSpecified;
            }
            set
            {
                this.numeroProtocoloFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pendencias", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public pendencia[] pendencias
        {
            get
            {
                return this.pendenciasField;
            }
            set
            {
                this.pendenciasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtdMandadoEnviado
        {
            get
            {
                return this.qtdMandadoEnviadoField;
            }
            set
            {
                this.qtdMandadoEnviadoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdMandadoEnviadoSpecified
        {
            get
            {
                return this.qtdMandadoEnviadoFieldSpecified;
            }
            set
            {
                this.qtdMandadoEnviadoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtdMandadoPendente
        {
            get
            {
                return this.qtdMandadoPendenteField;
            }
            set
            {
                this.qtdMandadoPendenteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdMandadoPendenteSpecified
        {
            get
            {
                return this.qtdMandadoPendenteFieldSpecified;
            }
            set
            {
                this.qtdMandadoPendenteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int qtdMandadoRecebido
        {
            get
            {
                return this.qtdMandadoRecebidoField;
            }
            set
            {
                this.qtdMandadoRecebidoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdMandadoRecebidoSpecified
        {
            get
            {
                return this.qtdMandadoRecebidoFieldSpecified;
            }
            set
            {
                this.qtdMandadoRecebidoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recebidos", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public recebido[] recebidos
        {
            get
            {
                return this.recebidosField;
            }
            set
            {
                this.recebidosField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class pendencia
    {

        private identificacaoPendencia[] identificacoesPendenciasField;

        private string numeroMandadoField;

        private string numeroProcessoField;

        private string pendenciasField;

        [System.Xml.Serialization.XmlElementAttribute("identificacoesPendencias", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public identificacaoPendencia[] identificacoesPendencias
        {
            get
            {
                return this.identificacoesPendenciasField;
            }
            set
            {
                this.identificacoesPendenciasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandado
        {
            get
            {
                return this.numeroMandadoField;
            }
            set
            {
                this.numeroMandadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcesso
        {
            get
            {
                return this.numeroProcessoField;
            }
            set
            {
                this.numeroProcessoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pendencias
        {
            get
            {
                return this.pendenciasField;
            }
            set
            {
                this.pendenciasField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class recebido
    {

        private string numeroMandadoField;

        private string numeroProcessoField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandado
        {
            get
            {
                return this.numeroMandadoField;
            }
            set
            {
                this.numeroMandadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcesso
        {
            get
            {
                return this.numeroProcessoField;
            }
            set
            {
                this.numeroProcessoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class situacaoMandado
    {

        private string numeroMandadoField;

        private string numeroProcessoR65Field;

        private tipoSituacaoMandado tipoSituacaoField;

        private bool tipoSituacaoFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroMandado
        {
            get
            {
                return this.numeroMandadoField;
            }
            set
            {
                this.numeroMandadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProcessoR65
        {
            get
            {
                return this.numeroProcessoR65Field;
            }
            set
            {
                this.numeroProcessoR65Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoSituacaoMandado tipoSituacao
        {
            get
            {
                return this.tipoSituacaoField;
            }
            set
            {
                this.tipoSituacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSituacaoSpecified
        {
            get
            {
                return this.tipoSituacaoFieldSpecified;
            }
            set
            {
                this.tipoSituacaoFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class enviarSituacaoMandado
    {

        private situacaoMandado[] situacoesField;

        private string chaveAcessoField;

        [System.Xml.Serialization.XmlElementAttribute("situacoes", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public situacaoMandado[] situacoes
        {
            get
            {
                return this.situacoesField;
            }
            set
            {
                this.situacoesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaveAcesso
        {
            get
            {
                return this.chaveAcessoField;
            }
            set
            {
                this.chaveAcessoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class enviarMandadoResponse
    {

        private comprovante returnField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comprovante @return
        {
            get
            {
                return this.returnField;
            }
            set
            {
                this.returnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cnj.jus.br/mpws")]
    public partial class enviarMandado
    {

        private mandadoPrisao[] mandadosField;

        private string chaveAcessoField;

        [System.Xml.Serialization.XmlElementAttribute("mandados", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mandadoPrisao[] mandados
        {
            get
            {
                return this.mandadosField;
            }
            set
            {
                this.mandadosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chaveAcesso
        {
            get
            {
                return this.chaveAcessoField;
            }
            set
            {
                this.chaveAcessoField = value;
            }
        }
    }
}
