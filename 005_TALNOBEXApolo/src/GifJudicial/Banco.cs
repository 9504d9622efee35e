using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALNOBEX.Apolo.GifJudicial
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Banco", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class Banco : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arrecadacao[] ArrecadacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> DescontoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Guia[] GuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] upsize_tsField;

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
        public TALNOBEX.Apolo.GifJudicial.Arrecadacao[] Arrecadacao
        {
            get
            {
                return this.ArrecadacaoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ArrecadacaoField, value) != true))
                {
                    this.ArrecadacaoField = value;
                    this.RaisePropertyChanged("Arrecadacao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> Desconto
        {
            get
            {
                return this.DescontoField;
            }
            set
            {
                if ((this.DescontoField.Equals(value) != true))
                {
                    this.DescontoField = value;
                    this.RaisePropertyChanged("Desconto");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoBanco
        {
            get
            {
                return this.DescricaoBancoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescricaoBancoField, value) != true))
                {
                    this.DescricaoBancoField = value;
                    this.RaisePropertyChanged("DescricaoBanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Guia[] Guia
        {
            get
            {
                return this.GuiaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GuiaField, value) != true))
                {
                    this.GuiaField = value;
                    this.RaisePropertyChanged("Guia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDBanco
        {
            get
            {
                return this.IDBancoField;
            }
            set
            {
                if ((this.IDBancoField.Equals(value) != true))
                {
                    this.IDBancoField = value;
                    this.RaisePropertyChanged("IDBanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] upsize_ts
        {
            get
            {
                return this.upsize_tsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.upsize_tsField, value) != true))
                {
                    this.upsize_tsField = value;
                    this.RaisePropertyChanged("upsize_ts");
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
