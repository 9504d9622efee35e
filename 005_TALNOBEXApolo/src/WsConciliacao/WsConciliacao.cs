/*
 * Defines two WCF data contracts, tipoParte and tipoPessoa, which DataContractSerializer reads
 * from and writes to XML elements in the namespace given by each DataContract attribute. A
 * tipoParte holds a tipoPessoa, an array of tipoRepresentanteProcessual and an array of nested
 * tipoParte. A tipoPessoa holds documents, addresses, tipoRelacionamentoPessoal entries and one
 * further tipoPessoa, so both types nest into trees. Every public property wraps a private backing
 * field. A setter stores the value only when it differs from the one already held, and then raises
 * PropertyChanged with the property's own name. ExtensionData keeps any XML members the types do
 * not declare, so they survive a read-modify-write round trip.
 */
namespace TALNOBEX.Apolo.WsConciliacao {
    
    
    /// <summary>
    /// The contract name and namespace must match what the remote side sends. Renaming the class
    /// alone does not change the XML, but editing the Name or Namespace here breaks
    /// interoperability with that service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tipoParte", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public class tipoParte : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this field out of the [Serializable] formatter path.
        /// DataContractSerializer reaches unknown members through the ExtensionData property of
        /// IExtensibleDataObject instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TALNOBEX.Apolo.WsConciliacao.tipoRepresentanteProcessual[] advogadoFieldField;
        
        private bool assistenciaJudiciariaFieldField;
        
        /// <summary>
        /// This flag is a separate, required data member of its own. Setting
        /// assistenciaJudiciariaField does not touch it, so callers must set both when the
        /// receiving side relies on the flag.
        /// </summary>
        private bool assistenciaJudiciariaFieldSpecifiedField;
        
        private string interessePublicoFieldField;
        
        private int intimacaoPendenteFieldField;
        
        private bool intimacaoPendenteFieldSpecifiedField;
        
        private TALNOBEX.Apolo.WsConciliacao.tipoPessoa pessoaFieldField;
        
        /// <summary>
        /// The element type is tipoParte itself, so parties can nest to any depth. The contract
        /// does not set IsReference, so the graph must stay acyclic: an instance that reaches
        /// itself through this array cannot be serialized with default settings.
        /// </summary>
        private TALNOBEX.Apolo.WsConciliacao.tipoParte[] pessoaProcessualRelacionadaFieldField;
        
        private TALNOBEX.Apolo.WsConciliacao.modalidadeRelacionamentoProcessual relacionamentoProcessualFieldField;
        
        private bool relacionamentoProcessualFieldSpecifiedField;
        
        private string tipoPoloFieldField;
        
        /// <summary>
        /// The serializer fills this on read with members it could not map, and writes them back on
        /// output. Clearing or replacing it drops those members from the next message.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired=true makes deserialization throw a SerializationException when the
        /// advogadoField element is absent from the incoming XML. The same holds for every data
        /// member in both classes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoRepresentanteProcessual[] advogadoField {
            get {
                return this.advogadoFieldField;
            }
            set {
                // For reference types, the setter compares references, not contents. If a caller
                // assigns the same array instance after changing its elements in place, no
                // PropertyChanged is raised.
                if ((object.ReferenceEquals(this.advogadoFieldField, value) != true)) {
                    this.advogadoFieldField = value;
                    this.RaisePropertyChanged("advogadoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool assistenciaJudiciariaField {
            get {
                return this.assistenciaJudiciariaFieldField;
            }
            set {
                // For value types, the setter uses Equals, so assigning true when the field is
                // already true does nothing and raises no event.
                if ((this.assistenciaJudiciariaFieldField.Equals(value) != true)) {
                    this.assistenciaJudiciariaFieldField = value;
                    this.RaisePropertyChanged("assistenciaJudiciariaField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool assistenciaJudiciariaFieldSpecified {
            get {
                return this.assistenciaJudiciariaFieldSpecifiedField;
            }
            set {
                if ((this.assistenciaJudiciariaFieldSpecifiedField.Equals(value) != true)) {
                    this.assistenciaJudiciariaFieldSpecifiedField = value;
                    this.RaisePropertyChanged("assistenciaJudiciariaFieldSpecified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string interessePublicoField {
            get {
                return this.interessePublicoFieldField;
            }
            set {
                // Because this comparison is by reference, two equal strings held in different
                // instances still count as a change. For example, assigning a new string built
                // from "X" while the field holds a literal "X" stores it and raises
                // interessePublicoField.
                if ((object.ReferenceEquals(this.interessePublicoFieldField, value) != true)) {
                    this.interessePublicoFieldField = value;
                    this.RaisePropertyChanged("interessePublicoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int intimacaoPendenteField {
            get {
                return this.intimacaoPendenteFieldField;
            }
            set {
                // As an int, this member defaults to 0 on a new instance. That 0 is serialized
                // like any other value unless the receiving side consults
                // intimacaoPendenteFieldSpecified.
                if ((this.intimacaoPendenteFieldField.Equals(value) != true)) {
                    this.intimacaoPendenteFieldField = value;
                    this.RaisePropertyChanged("intimacaoPendenteField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool intimacaoPendenteFieldSpecified {
            get {
                return this.intimacaoPendenteFieldSpecifiedField;
            }
            set {
                if ((this.intimacaoPendenteFieldSpecifiedField.Equals(value) != true)) {
                    this.intimacaoPendenteFieldSpecifiedField = value;
                    this.RaisePropertyChanged("intimacaoPendenteFieldSpecified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoPessoa pessoaField {
            get {
                return this.pessoaFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pessoaFieldField, value) != true)) {
                    this.pessoaFieldField = value;
                    this.RaisePropertyChanged("pessoaField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoParte[] pessoaProcessualRelacionadaField {
            get {
                return this.pessoaProcessualRelacionadaFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pessoaProcessualRelacionadaFieldField, value) != true)) {
                    this.pessoaProcessualRelacionadaFieldField = value;
                    this.RaisePropertyChanged("pessoaProcessualRelacionadaField");
                }
            }
        }
        
        /// <summary>
        /// Like the other value-typed members, this cannot be null. A new instance carries the
        /// type's default value until it is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.modalidadeRelacionamentoProcessual relacionamentoProcessualField {
            get {
                return this.relacionamentoProcessualFieldField;
            }
            set {
                if ((this.relacionamentoProcessualFieldField.Equals(value) != true)) {
                    this.relacionamentoProcessualFieldField = value;
                    this.RaisePropertyChanged("relacionamentoProcessualField");
                }
            }
        }
        
        /// <summary>
        /// This pairs by name with relacionamentoProcessualField. Nothing in this class ties the
        /// two together, so keeping them consistent is up to the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool relacionamentoProcessualFieldSpecified {
            get {
                return this.relacionamentoProcessualFieldSpecifiedField;
            }
            set {
                if ((this.relacionamentoProcessualFieldSpecifiedField.Equals(value) != true)) {
                    this.relacionamentoProcessualFieldSpecifiedField = value;
                    this.RaisePropertyChanged("relacionamentoProcessualFieldSpecified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string tipoPoloField {
            get {
                return this.tipoPoloFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoPoloFieldField, value) != true)) {
                    this.tipoPoloFieldField = value;
                    this.RaisePropertyChanged("tipoPoloField");
                }
            }
        }
        
        /// <summary>
        /// The event stays null until a handler subscribes, and RaisePropertyChanged checks for
        /// that before invoking it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this method only after it has stored the new value. Handlers
        /// therefore read the updated property when they query the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same pattern as tipoParte: required data members, change-checked setters and an extension
    /// data bag, under the same XML namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tipoPessoa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public class tipoPessoa : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string cidadeNaturalFieldField;
        
        /// <summary>
        /// Dates are kept as strings and are never parsed or validated here. The text passes
        /// through exactly as it was received or assigned.
        /// </summary>
        private string dataNascimentoFieldField;
        
        private string dataObitoFieldField;
        
        /// <summary>
        /// A null array and an empty array serialize differently: null is written as a nil element,
        /// while an empty array is written as an element with no children. Both still satisfy
        /// IsRequired, because the element is present.
        /// </summary>
        private TALNOBEX.Apolo.WsConciliacao.tipoDocumentoIdentificacao[] documentoFieldField;
        
        private TALNOBEX.Apolo.WsConciliacao.tipoEndereco[] enderecoFieldField;
        
        private string estadoNaturalFieldField;
        
        private string nacionalidadeFieldField;
        
        private string nomeFieldField;
        
        private string nomeGenitorFieldField;
        
        private string nomeGenitoraFieldField;
        
        private string numeroDocumentoPrincipalFieldField;
        
        private string[] outroNomeFieldField;
        
        private TALNOBEX.Apolo.WsConciliacao.tipoRelacionamentoPessoal[] pessoaRelacionadaFieldField;
        
        /// <summary>
        /// The member's type is tipoPessoa itself. A person that links back to itself, directly or
        /// through a chain of links, forms a cycle that default serialization cannot write.
        /// </summary>
        private TALNOBEX.Apolo.WsConciliacao.tipoPessoa pessoaVinculadaFieldField;
        
        private TALNOBEX.Apolo.WsConciliacao.modalidadeGeneroPessoa sexoFieldField;
        
        /// <summary>
        /// The data member name keeps the digit exactly as written. Changing it would change the
        /// XML element name the service expects.
        /// </summary>
        private TALNOBEX.Apolo.WsConciliacao.tipoQualificacaoPessoa tipoPessoa1FieldField;
        
        /// <summary>
        /// Each class keeps its own extension bag. Unknown members nested inside a child tipoPessoa
        /// are stored on that child, not on the parent.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string cidadeNaturalField {
            get {
                return this.cidadeNaturalFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.cidadeNaturalFieldField, value) != true)) {
                    this.cidadeNaturalFieldField = value;
                    this.RaisePropertyChanged("cidadeNaturalField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dataNascimentoField {
            get {
                return this.dataNascimentoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.dataNascimentoFieldField, value) != true)) {
                    this.dataNascimentoFieldField = value;
                    this.RaisePropertyChanged("dataNascimentoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dataObitoField {
            get {
                return this.dataObitoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.dataObitoFieldField, value) != true)) {
                    this.dataObitoFieldField = value;
                    this.RaisePropertyChanged("dataObitoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoDocumentoIdentificacao[] documentoField {
            get {
                return this.documentoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.documentoFieldField, value) != true)) {
                    this.documentoFieldField = value;
                    this.RaisePropertyChanged("documentoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoEndereco[] enderecoField {
            get {
                return this.enderecoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.enderecoFieldField, value) != true)) {
                    this.enderecoFieldField = value;
                    this.RaisePropertyChanged("enderecoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string estadoNaturalField {
            get {
                return this.estadoNaturalFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.estadoNaturalFieldField, value) != true)) {
                    this.estadoNaturalFieldField = value;
                    this.RaisePropertyChanged("estadoNaturalField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nacionalidadeField {
            get {
                return this.nacionalidadeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nacionalidadeFieldField, value) != true)) {
                    this.nacionalidadeFieldField = value;
                    this.RaisePropertyChanged("nacionalidadeField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeFieldField, value) != true)) {
                    this.nomeFieldField = value;
                    this.RaisePropertyChanged("nomeField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeGenitorField {
            get {
                return this.nomeGenitorFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeGenitorFieldField, value) != true)) {
                    this.nomeGenitorFieldField = value;
                    this.RaisePropertyChanged("nomeGenitorField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeGenitoraField {
            get {
                return this.nomeGenitoraFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeGenitoraFieldField, value) != true)) {
                    this.nomeGenitoraFieldField = value;
                    this.RaisePropertyChanged("nomeGenitoraField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string numeroDocumentoPrincipalField {
            get {
                return this.numeroDocumentoPrincipalFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroDocumentoPrincipalFieldField, value) != true)) {
                    this.numeroDocumentoPrincipalFieldField = value;
                    this.RaisePropertyChanged("numeroDocumentoPrincipalField");
                }
            }
        }
        
        /// <summary>
        /// The array is stored as given, not copied. A caller that keeps a reference can change its
        /// contents later without raising PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] outroNomeField {
            get {
                return this.outroNomeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.outroNomeFieldField, value) != true)) {
                    this.outroNomeFieldField = value;
                    this.RaisePropertyChanged("outroNomeField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoRelacionamentoPessoal[] pessoaRelacionadaField {
            get {
                return this.pessoaRelacionadaFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pessoaRelacionadaFieldField, value) != true)) {
                    this.pessoaRelacionadaFieldField = value;
                    this.RaisePropertyChanged("pessoaRelacionadaField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoPessoa pessoaVinculadaField {
            get {
                return this.pessoaVinculadaFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pessoaVinculadaFieldField, value) != true)) {
                    this.pessoaVinculadaFieldField = value;
                    this.RaisePropertyChanged("pessoaVinculadaField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.modalidadeGeneroPessoa sexoField {
            get {
                return this.sexoFieldField;
            }
            set {
                // Uses Equals because the member is value-typed. Assigning the value already held
                // is ignored and raises no event.
                if ((this.sexoFieldField.Equals(value) != true)) {
                    this.sexoFieldField = value;
                    this.RaisePropertyChanged("sexoField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TALNOBEX.Apolo.WsConciliacao.tipoQualificacaoPessoa tipoPessoa1Field {
            get {
                return this.tipoPessoa1FieldField;
            }
            set {
                if ((this.tipoPessoa1FieldField.Equals(value) != true)) {
                    this.tipoPessoa1FieldField = value;
                    this.RaisePropertyChanged("tipoPessoa1Field");
                }
            }
        }
        
        /// <summary>
        /// Each class declares its own event and raiser. A handler on a tipoParte is not notified
        /// when its nested tipoPessoa changes; subscribe to the child directly for that.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The method is protected, so only this class or a subclass can raise notifications.
        /// Setters pass the public property name, not the backing field name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
