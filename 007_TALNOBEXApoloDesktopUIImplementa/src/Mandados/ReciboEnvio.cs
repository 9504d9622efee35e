/*
 * Shows the selected warrant's BNMP send receipts in the grid and sends the warrant through
 * BizBnmp. The send is asynchronous: when it completes, the grid reloads on the UI thread.
 * Carregar stores the warrant number in a field that Enviar reuses, so Carregar must run before
 * the send button is used.
 */
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.WsBNMP;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Envio do mandado ao BNMP e recibos de envio já recebidos.
    /// </summary>
    public class ReciboEnvio : PassoFluxo
    {
        private int numero;

        public ReciboEnvio()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Enviar ao BNMP", Enviar);
            Botao("Atualizar", Carregar);
        }

        protected override void Carregar()
        {
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            numero = ControleMandado.Selecionado(dc, Context).Numero_mandado;
            BaseForm.Titulo = "Recibos de Envio do Mandado " + numero;
            // Filters to the current warrant and sorts by DataEnvio descending, so the latest
            // receipt is the first row.
            Grade.DataSource = dc.ReciboEnvioBnmps.Where(r => r.Numero_Mandado == numero).OrderByDescending(r => r.DataEnvio).ToList();
        }

        /// <summary>
        /// Uses the warrant number stored by the last Carregar call.
        /// </summary>
        private void Enviar()
        {
            string conexao = ApoloApp.GetConnection();
            BizBnmp.SetConexao(conexao);
            var mandado = BizBnmp.GetMandado(numero);
            // O BizBnmp grava o comprovante do CNJ em ReciboEnvioBnmp antes deste handler, que relê a grade.
            enviarMandadoCompletedEventHandler concluido = (s, e) => BeginInvoke((MethodInvoker)(() => Executar(Carregar)));
            BizBnmp.enviarMandado(conexao, mandado, ref concluido, ApoloApp.isHomologacao());
        }
    }
}
