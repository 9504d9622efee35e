/*
 * A record of values in which Chave, Matricula, Cod_usuario, DataInicio and Cod_situacao_juiz have
 * internal setters. Only code in this assembly assigns those, while the rest are open to any
 * caller.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class JuizesAtivos
    {
        public int Chave { get; internal set; }
        public int Cod_juiz { get; set; }
        public string Nome_juiz { get; set; }
        public string Cargo { get; set; }
        public string CodLotacaoGab { get; set; }
        public int Matricula { get; internal set; }
        public int Cod_usuario { get; internal set; }
        /// <summary>
        /// Criterio is a short, limited to -32768 through 32767.
        /// </summary>
        public short Criterio { get; set; }
        public DateTime DataInicio { get; internal set; }
        public bool JuizSimultaneo { get; set; }
        public int? Cod_situacao_juiz { get; internal set; }
    }
}
