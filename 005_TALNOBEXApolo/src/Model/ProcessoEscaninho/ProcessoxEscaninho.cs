/*
 * Flat row tying one case, by comarca code, protocol and unique number, to its class description,
 * escaninho, sub-escaninho and recipient, all text apart from the two integers.
 */
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.ProcessoEscaninho
{
    public class ProcessoxEscaninho
    {
        public int Cod_comarca { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string Desc_classe { get; set; }
        public string Escaninho { get; set; }
        public string SubEscaninho { get; set; }
        public string Destinatario { get; set; }
    }
    
    
}
