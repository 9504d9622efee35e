/*
 * Filter class and result row for a report, built like the usage-history pair. It has string
 * filters, string result columns, TotalGeral and a per-row Guid.
 */
using System;

namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.Identificacao
{
    public class RelatorioIdentificacaoFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        public string Genero { get; set; }
        /// <summary>
        /// Spelled Reicidente, the same as in the other filters that have this field.
        /// </summary>
        public string Reicidente { get; set; }
    }

    public class RelatorioIdentificacao
    {
        public string Genero { get; set; }
        public string RelacaoEntrePartes { get; set; }
        public string Escolaridade { get; set; }
        public string EstaEstudando { get; set; }
        public string Trabalha { get; set; }
        public string Renda { get; set; }
        public string UsoAtualDrogas { get; set; }
        public string Total { get; set; }        
        public string Porcentagem { get; set; }
        public string TotalGeral { get; set; }
        /// <summary>
        /// A new Guid on every construction gives rows a distinct identity, even when two have
        /// identical column values.
        /// </summary>
        public Guid Guid { get; set; } = System.Guid.NewGuid();
    }
}
