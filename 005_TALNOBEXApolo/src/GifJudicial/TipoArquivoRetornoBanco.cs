using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALNOBEX.Apolo.GifJudicial
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TipoArquivoRetornoBanco", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoArquivoRetornoBanco : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ArquivoRetornoBanco[] ArquivoRetornoBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoArquivoRetornoBancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoArquivoRetornoBancoField;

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
        public TALNOBEX.Apolo.GifJudicial.ArquivoRetornoBanco[] ArquivoRetornoBanco
        {
            get
            {
                return this.ArquivoRetornoBancoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ArquivoRetornoBancoField, value) != true))
                {
                    this.ArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("ArquivoRetornoBanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoTipoArquivoRetornoBanco
        {
            get
            {
                return this.DescricaoTipoArquivoRetornoBancoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescricaoTipoArquivoRetornoBancoField, value) != true))
                {
                    this.DescricaoTipoArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("DescricaoTipoArquivoRetornoBanco");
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
