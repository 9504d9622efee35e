/*
 * Filter class and result row for a report. The filter fields are all strings. The row adds a
 * TotalGeral column and a Guid that is unique to each instance.
 */
using System;

namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.HistoricoUsoDrogas
{
    public class RelatorioHistoricoUsoDrogasFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        public string ProblemaSaudePorUsoDeDrogas { get; set; }
        public string Genero { get; set; }
        /// <summary>
        /// The property keeps the spelling Reicidente, which code that sets it by name must match.
        /// </summary>
        public string Reicidente { get; set; }
    }

    public class RelatorioHistoricoUsoDrogas
    {
        public string Escolaridade { get; set; }
        public string DrogaFaixaIdade { get; set; }
        public string UsoAtualDrogas { get; set; }
        public string SabeAlgoSobreADrogaQueUsa { get; set; }
        public string VeUsoDeDrogasComoProblema { get; set; }
        public string Total { get; set; }        
        public string Porcentagem { get; set; }
        /// <summary>
        /// Kept next to Total, so each row can carry the overall total along with its own count.
        /// </summary>
        public string TotalGeral { get; set; }
        /// <summary>
        /// The initializer runs per instance, so every row created gets a distinct Guid even when
        /// its other columns are equal.
        /// </summary>
        public Guid Guid { get; set; } = System.Guid.NewGuid();
    }
}
