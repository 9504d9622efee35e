/*
 * Changes the situation of the record whose code comes from the "protocolo" entry by passing a
 * situation code and reason text to BizMaterializacao.AlterarSituacaoPEA; no form is shown.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class AlterarSituacaoPea : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // The indexer throws if "protocolo" is absent. A non-string value becomes null, which
            // leads to the early return below.
            var sProtocolo = parametrosAdicionais["protocolo"] as string;
            
            var iCodigo = 0;

            if (!string.IsNullOrEmpty(sProtocolo))
            {
                iCodigo = int.Parse(sProtocolo);
            }

            if (iCodigo == 0)
                return;

            // Situation 4 is used when "codSituacao" is absent or parses to 0, so "0" gives 4 and
            // "2" gives 2; a non-numeric value makes int.Parse throw.
            var iCodSituacao = 4;
            
            if (parametrosAdicionais.ContainsKey("codSituacao"))
            {
                iCodSituacao = int.Parse(parametrosAdicionais["codSituacao"] as string);
            }

            var irregularidadesFormatadas = "";

            if (iCodSituacao == 0)
                iCodSituacao = 4;
            
            if (parametrosAdicionais.ContainsKey("motivo"))
            {
                irregularidadesFormatadas = parametrosAdicionais["motivo"] as string;
            }

            BizMaterializacao.AlterarSituacaoPEA(iCodigo, iCodSituacao, irregularidadesFormatadas);
        }
    }
}
