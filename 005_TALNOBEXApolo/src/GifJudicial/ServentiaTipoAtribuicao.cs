namespace TALNOBEX.Apolo.GifJudicial
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServentiaTipoAtribuicao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class ServentiaTipoAtribuicao : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaTipoAtribuicaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAtribuicaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoAtribuicao TipoAtribuicaoField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaServentia
        {
            get
            {
                return this.IDSequenciaServentiaField;
            }
            set
            {
                if ((this.IDSequenciaServentiaField.Equals(value) != true))
                {
                    this.IDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentia
        {
            get
            {
                return this.IDServentiaField;
            }
            set
            {
                if ((this.IDServentiaField.Equals(value) != true))
                {
                    this.IDServentiaField = value;
                    this.RaisePropertyChanged("IDServentia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentiaTipoAtribuicao
        {
            get
            {
                return this.IDServentiaTipoAtribuicaoField;
            }
            set
            {
                if ((this.IDServentiaTipoAtribuicaoField.Equals(value) != true))
                {
                    this.IDServentiaTipoAtribuicaoField = value;
                    this.RaisePropertyChanged("IDServentiaTipoAtribuicao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoAtribuicao
        {
            get
            {
                return this.IDTipoAtribuicaoField;
            }
            set
            {
                if ((this.IDTipoAtribuicaoField.Equals(value) != true))
                {
                    this.IDTipoAtribuicaoField = value;
                    this.RaisePropertyChanged("IDTipoAtribuicao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Serventia Serventia
        {
            get
            {
                return this.ServentiaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ServentiaField, value) != true))
                {
                    this.ServentiaField = value;
                    this.RaisePropertyChanged("Serventia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoAtribuicao TipoAtribuicao
        {
            get
            {
                return this.TipoAtribuicaoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TipoAtribuicaoField, value) != true))
                {
                    this.TipoAtribuicaoField = value;
                    this.RaisePropertyChanged("TipoAtribuicao");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
