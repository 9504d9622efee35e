using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Dados do mandado de prisão (pena, regime, prazo, síntese da decisão...); avançar grava.
    /// </summary>
    public class DetalhesMandado : PassoFluxo
    {
        private readonly PropertyGrid propriedades = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private SQLMandadosDataContext dc;

        public DetalhesMandado()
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
            dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            var mandado = ControleMandado.Selecionado(dc, Context);
            BaseForm.Titulo = "Detalhes do Mandado " + mandado.Numero_mandado;
            propriedades.SelectedObject = mandado;
        }

        protected override bool Avancar()
        {
            dc.SubmitChanges();
            return true;
        }
    }
}
