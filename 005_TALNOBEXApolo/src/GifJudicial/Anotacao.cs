namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Anotacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class Anotacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AnotacaoArquivo[] AnotacaoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AnotacaoClassificacao AnotacaoClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaixaArquivamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDigitacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoRtfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAntClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoAnotacao TipoAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TituloField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AnotacaoArquivo[] AnotacaoArquivo {
            get {
                return this.AnotacaoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoArquivoField, value) != true)) {
                    this.AnotacaoArquivoField = value;
                    this.RaisePropertyChanged("AnotacaoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AnotacaoClassificacao AnotacaoClassificacao {
            get {
                return this.AnotacaoClassificacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoClassificacaoField, value) != true)) {
                    this.AnotacaoClassificacaoField = value;
                    this.RaisePropertyChanged("AnotacaoClassificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Arquivo Arquivo {
            get {
                return this.ArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoField, value) != true)) {
                    this.ArquivoField = value;
                    this.RaisePropertyChanged("Arquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaixaArquivamento {
            get {
                return this.CaixaArquivamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CaixaArquivamentoField, value) != true)) {
                    this.CaixaArquivamentoField = value;
                    this.RaisePropertyChanged("CaixaArquivamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDigitacao {
            get {
                return this.DataDigitacaoField;
            }
            set {
                if ((this.DataDigitacaoField.Equals(value) != true)) {
                    this.DataDigitacaoField = value;
                    this.RaisePropertyChanged("DataDigitacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoRtf {
            get {
                return this.DescricaoRtfField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoRtfField, value) != true)) {
                    this.DescricaoRtfField = value;
                    this.RaisePropertyChanged("DescricaoRtf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAnotacao {
            get {
                return this.IDAnotacaoField;
            }
            set {
                if ((this.IDAnotacaoField.Equals(value) != true)) {
                    this.IDAnotacaoField = value;
                    this.RaisePropertyChanged("IDAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAntClassificacao {
            get {
                return this.IDAntClassificacaoField;
            }
            set {
                if ((this.IDAntClassificacaoField.Equals(value) != true)) {
                    this.IDAntClassificacaoField = value;
                    this.RaisePropertyChanged("IDAntClassificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDArquivo {
            get {
                return this.IDArquivoField;
            }
            set {
                if ((this.IDArquivoField.Equals(value) != true)) {
                    this.IDArquivoField = value;
                    this.RaisePropertyChanged("IDArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDPessoaServentia {
            get {
                return this.IDPessoaServentiaField;
            }
            set {
                if ((this.IDPessoaServentiaField.Equals(value) != true)) {
                    this.IDPessoaServentiaField = value;
                    this.RaisePropertyChanged("IDPessoaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSequenciaServentia {
            get {
                return this.IDSequenciaServentiaField;
            }
            set {
                if ((this.IDSequenciaServentiaField.Equals(value) != true)) {
                    this.IDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDServentia {
            get {
                return this.IDServentiaField;
            }
            set {
                if ((this.IDServentiaField.Equals(value) != true)) {
                    this.IDServentiaField = value;
                    this.RaisePropertyChanged("IDServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoAnotacao {
            get {
                return this.IDTipoAnotacaoField;
            }
            set {
                if ((this.IDTipoAnotacaoField.Equals(value) != true)) {
                    this.IDTipoAnotacaoField = value;
                    this.RaisePropertyChanged("IDTipoAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PessoaServentia PessoaServentia {
            get {
                return this.PessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaServentiaField, value) != true)) {
                    this.PessoaServentiaField = value;
                    this.RaisePropertyChanged("PessoaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Serventia Serventia {
            get {
                return this.ServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaField, value) != true)) {
                    this.ServentiaField = value;
                    this.RaisePropertyChanged("Serventia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoAnotacao TipoAnotacao {
            get {
                return this.TipoAnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAnotacaoField, value) != true)) {
                    this.TipoAnotacaoField = value;
                    this.RaisePropertyChanged("TipoAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titulo {
            get {
                return this.TituloField;
            }
            set {
                if ((object.ReferenceEquals(this.TituloField, value) != true)) {
                    this.TituloField = value;
                    this.RaisePropertyChanged("Titulo");
                }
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
