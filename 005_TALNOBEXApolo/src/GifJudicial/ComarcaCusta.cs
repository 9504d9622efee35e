using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALNOBEX.Apolo.GifJudicial
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ComarcaCusta", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class ComarcaCusta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arrecadacao[] ArrecadacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Guia GuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GuiaInternet[] GuiaInternetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaCustaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string brrcmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> cartoficialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cepcmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dsccmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dtaultemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string endcmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> qtdultemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rmlcmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rspcmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> taxabancoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> tipoguiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tlfcmcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> tmprmsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ultguiemtField;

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
        public TALNOBEX.Apolo.GifJudicial.Guia Guia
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
        public int IDComarcaCusta
        {
            get
            {
                return this.IDComarcaCustaField;
            }
            set
            {
                if ((this.IDComarcaCustaField.Equals(value) != true))
                {
                    this.IDComarcaCustaField = value;
                    this.RaisePropertyChanged("IDComarcaCusta");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string brrcmc
        {
            get
            {
                return this.brrcmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.brrcmcField, value) != true))
                {
                    this.brrcmcField = value;
                    this.RaisePropertyChanged("brrcmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cartoficial
        {
            get
            {
                return this.cartoficialField;
            }
            set
            {
                if ((this.cartoficialField.Equals(value) != true))
                {
                    this.cartoficialField = value;
                    this.RaisePropertyChanged("cartoficial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cepcmc
        {
            get
            {
                return this.cepcmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cepcmcField, value) != true))
                {
                    this.cepcmcField = value;
                    this.RaisePropertyChanged("cepcmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dsccmc
        {
            get
            {
                return this.dsccmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dsccmcField, value) != true))
                {
                    this.dsccmcField = value;
                    this.RaisePropertyChanged("dsccmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dtaultems
        {
            get
            {
                return this.dtaultemsField;
            }
            set
            {
                if ((this.dtaultemsField.Equals(value) != true))
                {
                    this.dtaultemsField = value;
                    this.RaisePropertyChanged("dtaultems");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endcmc
        {
            get
            {
                return this.endcmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.endcmcField, value) != true))
                {
                    this.endcmcField = value;
                    this.RaisePropertyChanged("endcmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> qtdultems
        {
            get
            {
                return this.qtdultemsField;
            }
            set
            {
                if ((this.qtdultemsField.Equals(value) != true))
                {
                    this.qtdultemsField = value;
                    this.RaisePropertyChanged("qtdultems");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string rmlcmc
        {
            get
            {
                return this.rmlcmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.rmlcmcField, value) != true))
                {
                    this.rmlcmcField = value;
                    this.RaisePropertyChanged("rmlcmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string rspcmc
        {
            get
            {
                return this.rspcmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.rspcmcField, value) != true))
                {
                    this.rspcmcField = value;
                    this.RaisePropertyChanged("rspcmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> taxabanco
        {
            get
            {
                return this.taxabancoField;
            }
            set
            {
                if ((this.taxabancoField.Equals(value) != true))
                {
                    this.taxabancoField = value;
                    this.RaisePropertyChanged("taxabanco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> tipoguia
        {
            get
            {
                return this.tipoguiaField;
            }
            set
            {
                if ((this.tipoguiaField.Equals(value) != true))
                {
                    this.tipoguiaField = value;
                    this.RaisePropertyChanged("tipoguia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tlfcmc
        {
            get
            {
                return this.tlfcmcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tlfcmcField, value) != true))
                {
                    this.tlfcmcField = value;
                    this.RaisePropertyChanged("tlfcmc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> tmprms
        {
            get
            {
                return this.tmprmsField;
            }
            set
            {
                if ((this.tmprmsField.Equals(value) != true))
                {
                    this.tmprmsField = value;
                    this.RaisePropertyChanged("tmprms");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ultguiemt
        {
            get
            {
                return this.ultguiemtField;
            }
            set
            {
                if ((this.ultguiemtField.Equals(value) != true))
                {
                    this.ultguiemtField = value;
                    this.RaisePropertyChanged("ultguiemt");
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
