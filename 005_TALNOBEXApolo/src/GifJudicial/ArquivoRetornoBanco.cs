using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALNOBEX.Apolo.GifJudicial
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ArquivoRetornoBanco", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class ArquivoRetornoBanco : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arrecadacao[] ArrecadacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoArquivoRetornoBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataArquivoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoRetornoBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoArquivoRetornoBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoArquivoRetornoBanco TipoArquivoRetornoBancoField;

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
        public int CodigoArquivoRetornoBanco
        {
            get
            {
                return this.CodigoArquivoRetornoBancoField;
            }
            set
            {
                if ((this.CodigoArquivoRetornoBancoField.Equals(value) != true))
                {
                    this.CodigoArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("CodigoArquivoRetornoBanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataArquivo
        {
            get
            {
                return this.DataArquivoField;
            }
            set
            {
                if ((this.DataArquivoField.Equals(value) != true))
                {
                    this.DataArquivoField = value;
                    this.RaisePropertyChanged("DataArquivo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDArquivoRetornoBanco
        {
            get
            {
                return this.IDArquivoRetornoBancoField;
            }
            set
            {
                if ((this.IDArquivoRetornoBancoField.Equals(value) != true))
                {
                    this.IDArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("IDArquivoRetornoBanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoArquivoRetornoBanco
        {
            get
            {
                return this.IDTipoArquivoRetornoBancoField;
            }
            set
            {
                if ((this.IDTipoArquivoRetornoBancoField.Equals(value) != true))
                {
                    this.IDTipoArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("IDTipoArquivoRetornoBanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoArquivoRetornoBanco TipoArquivoRetornoBanco
        {
            get
            {
                return this.TipoArquivoRetornoBancoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TipoArquivoRetornoBancoField, value) != true))
                {
                    this.TipoArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("TipoArquivoRetornoBanco");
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
