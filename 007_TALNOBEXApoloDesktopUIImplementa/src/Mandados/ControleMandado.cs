/*
 * First step of warrant maintenance. It lists prison warrants by protocol or, without one, those
 * of the lotação, newest first. It stores the selected warrant number under NumeroMandado, and
 * Selecionado loads that warrant back from a given data context.
 */
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Mandados de prisão do processo (ou da lotação); avançar segue com o selecionado.
    /// </summary>
    public class ControleMandado : PassoFluxo
    {
        private TextBox txtProtocolo;

        public ControleMandado()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtProtocolo = Texto("Protocolo", 90);
            Botao("Pesquisar", Pesquisar);
        }

        /// <summary>O mandado escolhido no fluxo, lido no contexto de dados do passo.</summary>
        internal static Mandado Selecionado(SQLMandadosDataContext dc, FlowContext context)
        {
            int numero = context.GetValue<int>("NumeroMandado");
            // First throws InvalidOperationException when no warrant has the stored number.
            return dc.Mandados.First(m => m.Numero_mandado == numero);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Manutenção de Mandado de Prisão";
            BaseForm.Subtitulo = "Selecione o mandado e avance";
            // Every display reruns the search with the current protocol text.
            Pesquisar();
        }

        private void Pesquisar()
        {
            // A protocol read as 0 or less switches the query to the lotação's warrants. A
            // positive protocol ignores the lotação.
            int protocolo = Numero(txtProtocolo);
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            // Mandados de prisão são os emitidos contra uma parte.
            Grade.DataSource = dc.Mandados.Where(m => m.Cod_parte > 0 && (protocolo > 0 ? m.Protocolo == protocolo : m.Cod_lotacao == ApoloApp.CodigoLotacao))
                .OrderByDescending(m => m.Data_inclusao)
                .Select(m => new { m.Numero_mandado, m.Protocolo, m.SeqMandadoProcesso, m.Data_inclusao, m.Data_validade, m.SituacaoMandado, m.UltimoReciboCnj })
                .ToList();
        }

        protected override bool Avancar()
        {
            if (!Exigir(Grade.CurrentRow != null, "Selecione um mandado.")) return false;
            // The cell is unboxed with (int), so the column must hold an int.
            Context.SetValue("NumeroMandado", (int)Grade.CurrentRow.Cells["Numero_mandado"].Value);
            return true;
        }
    }
}
