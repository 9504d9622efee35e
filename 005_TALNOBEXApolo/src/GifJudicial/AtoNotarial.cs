namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoNotarial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoNotarial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAbreviadaAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> EditavelDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDGrupoAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTabelaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdentificadorAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IncideDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OrdemClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OrdemTabelaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RegistraLivroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TabelaCusta TabelaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TabelaFFundoEditavelDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ValorFixoDDDField;
        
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
        public short Ativo {
            get {
                return this.AtivoField;
            }
            set {
                if ((this.AtivoField.Equals(value) != true)) {
                    this.AtivoField = value;
                    this.RaisePropertyChanged("Ativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Classificacao {
            get {
                return this.ClassificacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassificacaoField, value) != true)) {
                    this.ClassificacaoField = value;
                    this.RaisePropertyChanged("Classificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoAbreviadaAtoNotarial {
            get {
                return this.DescricaoAbreviadaAtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAbreviadaAtoNotarialField, value) != true)) {
                    this.DescricaoAbreviadaAtoNotarialField = value;
                    this.RaisePropertyChanged("DescricaoAbreviadaAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoAtoNotarial {
            get {
                return this.DescricaoAtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAtoNotarialField, value) != true)) {
                    this.DescricaoAtoNotarialField = value;
                    this.RaisePropertyChanged("DescricaoAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarial {
            get {
                return this.DocumentoLeiAtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true)) {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> EditavelDDD {
            get {
                return this.EditavelDDDField;
            }
            set {
                if ((this.EditavelDDDField.Equals(value) != true)) {
                    this.EditavelDDDField = value;
                    this.RaisePropertyChanged("EditavelDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoNotarial {
            get {
                return this.IDAtoNotarialField;
            }
            set {
                if ((this.IDAtoNotarialField.Equals(value) != true)) {
                    this.IDAtoNotarialField = value;
                    this.RaisePropertyChanged("IDAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDGrupoAtoNotarial {
            get {
                return this.IDGrupoAtoNotarialField;
            }
            set {
                if ((this.IDGrupoAtoNotarialField.Equals(value) != true)) {
                    this.IDGrupoAtoNotarialField = value;
                    this.RaisePropertyChanged("IDGrupoAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTabelaCusta {
            get {
                return this.IDTabelaCustaField;
            }
            set {
                if ((this.IDTabelaCustaField.Equals(value) != true)) {
                    this.IDTabelaCustaField = value;
                    this.RaisePropertyChanged("IDTabelaCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoAtoNotarial {
            get {
                return this.IDTipoAtoNotarialField;
            }
            set {
                if ((this.IDTipoAtoNotarialField.Equals(value) != true)) {
                    this.IDTipoAtoNotarialField = value;
                    this.RaisePropertyChanged("IDTipoAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuario {
            get {
                return this.IDUsuarioField;
            }
            set {
                if ((this.IDUsuarioField.Equals(value) != true)) {
                    this.IDUsuarioField = value;
                    this.RaisePropertyChanged("IDUsuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdentificadorAto {
            get {
                return this.IdentificadorAtoField;
            }
            set {
                if ((this.IdentificadorAtoField.Equals(value) != true)) {
                    this.IdentificadorAtoField = value;
                    this.RaisePropertyChanged("IdentificadorAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IncideDDD {
            get {
                return this.IncideDDDField;
            }
            set {
                if ((this.IncideDDDField.Equals(value) != true)) {
                    this.IncideDDDField = value;
                    this.RaisePropertyChanged("IncideDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> OrdemClassificacao {
            get {
                return this.OrdemClassificacaoField;
            }
            set {
                if ((this.OrdemClassificacaoField.Equals(value) != true)) {
                    this.OrdemClassificacaoField = value;
                    this.RaisePropertyChanged("OrdemClassificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> OrdemTabelaCusta {
            get {
                return this.OrdemTabelaCustaField;
            }
            set {
                if ((this.OrdemTabelaCustaField.Equals(value) != true)) {
                    this.OrdemTabelaCustaField = value;
                    this.RaisePropertyChanged("OrdemTabelaCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RegistraLivro {
            get {
                return this.RegistraLivroField;
            }
            set {
                if ((this.RegistraLivroField.Equals(value) != true)) {
                    this.RegistraLivroField = value;
                    this.RaisePropertyChanged("RegistraLivro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TabelaCusta TabelaCusta {
            get {
                return this.TabelaCustaField;
            }
            set {
                if ((object.ReferenceEquals(this.TabelaCustaField, value) != true)) {
                    this.TabelaCustaField = value;
                    this.RaisePropertyChanged("TabelaCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TabelaFFundoEditavelDDD {
            get {
                return this.TabelaFFundoEditavelDDDField;
            }
            set {
                if ((this.TabelaFFundoEditavelDDDField.Equals(value) != true)) {
                    this.TabelaFFundoEditavelDDDField = value;
                    this.RaisePropertyChanged("TabelaFFundoEditavelDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ValorFixoDDD {
            get {
                return this.ValorFixoDDDField;
            }
            set {
                if ((this.ValorFixoDDDField.Equals(value) != true)) {
                    this.ValorFixoDDDField = value;
                    this.RaisePropertyChanged("ValorFixoDDD");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DocumentoLei", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DocumentoLei : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AlteraValorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDigitacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoLeiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFinalVigenciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInicioVigenciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAlteracaoValorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDocumentoLeiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoLeiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoAlteracaoValor TipoAlteracaoValorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoDocumentoLei TipoDocumentoLeiField;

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
        public System.Nullable<bool> AlteraValor
        {
            get
            {
                return this.AlteraValorField;
            }
            set
            {
                if ((this.AlteraValorField.Equals(value) != true))
                {
                    this.AlteraValorField = value;
                    this.RaisePropertyChanged("AlteraValor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDigitacao
        {
            get
            {
                return this.DataDigitacaoField;
            }
            set
            {
                if ((this.DataDigitacaoField.Equals(value) != true))
                {
                    this.DataDigitacaoField = value;
                    this.RaisePropertyChanged("DataDigitacao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumentoLei
        {
            get
            {
                return this.DataDocumentoLeiField;
            }
            set
            {
                if ((this.DataDocumentoLeiField.Equals(value) != true))
                {
                    this.DataDocumentoLeiField = value;
                    this.RaisePropertyChanged("DataDocumentoLei");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFinalVigencia
        {
            get
            {
                return this.DataFinalVigenciaField;
            }
            set
            {
                if ((this.DataFinalVigenciaField.Equals(value) != true))
                {
                    this.DataFinalVigenciaField = value;
                    this.RaisePropertyChanged("DataFinalVigencia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInicioVigencia
        {
            get
            {
                return this.DataInicioVigenciaField;
            }
            set
            {
                if ((this.DataInicioVigenciaField.Equals(value) != true))
                {
                    this.DataInicioVigenciaField = value;
                    this.RaisePropertyChanged("DataInicioVigencia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarial
        {
            get
            {
                return this.DocumentoLeiAtoNotarialField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true))
                {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLei
        {
            get
            {
                return this.IDDocumentoLeiField;
            }
            set
            {
                if ((this.IDDocumentoLeiField.Equals(value) != true))
                {
                    this.IDDocumentoLeiField = value;
                    this.RaisePropertyChanged("IDDocumentoLei");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoAlteracaoValor
        {
            get
            {
                return this.IDTipoAlteracaoValorField;
            }
            set
            {
                if ((this.IDTipoAlteracaoValorField.Equals(value) != true))
                {
                    this.IDTipoAlteracaoValorField = value;
                    this.RaisePropertyChanged("IDTipoAlteracaoValor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoDocumentoLei
        {
            get
            {
                return this.IDTipoDocumentoLeiField;
            }
            set
            {
                if ((this.IDTipoDocumentoLeiField.Equals(value) != true))
                {
                    this.IDTipoDocumentoLeiField = value;
                    this.RaisePropertyChanged("IDTipoDocumentoLei");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuario
        {
            get
            {
                return this.IDUsuarioField;
            }
            set
            {
                if ((this.IDUsuarioField.Equals(value) != true))
                {
                    this.IDUsuarioField = value;
                    this.RaisePropertyChanged("IDUsuario");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumentoLei
        {
            get
            {
                return this.NumeroDocumentoLeiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumeroDocumentoLeiField, value) != true))
                {
                    this.NumeroDocumentoLeiField = value;
                    this.RaisePropertyChanged("NumeroDocumentoLei");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao
        {
            get
            {
                return this.ObservacaoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true))
                {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoAlteracaoValor TipoAlteracaoValor
        {
            get
            {
                return this.TipoAlteracaoValorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TipoAlteracaoValorField, value) != true))
                {
                    this.TipoAlteracaoValorField = value;
                    this.RaisePropertyChanged("TipoAlteracaoValor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoDocumentoLei TipoDocumentoLei
        {
            get
            {
                return this.TipoDocumentoLeiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TipoDocumentoLeiField, value) != true))
                {
                    this.TipoDocumentoLeiField = value;
                    this.RaisePropertyChanged("TipoDocumentoLei");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GrupoAtoNotarial", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class GrupoAtoNotarial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BloqueadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoGrupoAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDGrupoAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;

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
        public System.Nullable<bool> Bloqueado
        {
            get
            {
                return this.BloqueadoField;
            }
            set
            {
                if ((this.BloqueadoField.Equals(value) != true))
                {
                    this.BloqueadoField = value;
                    this.RaisePropertyChanged("Bloqueado");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoGrupoAtoNotarial
        {
            get
            {
                return this.DescricaoGrupoAtoNotarialField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescricaoGrupoAtoNotarialField, value) != true))
                {
                    this.DescricaoGrupoAtoNotarialField = value;
                    this.RaisePropertyChanged("DescricaoGrupoAtoNotarial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarial
        {
            get
            {
                return this.DocumentoLeiAtoNotarialField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true))
                {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDGrupoAtoNotarial
        {
            get
            {
                return this.IDGrupoAtoNotarialField;
            }
            set
            {
                if ((this.IDGrupoAtoNotarialField.Equals(value) != true))
                {
                    this.IDGrupoAtoNotarialField = value;
                    this.RaisePropertyChanged("IDGrupoAtoNotarial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuario
        {
            get
            {
                return this.IDUsuarioField;
            }
            set
            {
                if ((this.IDUsuarioField.Equals(value) != true))
                {
                    this.IDUsuarioField = value;
                    this.RaisePropertyChanged("IDUsuario");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TipoModeloCobranca", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoModeloCobranca : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoModeloCobrancaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarial1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoModeloCobrancaField;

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
        public string DescricaoTipoModeloCobranca
        {
            get
            {
                return this.DescricaoTipoModeloCobrancaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescricaoTipoModeloCobrancaField, value) != true))
                {
                    this.DescricaoTipoModeloCobrancaField = value;
                    this.RaisePropertyChanged("DescricaoTipoModeloCobranca");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarial
        {
            get
            {
                return this.DocumentoLeiAtoNotarialField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true))
                {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial[] DocumentoLeiAtoNotarial1
        {
            get
            {
                return this.DocumentoLeiAtoNotarial1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarial1Field, value) != true))
                {
                    this.DocumentoLeiAtoNotarial1Field = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoModeloCobranca
        {
            get
            {
                return this.IDTipoModeloCobrancaField;
            }
            set
            {
                if ((this.IDTipoModeloCobrancaField.Equals(value) != true))
                {
                    this.IDTipoModeloCobrancaField = value;
                    this.RaisePropertyChanged("IDTipoModeloCobranca");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AtoComplementar", Namespace = "http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoComplementar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial DocumentoLeiAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial DocumentoLeiAtoNotarial1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoComplementarField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialAcompanhanteFilhoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotariallAcompanhantePaiField;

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
        public DocumentoLeiAtoNotarial DocumentoLeiAtoNotarial
        {
            get
            {
                return this.DocumentoLeiAtoNotarialField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true))
                {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial DocumentoLeiAtoNotarial1
        {
            get
            {
                return this.DocumentoLeiAtoNotarial1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarial1Field, value) != true))
                {
                    this.DocumentoLeiAtoNotarial1Field = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoComplementar
        {
            get
            {
                return this.IDAtoComplementarField;
            }
            set
            {
                if ((this.IDAtoComplementarField.Equals(value) != true))
                {
                    this.IDAtoComplementarField = value;
                    this.RaisePropertyChanged("IDAtoComplementar");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotarialAcompanhanteFilho
        {
            get
            {
                return this.IDDocumentoLeiAtoNotarialAcompanhanteFilhoField;
            }
            set
            {
                if ((this.IDDocumentoLeiAtoNotarialAcompanhanteFilhoField.Equals(value) != true))
                {
                    this.IDDocumentoLeiAtoNotarialAcompanhanteFilhoField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotarialAcompanhanteFilho");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotariallAcompanhantePai
        {
            get
            {
                return this.IDDocumentoLeiAtoNotariallAcompanhantePaiField;
            }
            set
            {
                if ((this.IDDocumentoLeiAtoNotariallAcompanhantePaiField.Equals(value) != true))
                {
                    this.IDDocumentoLeiAtoNotariallAcompanhantePaiField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotariallAcompanhantePai");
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
