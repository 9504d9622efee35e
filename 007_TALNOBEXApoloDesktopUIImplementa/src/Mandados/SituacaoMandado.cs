using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Situação do mandado de prisão (SituacaoMandados); avançar grava a escolhida.
    /// </summary>
    public class SituacaoMandado : PassoFluxo
    {
        private ComboBox cbSituacao;
        private SQLMandadosDataContext dc;
        private Mandado mandado;

        public SituacaoMandado()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbSituacao = Combo("Situação", null, "CodSituacao", "Situacao", 300);
        }

        protected override void Carregar()
        {
            dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            mandado = ControleMandado.Selecionado(dc, Context);
            BaseForm.Titulo = "Situação do Mandado " + mandado.Numero_mandado;
            cbSituacao.DataSource = dc.SituacaoMandados.OrderBy(s => s.CodSituacao).ToList();
            if (mandado.SituacaoMandado != null)
                cbSituacao.SelectedValue = (int)mandado.SituacaoMandado.Value;
            Grade.DataSource = dc.ReciboEnvioBnmps.Where(r => r.Numero_Mandado == mandado.Numero_mandado).OrderByDescending(r => r.DataEnvio).ToList();
        }

        protected override bool Avancar()
        {
            mandado.SituacaoMandado = (byte)(int)cbSituacao.SelectedValue;
            dc.SubmitChanges();
            return true;
        }
    }
}
