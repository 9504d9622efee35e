/*
 * Report result row of string columns with Total and Porcentagem, plus a filter class. The filter
 * adds MedidaEducativa next to the date range, procedimento, natureza and drug-use values.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.FichaEncerramentoAspectoPsicossocial
{
    public class FichaEncerramentoAspectoPsicossocial
    {
        public string CumpriuMedidaEducativa { get; set; }
        public string BeneficiouComOAcompanhamentoPsicossocial { get; set; }
        public string Beneficios { get; set; }
        public string CandidatoVagaSine { get; set; }
        public string UsuarioFoiAObito { get; set; }
        public string ObitoDecorrenteUsoDrogas { get; set; }        
        /// <summary>
        /// Total and Porcentagem are stored as text, so they cannot be summed or compared
        /// numerically without parsing.
        /// </summary>
        public string Total { get; set; }        
        public string Porcentagem { get; set; }
    }

    public class FichaEncerramentoAspectoPsicossocialFiltro
    {
        /// <summary>
        /// All filter fields are strings, and unset ones stay null.
        /// </summary>
        public string Inicio { get; set; }        
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        public string MedidaEducativa { get; set; }
    }
}
