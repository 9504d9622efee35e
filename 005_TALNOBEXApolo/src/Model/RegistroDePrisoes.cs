/*
 * A flat row of strings plus a Protocolo int and a nullable Data_prisao, so a missing date reads
 * as null.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class RegistroDePrisoes
    {
        public string Comarca { get; set; }
        public string Lotacao { get; set; }
        public string Motivo_prisao { get; set; }
        public string Nome_parte { get; set; }
        public int Protocolo { get; set; }
        public DateTime? Data_prisao { get; set; }
        public string Prisao { get; set; }
    }
}
