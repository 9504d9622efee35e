/*
 * Record of one process in a judgment list. Its setters are internal, so only code in this
 * assembly can fill it, while other code can only read it.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class ListaJulgamento
    {
        public int IDProcessoJulgamento { get; internal set; }
        public int Protocolo { get; internal set; }
        public string NumeroUnico { get; internal set; }
        public string ClasseCNJ { get; internal set; }
        public DateTime? DataConclusao { get; internal set; }
        public string TipoFeito { get; internal set; }
        public string Situacao { get; internal set; }
        public int IDMotivoAlteracaoOrdem { get; internal set; }
        public int IDMotivoExclusao { get; internal set; }
    }
}
