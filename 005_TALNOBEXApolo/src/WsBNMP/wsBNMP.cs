using System.Xml.Serialization;

namespace TALNOBEX.Apolo.WsBNMP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void detalharMandadoCompletedEventHandler(object sender, detalharMandadoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void enviarMandadoCompletedEventHandler(object sender, enviarMandadoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void enviarSituacaoMandadoCompletedEventHandler(object sender, enviarSituacaoMandadoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void pesquisarMandadosCompletedEventHandler(object sender, pesquisarMandadosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void pingCompletedEventHandler(object sender, pingCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void recuperarInformacoesMandadoCompletedEventHandler(object sender, recuperarInformacoesMandadoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoIdentificacaoPendencia {
        
        /// <remarks/>
        ERRO_DE_NEGOCIO,
        
        /// <remarks/>
        ERRO_DE_SEGURANCA,
        
        /// <remarks/>
        ERRO_DE_VALIDACAO,
        
        /// <remarks/>
        ERRO_DESCONHECIDO,
        
        /// <remarks/>
        INFORMACAO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoProcedimentoOrigem {
        
        /// <remarks/>
        AUTO_PRISAO_FLAGRANTE,
        
        /// <remarks/>
        BOLETIM_OCORRENCIA,
        
        /// <remarks/>
        INQUERITO_POLICIAL,
        
        /// <remarks/>
        TERMO_CIRCUNSTANCIADO_OCORRENCIA,
        
        /// <remarks/>
        OUTRO,
        
        /// <remarks/>
        INVESTIGACAO_MINISTERIO_PUBLICO,
    }
}
