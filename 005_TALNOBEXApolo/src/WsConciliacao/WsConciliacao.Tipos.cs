/*
 * Data contracts exchanged with the conciliation service through DataContractSerializer, covering
 * identification documents, addresses, personal relationships, procedural representatives and the
 * synchronized process. tipoRepresentanteProcessual holds an array of tipoEndereco, and
 * tipoRelacionamentoPessoal holds a tipoPessoa, so these types serialize nested inside one
 * another. Each class implements IExtensibleDataObject, so elements it does not declare survive a
 * read-then-write round trip. No DataMember sets Name or Order, so each wire element is named
 * exactly after its property, including the Field suffix, and members are written in alphabetical
 * order.
 */
namespace TALNOBEX.Apolo.WsConciliacao {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tipoDocumentoIdentificacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public partial class tipoDocumentoIdentificacao : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The serializer fills this with received elements that the contract does not declare. It
        /// writes them back only when this same instance is serialized again. Browsable(false) only
        /// hides the property from designers.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// IsRequired makes deserialization throw when this element is absent. A null value is
        /// still written, as a nil element, because EmitDefaultValue keeps its default of true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codigoDocumentoField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string emissorDocumentoField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField { get; set; }
        
        /// <summary>
        /// Renaming this property changes both its element name and its alphabetical position on
        /// the wire, and the peer's contract must match both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.modalidadeDocumentoIdentificador tipoDocumentoField { get; set; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tipoEndereco", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public partial class tipoEndereco : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Every address member is required, so received XML that lacks any one of bairroField
        /// through paisField throws a SerializationException instead of yielding a partial address.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string bairroField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string cepField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string cidadeField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string complementoField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string estadoField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string logradouroField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string numeroField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string paisField { get; set; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tipoRelacionamentoPessoal", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public partial class tipoRelacionamentoPessoal : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// This enum value is required. Element text that matches no member of the enum also fails
        /// deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.modalidadesRelacionamentoPessoal modalidadeRelacionamentoField { get; set; }
        
        /// <summary>
        /// This nested contract is serialized inline. A null person is sent as a nil element rather
        /// than being left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoPessoa pessoaField { get; set; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tipoRepresentanteProcessual", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public partial class tipoRepresentanteProcessual : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// A null array is written as a nil element and an empty array as an empty element. Both
        /// count as present for IsRequired when read back.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoEndereco[] enderecoField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string inscricaoField { get; set; }
        
        /// <summary>
        /// A bool is always emitted, so an unset value goes out as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool intimacaoField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string numeroDocumentoPrincipalField { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.modalidadeRepresentanteProcessual tipoRepresentanteField { get; set; }
    }
    
    /// <summary>
    /// Processo enviado na carga do Apolo. Nenhum chamador monta seus membros; o que vier é
    /// guardado em ExtensionData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProcessoApoloSync", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity")]
    public partial class ProcessoApoloSync : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// With no declared members, nothing in this type can read the received process values by
        /// property. To send them back, reuse the deserialized instance, because a newly
        /// constructed one starts with empty ExtensionData and serializes as an empty element.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
