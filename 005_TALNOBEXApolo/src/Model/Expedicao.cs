/*
 * These are two shapes for an item. ExpedicaoItem keeps typed values: nullable NumeroMandado and
 * SeqEtiqueta, bool flags, a list of ExpedicaoDocumentoParte and a linked ExpedicaoDocumento.
 * ExpedicaoItem2 flattens most values to strings and uses plain ints for the mandate and label
 * numbers. Moving data from the first to the second therefore needs an explicit conversion for
 * each flag and a chosen value for null numbers.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class ExpedicaoItem
    {
        public int IDExpedicaoItem { get; set; }
        public string DescricaoZona { get; set; }
        /// <summary>
        /// Nullable here, so a missing number is null. In ExpedicaoItem2 the same-named property is
        /// a plain int, where an unset value reads as zero.
        /// </summary>
        public int? NumeroMandado { get; set; }
        public int? SeqEtiqueta { get; set; }
        public string NumeroCorreio { get; set; }
        public bool Plantao { get; set; }
        public bool AtoUrgente { get; set; }
        public int CodRegraProdutividade { get; set; }
        /// <summary>
        /// ExpedicaoParte and EDocumento are object references that start as null, so callers must
        /// assign them before walking into them.
        /// </summary>
        public List<ExpedicaoDocumentoParte> ExpedicaoParte { get; set; }
        public int IDExpedicao { get; set; }
        public ExpedicaoDocumento EDocumento { get; set; }
    }

    public class ExpedicaoItem2
    {
        public int IDExpedicaoItem { get; set; }
        public string DescricaoZona { get; set; }
        public int NumeroMandado { get; set; }
        
        public int SeqEtiqueta { get; set; }
        public string NumeroCorreio { get; set; }
        public string Plantao { get; set; }
        public string Urgente { get; set; }
        public string TipoDiligencia { get; set; }
        public string ReuPreso { get; set; }
        public string EnderecoDiverso { get; set; }
        public string TipoParte { get; set; }
        public string PessoasComQualificacao { get; set; }
        /// <summary>
        /// This is an internal field, not a property, so only code in the same assembly can read or
        /// write it.
        /// </summary>
        internal string PessoasComQualificacaoE;
        public string PessoasSemQualificacao { get; set; }
        public string Vocativo { get; set; }
        public string Certidao { get; set; }
        public string CertidaoSelo { get; set; }
        public string EstabelecimentoPenal { get; set; }
        public Etiqueta Etiqueta { get; set; }
        public string PessoaCQ { get; set; }
        public string PessoaDOCP { get; set; }
        public string PessoaDP { get; set; }
        public string PessoaSQ { get; set; }
        /// <summary>
        /// These four have internal setters: callers outside this assembly can read them, but only
        /// code inside it can assign them.
        /// </summary>
        public string HoraCerta { get; internal set; }
        public string SeloDigital { get; internal set; }
        public string DocumentosPessoaisComNome { get; internal set; }
        public string PessoasComQualificacaoFunajuris { get; internal set; }

    }
}
