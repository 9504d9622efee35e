/*
 * Two row shapes for concluded cases: ProcessoConcluso carries escaninho, conclusion type,
 * progress-type code and linked judge, while ProcessoConclusoNCPC has a 64-bit rank instead of
 * those fields.
 */
using System;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.ProcessoConcluso
{
    public class ProcessoConclusoNCPC
    {
        public Int64 rank { get; set; }
        public string Cod_lotacao { get; set; }
        public int Cod_comarca { get; set; }
        public DateTime DataConclusao { get; set; }
        /// <summary>
        /// Named Data_protocolo here but DataProtocolo in ProcessoConcluso, so code that maps by
        /// property name must use each spelling.
        /// </summary>
        public DateTime Data_protocolo { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string desc_classe { get; set; }

    }
    public class ProcessoConcluso
    {


     
        public string Cod_lotacao { get; set; }
        public int Cod_comarca { get; set; }
        public DateTime DataConclusao { get; set; }
        public DateTime DataProtocolo { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string desc_classe { get; set; }
        public string Escaninho { get; set; }
        public string Tipo_conclusao { get; set; }
        public string Sub_escaninho { get; set; }
        public int Cod_tipo_andamento { get; set; }
        public string JuizVinculado { get; set; }
    }
}
