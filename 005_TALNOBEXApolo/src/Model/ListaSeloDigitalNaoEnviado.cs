/*
 * A row of ids, dates and strings. DataEmissao and docConfirmado are non-nullable, so when unset
 * they read as DateTime.MinValue and false.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class ListaSeloDigitalNaoEnviado
    {
        public int  IDSeloDigitalAto { get; set; }
        public int Protocolo { get; set; }
        public string ClasseCNJ { get; set; }
        public int IDSeloDigital { get; set; }
        public string NumeroSelo { get; set; }
        public DateTime DataEmissao { get; set; }
        public int IDExpedicao { get; set; }
        public string TipoAto { get; set; }
        public string DescricaoAto { get; set; }
        public bool docConfirmado { get; set; }
        public string Situacao { get; set; }
    }
}
