namespace TALNOBEX.Apolo.Desktop.UI.WsCBA {
    // Nenhum chamador usa o serviço CBA; os membros que vierem ficam em ExtensionData.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RespostaVerificacao", Namespace="http://schemas.datacontract.org/2004/07/CBA.Model")]
    public partial class RespostaVerificacao : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.Desktop.UI.WsCBA.EStatus Status { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaBensProcesso", Namespace="http://schemas.datacontract.org/2004/07/CBA.Model")]
    public partial class ListaBensProcesso : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
