/*
 * Holds one row of values with no behaviour; nothing checks that the fields agree.
 */
using System;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class ListaProcessosPorAssunto
    {
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string Desc_classe { get; set; }
        public DateTime? Data_distribuicao { get; set; }
        public int Seq_assunto { get; set; }
        public string Desc_assunto { get; set; }
        /// <summary>
        /// Null when no closing date is set.
        /// </summary>
        public DateTime? Data_encerramento { get; set; }
    }
}
