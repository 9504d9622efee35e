using System.Xml.Serialization;

namespace TALNOBEX.Apolo.WsBNMP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoPrisaoMandado {
        
        /// <remarks/>
        TEMPORARIA,
        
        /// <remarks/>
        PREVENTIVA,
        
        /// <remarks/>
        PREVENTIVA_DECISAO_CONDENATORIA,
        
        /// <remarks/>
        DEFINITIVA,
        
        /// <remarks/>
        DEPORTACAO,
        
        /// <remarks/>
        EXTRADICAO,
        
        /// <remarks/>
        EXPULSAO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoMagistradoMandado {
        
        /// <remarks/>
        MINISTRO,
        
        /// <remarks/>
        DESEMBARGADOR,
        
        /// <remarks/>
        JUIZ_FEDERAL,
        
        /// <remarks/>
        JUIZ_DIREITO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoSituacaoMandado {
        
        /// <remarks/>
        AGUARDANDO_CUMPRIMENTO,
        
        /// <remarks/>
        CUMPRIDO,
        
        /// <remarks/>
        REVOGADO,
    }
}
