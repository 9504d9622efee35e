/*
 * Plain property bag with no logic; each value is whatever the caller assigns.
 */
using System;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class DistribuicaoGenerica
    {
        public string Descricao { get; set; }
        public string Lotacao { get; set; }
        public int Protocolo { get; set; }
        public string DescClasse { get; set; }
        public string NomeJuiz { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no date.
        /// </summary>
        public DateTime? DataDistribuicao { get; set; }
        public int Rodada { get; set; }
    }
}
