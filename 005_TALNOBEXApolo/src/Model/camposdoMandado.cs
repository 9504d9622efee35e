/*
 * camposdoMandado describes one field for DataContractSerializer, with reference tracking on and
 * every property marked DataMember. CamposMandadoX is an unattributed Rotulo and Conteudo pair.
 */
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class camposdoMandado
    {
        [System.Runtime.Serialization.DataMember]
        public int codigoCampo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string nomeCampo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string descricaoCampo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string textoCampo { get; set; }
        /// <summary>
        /// usarDetalhes is an int, while imprimirPdf and LinhaImprimivel are bools.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int usarDetalhes { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool imprimirPdf { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        public bool LinhaImprimivel { get; set; }


    }

    /// <summary>
    /// Without contract attributes, DataContractSerializer handles this class through its public
    /// read-write properties, so both values are serialized.
    /// </summary>
    public class CamposMandadoX
    {
        public string Rotulo { get; set; }
        public string Conteudo { get; set; }
    }
}
