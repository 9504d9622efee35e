using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.Expedicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{
    /// <summary>
    /// Configuração da expedição da lotação (o JSON de dbo.ExpedicaoConfiguracao que o
    /// Expedidor lê); finalizar grava.
    /// </summary>
    public class ConfigExpedicao : PassoFluxo
    {
        private readonly PropertyGrid propriedades = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public ConfigExpedicao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Remove(Grade);
            Controls.Add(propriedades);
            propriedades.BringToFront();
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Configuração da Expedição - " + ApoloApp.CodigoLotacao;
            // Without a saved configuration the grid edits a default ConfigExpedidor.
            propriedades.SelectedObject = BizApolo.GetExpedicaoConfiguracaoJson(ApoloApp.CodigoLotacao) ?? new ConfigExpedidor();
        }

        protected override bool Avancar()
        {
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            var registro = dc.ExpedicaoConfiguracaos.FirstOrDefault(x => x.Cod_lotacao == ApoloApp.CodigoLotacao);
            // A lotação without a row gets one starting from an empty JSON object.
            if (registro == null)
                dc.ExpedicaoConfiguracaos.InsertOnSubmit(registro = new ExpedicaoConfiguracao { Cod_lotacao = ApoloApp.CodigoLotacao, Configuracao = "{}" });
            // Mantém no JSON as chaves que a tela não mostra.
            var json = JObject.Parse(string.IsNullOrEmpty(registro.Configuracao) ? "{}" : registro.Configuracao);
            // Screen values replace same-named keys and the rest stay: stored {"a":1,"b":2} merged
            // with {"b":3} becomes {"a":1,"b":3}. With Newtonsoft's default merge settings a null
            // property does not overwrite.
            json.Merge(JObject.FromObject(propriedades.SelectedObject));
            registro.Configuracao = json.ToString(Newtonsoft.Json.Formatting.None);
            dc.SubmitChanges();
            MessageBox.Show("Configuração gravada com sucesso.", "Informação");
            return true;
        }
    }
}
