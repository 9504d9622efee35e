/*
 * A flat row whose Data_inclusao and Data_validade are non-nullable, so when unset they read as
 * DateTime.MinValue rather than null.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class RelMandadoPrisao
    {
        public int Numero_mandado { get; set; }
        public int Protocolo { get; set; }
        public string Desc_classe { get; set; }
        public DateTime Data_inclusao { get; set; }
        public DateTime Data_validade { get; set; }
        public string Situacao { get; set; }
        public string Nome_parte { get; set; }
        public string Observacao { get; set; }
    }
}
