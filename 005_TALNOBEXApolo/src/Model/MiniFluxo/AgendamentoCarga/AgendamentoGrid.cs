/*
 * Defines two display models: one scheduling row whose fields, the pickup date included, are all
 * held as strings, and a wrapper with one protocol number as text.
 */
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.MiniFluxo.AgendamentoCarga
{
    public class AgendamentoGrid
    {
        #region Propriedades

        public string NumeroAgendamento { get; set; }
        public string DataParaRetirada { get; set; }
        public string Cod_Advogado { get; set; }
        public string NomeAdvogado { get; set; }
        public string CPF { get; set; }
        public string OAB { get; set; }

        #endregion
    }

    public class ProcessoDoAgendamento
    {
        public string Protocolo { get; set; }
    }
}
