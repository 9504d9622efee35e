/*
 * Two transfer shapes. ListaMandados is a flat row with many nullable values and internal setters.
 * partesdoProcesso is a party record prepared for DataContractSerializer, which writes only the
 * members marked DataMember. As a result, the related Parte object and the last four properties do
 * not survive a serialize-and-deserialize round trip and come back at their defaults.
 */
using System;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class ListaMandados
    {
        public int Numero_mandado { get; set; }
        /// <summary>
        /// SituacaoMandado is a nullable byte, Cod_situacao an int and Situacao a string. They are
        /// three separate properties, and nothing here keeps them in step.
        /// </summary>
        public byte? SituacaoMandado { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public DateTime? Data_inclusao { get; set; }
        public DateTime? Data_validade { get; set; }
        public DateTime? Data_delito { get; set; }
        public string Nome_parte { get; set; }
        public string Nome_juiz { get; set; }
        /// <summary>
        /// SeqMandado is typed object, so readers must cast it. Like the other internal-setter
        /// members, it can be assigned only from this assembly.
        /// </summary>
        public object SeqMandado { get; internal set; }
        public string PenaImposta { get; internal set; }
        public int? PrazoPrisao { get; internal set; }
        public int Cod_parte { get; internal set; }
        public double? ValorFianca { get; internal set; }
        public bool? Recaptura { get; internal set; }
        public string Regime { get; internal set; }
        public string SinteseDecisao { get; internal set; }
        public int? CodTipoPrisao { get; internal set; }
        public string tipoPrisao { get; set; }
        public string Situacao { get; set; }
        public string UltimoReciboCnj { get; set; }
        public int Cod_situacao { get; set;}
        public int? IDExpedicaoDocumentoItem { get; internal set; }
        public string Cod_lotacao { get; internal set; }
        public int? NumeroProcedimento { get; internal set; }
        public string TipoProcedimento { get; internal set; }
        public int? CodTipoProcedimento { get; internal set; }
        public bool EnvioAutomatico { get; set; }
        public bool Segredo { get; set; }
    }


    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once with an id and emit
    /// references for repeats. This keeps shared instances shared and allows cycles in the graph.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class partesdoProcesso 
    {
        /// <summary>
        /// Parte is excluded from serialization, so a deserialized instance has Parte null even
        /// when Cod_parte is set.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public Parte Parte { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int Cod_parte { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Tipo_parte { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Nome_parte { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Endereco { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Bairro { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Cidade { get; set; }
        /// <summary>
        /// Cep is a nullable double, so a missing value is null rather than zero.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double? Cep { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Uf { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Telefone1 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Telefone2 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Cpf_cgc { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int IdZonaTerritorial { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int Cod_grupo_tipo_parte { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Nacionalidade { get; set; }      
        [System.Runtime.Serialization.DataMember]
        public string EstadoCivil { get; set; }
        /// <summary>
        /// These four lack DataMember, so the contract serializer neither writes nor reads them.
        /// </summary>
        public bool EhGrandeDemandado { get; set; }
        public string Zona { get; set; }
        public int? SeqEndereco { get; set; }
        public int CodTipoParte { get; set; }
    }
}
