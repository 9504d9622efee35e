using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALNOBEX.Apolo.GifJudicial
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SituacaoGuia", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoGuia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arrecadacao[] ArrecadacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Guia[] GuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GuiaInternet[] GuiaInternetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GuiaProteus[] GuiaProteusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoGuiaField;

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
        public string DescricaoSituacaoGuia
        {
            get
            {
                return this.DescricaoSituacaoGuiaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescricaoSituacaoGuiaField, value) != true))
                {
                    this.DescricaoSituacaoGuiaField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoGuia");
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
        public TALNOBEX.Apolo.GifJudicial.GuiaInternet[] GuiaInternet
        {
            get
            {
                return this.GuiaInternetField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GuiaInternetField, value) != true))
                {
                    this.GuiaInternetField = value;
                    this.RaisePropertyChanged("GuiaInternet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.GuiaProteus[] GuiaProteus
        {
            get
            {
                return this.GuiaProteusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GuiaProteusField, value) != true))
                {
                    this.GuiaProteusField = value;
                    this.RaisePropertyChanged("GuiaProteus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoGuia
        {
            get
            {
                return this.IDSituacaoGuiaField;
            }
            set
            {
                if ((this.IDSituacaoGuiaField.Equals(value) != true))
                {
                    this.IDSituacaoGuiaField = value;
                    this.RaisePropertyChanged("IDSituacaoGuia");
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
