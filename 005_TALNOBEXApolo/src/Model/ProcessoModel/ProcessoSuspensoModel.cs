/*
 * Row shape for a suspended case: lotação and comarca codes, event and protocol dates, case
 * identifiers, escaninho placement, suspension type and progress-type code. It mirrors
 * ProcessoConcluso but has DataEvento, Tipo_suspensao and Lotacao in place of the conclusion
 * fields.
 */
using System;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.ProcessoModel
{
    public class ProcessoSuspensoModel
    {
        public string Cod_lotacao { get; set; }
        public int Cod_comarca { get; set; }
        public DateTime DataEvento { get; set; }
        public DateTime DataProtocolo { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string desc_classe { get; set; }
        public string Escaninho { get; set; }
        public string Tipo_suspensao { get; set; }
        public string Sub_escaninho { get; set; }
        public int Cod_tipo_andamento { get; set; }
        public string Lotacao { get; set; }
    }
}
