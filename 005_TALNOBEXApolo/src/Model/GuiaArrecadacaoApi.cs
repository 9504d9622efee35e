/*
 * Holds one payment guide record as plain settable properties, with dates and most money values
 * kept as strings and only a few amounts typed as decimal. The one computed member is the paid
 * flag, which is derived from the numeric status id.
 */
namespace TALNOBEX.Apolo.Model
{
    public class GuiaArrecadacaoApi
    {
        public int IdGuia { get; set; } 
        public string Ato { get; set; } 
        public int CodigoAto { get; set; } 
        public int CodigoReceita { get; set; } 
        public string SituacaoGuia { get; set; } 
        public int IdSituacaoGuia { get; set; } 
        public string Discriminacao { get; set; } 
        public string Pagante { get; set; } 
        public string NumeroGuiaRecolhimento { get; set; } 
        public string NumeroUnicoGuia { get; set; } 
        public int IdComarca { get; set; } 
        public string ComarcaDescricao { get; set; } 
        public string Receita { get; set; } 
        public string DataValidade { get; set; } 
        public decimal? ValorRecolher { get; set; } 
        public string ValorReceita { get; set; } 
        public string DataDocumento { get; set; } 
        public string DataProcessamento { get; set; } 
        public string ValorDocumento { get; set; } 
        public string ValorCobrado { get; set; } 
        public string DescricaoReceita { get; set; } 
        public decimal? ValorArrecadacao { get; set; } 
        public string DataCreditoArrecadacao { get; set; } 
        public string DataCredito { get; set; } 
        public string DataArrecadacao { get; set; } 
        public string ValorArrecadacaoFormatado { get; set; } 
        public string DataInclusaoArrecadacao { get; set; } 
        public string DataInclusao { get; set; }
        /// <summary>
        /// Unlike the nullable ValorRecolher and ValorArrecadacao, this is a plain decimal, so it
        /// reads 0 when never set instead of null.
        /// </summary>
        public decimal ValorArrecadadoDecimal { get; set; } 
        public string TipoGuia { get; set; }

        /// <summary>
        /// True only when IdSituacaoGuia equals 1. The text in SituacaoGuia is never consulted, so
        /// the two can disagree if they are set separately.
        /// </summary>
        public bool EstahPaga
        {
            get { return IdSituacaoGuia == 1; }
        }
    }
}
