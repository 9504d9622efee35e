/*
 * Only fills the shared ApoloApp context (connection, user, lotação and comarca) from the
 * arguments and the BizPadroes parameters; it builds no flow and shows nothing.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Interface;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class MaterializarProcesso : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;
            // A null Cod_comarca is stored as 0.
            ApoloApp.CodigoComarca = BizPadroes.GetParametros().Cod_comarca ?? 0;
        }
    }
}
