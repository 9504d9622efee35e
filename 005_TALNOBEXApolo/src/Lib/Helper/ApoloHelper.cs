/*
 * Looks up a unit by code and copies its fields into the static ApoloApp state. When the unit has
 * a Cod_Lotacao_Prod, CodigoLotacao and Cod_lotacao_peg switch to that unit, while CodLotacaoReal
 * keeps the original code. An empty code or an unknown unit leaves ApoloApp unchanged.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Lib.Helper
{
    using TALNOBEX.Apolo.Core.Biz;

    public class ApoloHelper
    {
        public static void ConfiguraLotacao(string codLotacao)
        {
            if (!string.IsNullOrEmpty(codLotacao))
            {
                var lot = BizPadroes.GetLotacaoByCodigo(codLotacao);
                if (lot != null)
                {
                    ApoloApp.CodLotacaoReal = lot.Cod_lotacao;
                    ApoloApp.CodigoLotacao = lot.Cod_lotacao;
                    ApoloApp.Lotacao = lot.Lotacao1;
                    ApoloApp.CodTipoLotacao = lot.Cod_tipo_lotacao.GetValueOrDefault();
                    ApoloApp.Cod_lotacao_peg = lot.Cod_lotacao_peg.GetValueOrDefault();
                    ApoloApp.CodPrateleira = lot.Cod_prateleira;
                    if (!string.IsNullOrEmpty(lot.Cod_Lotacao_Prod))
                    {
                        ApoloApp.CodigoLotacao = lot.Cod_Lotacao_Prod;
                        // The peg code is reloaded from the unit now held in CodigoLotacao, which
                        // replaces the value set a few lines above.
                        ApoloApp.Cod_lotacao_peg = BizPadroes.GetLotacaoLogada(ApoloApp.CodigoLotacao).Cod_lotacao_peg.GetValueOrDefault();
                    }
                }
            }
        }
    }
}
