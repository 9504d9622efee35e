namespace TALNOBEX.Apolo.GifJudicial {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class CMServentia : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string anoExercicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> anoImplantacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bairroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cEPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMDocumento[] cMDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cNPJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codigoAnoregField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataCriacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataLeiCriacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataLeiInstalacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> depositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descricaoHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> distanciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string enderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string faxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iDCMServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iDMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iDMunicipioCumuladoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short iDSituacaoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iDTipoEnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iDTipoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> mesAtualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mesImplantacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string observacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> porteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> realizaPedidoSeloCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> recolheGuiaInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> seloDigitalGratuitoPilotoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> sincronizadoCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SituacaoServentia situacaoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telefoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoEndereco tipoEnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoServentia tipoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> vagoDDDField;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnoExercicio {
            get {
                return this.anoExercicioField;
            }
            set {
                if (!object.ReferenceEquals(this.anoExercicioField, value)) {
                    this.anoExercicioField = value;
                    this.RaisePropertyChanged("AnoExercicio");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AnoImplantacao {
            get {
                return this.anoImplantacaoField;
            }
            set {
                if (!this.anoImplantacaoField.Equals(value)) {
                    this.anoImplantacaoField = value;
                    this.RaisePropertyChanged("AnoImplantacao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                if (!object.ReferenceEquals(this.bairroField, value)) {
                    this.bairroField = value;
                    this.RaisePropertyChanged("Bairro");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                if (!object.ReferenceEquals(this.cEPField, value)) {
                    this.cEPField = value;
                    this.RaisePropertyChanged("CEP");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMDocumento[] CMDocumento {
            get {
                return this.cMDocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.cMDocumentoField, value)) {
                    this.cMDocumentoField = value;
                    this.RaisePropertyChanged("CMDocumento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CNPJ {
            get {
                return this.cNPJField;
            }
            set {
                if (!object.ReferenceEquals(this.cNPJField, value)) {
                    this.cNPJField = value;
                    this.RaisePropertyChanged("CNPJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAnoreg {
            get {
                return this.codigoAnoregField;
            }
            set {
                if (!object.ReferenceEquals(this.codigoAnoregField, value)) {
                    this.codigoAnoregField = value;
                    this.RaisePropertyChanged("CodigoAnoreg");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCriacao {
            get {
                return this.dataCriacaoField;
            }
            set {
                if (!this.dataCriacaoField.Equals(value)) {
                    this.dataCriacaoField = value;
                    this.RaisePropertyChanged("DataCriacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHistorico {
            get {
                return this.dataHistoricoField;
            }
            set {
                if (!this.dataHistoricoField.Equals(value)) {
                    this.dataHistoricoField = value;
                    this.RaisePropertyChanged("DataHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLei {
            get {
                return this.dataLeiField;
            }
            set {
                if (!this.dataLeiField.Equals(value)) {
                    this.dataLeiField = value;
                    this.RaisePropertyChanged("DataLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLeiCriacao {
            get {
                return this.dataLeiCriacaoField;
            }
            set {
                if (!this.dataLeiCriacaoField.Equals(value)) {
                    this.dataLeiCriacaoField = value;
                    this.RaisePropertyChanged("DataLeiCriacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLeiInstalacao {
            get {
                return this.dataLeiInstalacaoField;
            }
            set {
                if (!this.dataLeiInstalacaoField.Equals(value)) {
                    this.dataLeiInstalacaoField = value;
                    this.RaisePropertyChanged("DataLeiInstalacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DepositoJudicial {
            get {
                return this.depositoJudicialField;
            }
            set {
                if (!this.depositoJudicialField.Equals(value)) {
                    this.depositoJudicialField = value;
                    this.RaisePropertyChanged("DepositoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoHistorico {
            get {
                return this.descricaoHistoricoField;
            }
            set {
                if (!object.ReferenceEquals(this.descricaoHistoricoField, value)) {
                    this.descricaoHistoricoField = value;
                    this.RaisePropertyChanged("DescricaoHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Distancia {
            get {
                return this.distanciaField;
            }
            set {
                if (!this.distanciaField.Equals(value)) {
                    this.distanciaField = value;
                    this.RaisePropertyChanged("Distancia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                if (!object.ReferenceEquals(this.emailField, value)) {
                    this.emailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Endereco {
            get {
                return this.enderecoField;
            }
            set {
                if (!object.ReferenceEquals(this.enderecoField, value)) {
                    this.enderecoField = value;
                    this.RaisePropertyChanged("Endereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                if (!object.ReferenceEquals(this.faxField, value)) {
                    this.faxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCMServentia {
            get {
                return this.iDCMServentiaField;
            }
            set {
                if (!this.iDCMServentiaField.Equals(value)) {
                    this.iDCMServentiaField = value;
                    this.RaisePropertyChanged("IDCMServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDMunicipio {
            get {
                return this.iDMunicipioField;
            }
            set {
                if (!this.iDMunicipioField.Equals(value)) {
                    this.iDMunicipioField = value;
                    this.RaisePropertyChanged("IDMunicipio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDMunicipioCumulado {
            get {
                return this.iDMunicipioCumuladoField;
            }
            set {
                if (!this.iDMunicipioCumuladoField.Equals(value)) {
                    this.iDMunicipioCumuladoField = value;
                    this.RaisePropertyChanged("IDMunicipioCumulado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSequenciaServentia {
            get {
                return this.iDSequenciaServentiaField;
            }
            set {
                if (!this.iDSequenciaServentiaField.Equals(value)) {
                    this.iDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoServentia {
            get {
                return this.iDSituacaoServentiaField;
            }
            set {
                if (!this.iDSituacaoServentiaField.Equals(value)) {
                    this.iDSituacaoServentiaField = value;
                    this.RaisePropertyChanged("IDSituacaoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoEndereco {
            get {
                return this.iDTipoEnderecoField;
            }
            set {
                if (!this.iDTipoEnderecoField.Equals(value)) {
                    this.iDTipoEnderecoField = value;
                    this.RaisePropertyChanged("IDTipoEndereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoServentia {
            get {
                return this.iDTipoServentiaField;
            }
            set {
                if (!this.iDTipoServentiaField.Equals(value)) {
                    this.iDTipoServentiaField = value;
                    this.RaisePropertyChanged("IDTipoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MesAtual {
            get {
                return this.mesAtualField;
            }
            set {
                if (!this.mesAtualField.Equals(value)) {
                    this.mesAtualField = value;
                    this.RaisePropertyChanged("MesAtual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MesImplantacao {
            get {
                return this.mesImplantacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.mesImplantacaoField, value)) {
                    this.mesImplantacaoField = value;
                    this.RaisePropertyChanged("MesImplantacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeServentia {
            get {
                return this.nomeServentiaField;
            }
            set {
                if (!object.ReferenceEquals(this.nomeServentiaField, value)) {
                    this.nomeServentiaField = value;
                    this.RaisePropertyChanged("NomeServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroLei {
            get {
                return this.numeroLeiField;
            }
            set {
                if (!object.ReferenceEquals(this.numeroLeiField, value)) {
                    this.numeroLeiField = value;
                    this.RaisePropertyChanged("NumeroLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.observacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.observacaoField, value)) {
                    this.observacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Porte {
            get {
                return this.porteField;
            }
            set {
                if (!this.porteField.Equals(value)) {
                    this.porteField = value;
                    this.RaisePropertyChanged("Porte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RealizaPedidoSeloCMB {
            get {
                return this.realizaPedidoSeloCMBField;
            }
            set {
                if (!this.realizaPedidoSeloCMBField.Equals(value)) {
                    this.realizaPedidoSeloCMBField = value;
                    this.RaisePropertyChanged("RealizaPedidoSeloCMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RecolheGuiaInternet {
            get {
                return this.recolheGuiaInternetField;
            }
            set {
                if (!this.recolheGuiaInternetField.Equals(value)) {
                    this.recolheGuiaInternetField = value;
                    this.RaisePropertyChanged("RecolheGuiaInternet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeloDigitalGratuitoPiloto {
            get {
                return this.seloDigitalGratuitoPilotoField;
            }
            set {
                if (!this.seloDigitalGratuitoPilotoField.Equals(value)) {
                    this.seloDigitalGratuitoPilotoField = value;
                    this.RaisePropertyChanged("SeloDigitalGratuitoPiloto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SincronizadoCMB {
            get {
                return this.sincronizadoCMBField;
            }
            set {
                if (!this.sincronizadoCMBField.Equals(value)) {
                    this.sincronizadoCMBField = value;
                    this.RaisePropertyChanged("SincronizadoCMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SituacaoServentia SituacaoServentia {
            get {
                return this.situacaoServentiaField;
            }
            set {
                if (!object.ReferenceEquals(this.situacaoServentiaField, value)) {
                    this.situacaoServentiaField = value;
                    this.RaisePropertyChanged("SituacaoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                if (!object.ReferenceEquals(this.telefoneField, value)) {
                    this.telefoneField = value;
                    this.RaisePropertyChanged("Telefone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoEndereco TipoEndereco {
            get {
                return this.tipoEnderecoField;
            }
            set {
                if (!object.ReferenceEquals(this.tipoEnderecoField, value)) {
                    this.tipoEnderecoField = value;
                    this.RaisePropertyChanged("TipoEndereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoServentia TipoServentia {
            get {
                return this.tipoServentiaField;
            }
            set {
                if (!object.ReferenceEquals(this.tipoServentiaField, value)) {
                    this.tipoServentiaField = value;
                    this.RaisePropertyChanged("TipoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VagoDDD {
            get {
                return this.vagoDDDField;
            }
            set {
                if (!this.vagoDDDField.Equals(value)) {
                    this.vagoDDDField = value;
                    this.RaisePropertyChanged("VagoDDD");
                }
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMDocumento", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class CMDocumento : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> anoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMDocumentoArquivo[] cMDocumentoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMPessoal cMPessoalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMPropositoDocumento cMPropositoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMServentia cMServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMTipoDocumento cMTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> compoeCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataDigitacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataEfetivacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataPublicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> efetivadoEC22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] imagemDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroProtocoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string observacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgaoPublicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string teorDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string textoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idCMDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idCMPessoalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idCMPropositoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> idCMServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> idCMTipoDocumentoField;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnoDocumento {
            get {
                return this.anoDocumentoField;
            }
            set {
                if (!this.anoDocumentoField.Equals(value)) {
                    this.anoDocumentoField = value;
                    this.RaisePropertyChanged("AnoDocumento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMDocumentoArquivo[] CMDocumentoArquivo {
            get {
                return this.cMDocumentoArquivoField;
            }
            set {
                if (!object.ReferenceEquals(this.cMDocumentoArquivoField, value)) {
                    this.cMDocumentoArquivoField = value;
                    this.RaisePropertyChanged("CMDocumentoArquivo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMPessoal CMPessoal {
            get {
                return this.cMPessoalField;
            }
            set {
                if (!object.ReferenceEquals(this.cMPessoalField, value)) {
                    this.cMPessoalField = value;
                    this.RaisePropertyChanged("CMPessoal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMPropositoDocumento CMPropositoDocumento {
            get {
                return this.cMPropositoDocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.cMPropositoDocumentoField, value)) {
                    this.cMPropositoDocumentoField = value;
                    this.RaisePropertyChanged("CMPropositoDocumento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMServentia CMServentia {
            get {
                return this.cMServentiaField;
            }
            set {
                if (!object.ReferenceEquals(this.cMServentiaField, value)) {
                    this.cMServentiaField = value;
                    this.RaisePropertyChanged("CMServentia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMTipoDocumento CMTipoDocumento {
            get {
                return this.cMTipoDocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.cMTipoDocumentoField, value)) {
                    this.cMTipoDocumentoField = value;
                    this.RaisePropertyChanged("CMTipoDocumento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CompoeCertidao {
            get {
                return this.compoeCertidaoField;
            }
            set {
                if (!this.compoeCertidaoField.Equals(value)) {
                    this.compoeCertidaoField = value;
                    this.RaisePropertyChanged("CompoeCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDigitacao {
            get {
                return this.dataDigitacaoField;
            }
            set {
                if (!this.dataDigitacaoField.Equals(value)) {
                    this.dataDigitacaoField = value;
                    this.RaisePropertyChanged("DataDigitacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                if (!this.dataDocumentoField.Equals(value)) {
                    this.dataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEfetivacao {
            get {
                return this.dataEfetivacaoField;
            }
            set {
                if (!this.dataEfetivacaoField.Equals(value)) {
                    this.dataEfetivacaoField = value;
                    this.RaisePropertyChanged("DataEfetivacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFinal {
            get {
                return this.dataFinalField;
            }
            set {
                if (!this.dataFinalField.Equals(value)) {
                    this.dataFinalField = value;
                    this.RaisePropertyChanged("DataFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInicial {
            get {
                return this.dataInicialField;
            }
            set {
                if (!this.dataInicialField.Equals(value)) {
                    this.dataInicialField = value;
                    this.RaisePropertyChanged("DataInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPublicacao {
            get {
                return this.dataPublicacaoField;
            }
            set {
                if (!this.dataPublicacaoField.Equals(value)) {
                    this.dataPublicacaoField = value;
                    this.RaisePropertyChanged("DataPublicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EfetivadoEC22 {
            get {
                return this.efetivadoEC22Field;
            }
            set {
                if (!this.efetivadoEC22Field.Equals(value)) {
                    this.efetivadoEC22Field = value;
                    this.RaisePropertyChanged("EfetivadoEC22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImagemDocumento {
            get {
                return this.imagemDocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.imagemDocumentoField, value)) {
                    this.imagemDocumentoField = value;
                    this.RaisePropertyChanged("ImagemDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                if (!object.ReferenceEquals(this.nomeArquivoField, value)) {
                    this.nomeArquivoField = value;
                    this.RaisePropertyChanged("NomeArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.numeroDocumentoField, value)) {
                    this.numeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                if (!object.ReferenceEquals(this.numeroProtocoloField, value)) {
                    this.numeroProtocoloField = value;
                    this.RaisePropertyChanged("NumeroProtocolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.observacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.observacaoField, value)) {
                    this.observacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoPublicacao {
            get {
                return this.orgaoPublicacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.orgaoPublicacaoField, value)) {
                    this.orgaoPublicacaoField = value;
                    this.RaisePropertyChanged("OrgaoPublicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TeorDocumento {
            get {
                return this.teorDocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.teorDocumentoField, value)) {
                    this.teorDocumentoField = value;
                    this.RaisePropertyChanged("TeorDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextoCertidao {
            get {
                return this.textoCertidaoField;
            }
            set {
                if (!object.ReferenceEquals(this.textoCertidaoField, value)) {
                    this.textoCertidaoField = value;
                    this.RaisePropertyChanged("TextoCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idCMDocumento {
            get {
                return this.idCMDocumentoField;
            }
            set {
                if (!this.idCMDocumentoField.Equals(value)) {
                    this.idCMDocumentoField = value;
                    this.RaisePropertyChanged("idCMDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idCMPessoal {
            get {
                return this.idCMPessoalField;
            }
            set {
                if (!this.idCMPessoalField.Equals(value)) {
                    this.idCMPessoalField = value;
                    this.RaisePropertyChanged("idCMPessoal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idCMPropositoDocumento {
            get {
                return this.idCMPropositoDocumentoField;
            }
            set {
                if (!this.idCMPropositoDocumentoField.Equals(value)) {
                    this.idCMPropositoDocumentoField = value;
                    this.RaisePropertyChanged("idCMPropositoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idCMServentia {
            get {
                return this.idCMServentiaField;
            }
            set {
                if (!this.idCMServentiaField.Equals(value)) {
                    this.idCMServentiaField = value;
                    this.RaisePropertyChanged("idCMServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idCMTipoDocumento {
            get {
                return this.idCMTipoDocumentoField;
            }
            set {
                if (!this.idCMTipoDocumentoField.Equals(value)) {
                    this.idCMTipoDocumentoField = value;
                    this.RaisePropertyChanged("idCMTipoDocumento");
                }
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
