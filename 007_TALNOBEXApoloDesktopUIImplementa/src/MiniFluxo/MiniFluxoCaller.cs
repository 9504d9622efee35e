using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    /// <summary>
    /// Abre um fluxo cadastrado no banco (tabelas Fluxo, FluxoStep e FluxoDecision). O App.OpenForm
    /// chama esta classe quando o nome pedido não é de um formulário e põe o código do fluxo na
    /// chave "idFluxo".
    /// </summary>
    public class MiniFluxoCaller : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;

            int idFluxo;
            if (parametrosAdicionais == null || !parametrosAdicionais.Any(x => x.Key.ToLower() == "idfluxo")
                || !int.TryParse(parametrosAdicionais.First(x => x.Key.ToLower() == "idfluxo").Value.ToString(), out idFluxo))
            {
                MessageBox.Show("Fluxo não informado.");
                return;
            }

            var passos = BizFluxo.GetSteps(idFluxo).ToList();
            var decisoes = BizFluxo.GetDecisions(idFluxo);

            FlowDataFactory factory = new FlowDataFactory();
            factory.CreateFromData(passos, decisoes, parametrosAdicionais).ShowDialog();
        }
    }
}
