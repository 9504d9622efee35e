/*
 * Looks up prison warrants by the typed number and shows selected columns in the grid. It does not
 * override Avancar.
 */
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Consulta de mandado de prisão pelo número do mandado.
    /// </summary>
    public class ConsultaMandado : PassoFluxo
    {
        private TextBox txtNumero;

        public ConsultaMandado()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtNumero = Texto("Número do mandado", 90);
            Botao("Consultar", Consultar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Consulta de Mandado de Prisão";
        }

        private void Consultar()
        {
            int numero = Numero(txtNumero);
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            // Only rows with Cod_parte above 0 are kept. A number with no such warrant leaves the
            // grid empty.
            Grade.DataSource = dc.Mandados.Where(m => m.Numero_mandado == numero && m.Cod_parte > 0)
                .Select(m => new { m.Numero_mandado, m.Protocolo, m.Data_inclusao, m.Data_validade, m.Regime, m.PenaImposta, m.SituacaoMandado, m.UltimoReciboCnj })
                .ToList();
        }
    }
}
