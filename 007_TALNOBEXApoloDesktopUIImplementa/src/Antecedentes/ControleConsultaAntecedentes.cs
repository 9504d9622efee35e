using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Antecedentes
{
    /// <summary>
    /// Consulta de antecedentes criminais pelo nome da parte, na comarca ou em todas (base
    /// central); avançar leva o resultado à emissão da certidão.
    /// </summary>
    public class ControleConsultaAntecedentes : PassoFluxo
    {
        private TextBox txtNome;
        private CheckBox ckTodas;
        private List<GetAntecedentesCriminaisResult> resultado;

        public ControleConsultaAntecedentes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtNome = Texto("Nome da parte", 300);
            ckTodas = Marca("Todas as comarcas");
            Botao("Consultar", Consultar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Consulta de Antecedentes Criminais";
            BaseForm.Subtitulo = "Informe o nome e consulte";
        }

        private void Consultar()
        {
            if (!Exigir(txtNome.Text.Trim().Length > 0, "Informe o nome da parte.")) return;
            resultado = ckTodas.Checked
                ? BizParte.GetProcessosAntecedentesOrfeu(txtNome.Text.Trim(), 1)
                : BizParte.GetProcessosAntecedentesComarca("%" + txtNome.Text.Trim() + "%");
            Grade.DataSource = resultado;
        }

        protected override bool Avancar()
        {
            if (!Exigir(resultado != null, "Faça a consulta antes de avançar.")) return false;
            Context.SetValue("Antecedentes", resultado);
            Context.SetValue("NomeParte", txtNome.Text.Trim());
            Context.SetValue("TipoConsulta", ckTodas.Checked ? "Todas as comarcas" : ApoloApp.Comarca);
            return true;
        }
    }
}
