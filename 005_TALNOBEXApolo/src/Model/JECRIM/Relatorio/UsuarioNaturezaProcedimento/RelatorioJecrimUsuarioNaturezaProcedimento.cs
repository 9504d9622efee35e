/*
 * Report result row and its filter. The row constructor sets its three text columns to "", and its
 * count is a real int.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsuarioNaturezaProcedimento
{
    public class RelatorioJecrimUsuarioNaturezaProcedimento
    {
        public RelatorioJecrimUsuarioNaturezaProcedimento()
        {
            // One chained assignment sets Procedimento, UsuarioDeDrogas and Natureza to "", so
            // none of the three starts as null.
            Procedimento = UsuarioDeDrogas = Natureza = "";
        }

        public string Natureza { get; set; }
        public string Procedimento { get; set; }
        public string UsuarioDeDrogas { get; set; }
        /// <summary>
        /// An int, unlike the string Total and Quantidade columns in the other report rows, so it
        /// defaults to 0.
        /// </summary>
        public int Quantidade { get; set; }
    }

    public class RelatorioJecrimUsuarioNaturezaProcedimentoFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        /// <summary>
        /// Identificacao appears only in this filter, in place of the Genero field that other
        /// filters carry.
        /// </summary>
        public string Identificacao { get; set; }
    }
}
