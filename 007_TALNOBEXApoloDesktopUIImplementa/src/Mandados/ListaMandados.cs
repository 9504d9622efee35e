using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Modulos.Expedicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Mandados da lotação ainda sem oficial de justiça; "Distribuir" distribui os selecionados
    /// (DistribuirMandados).
    /// </summary>
    public class ListaMandados : PassoFluxo
    {
        public ListaMandados()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Distribuir", Distribuir);
            Botao("Atualizar", Carregar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Distribuição de Mandados";
            BaseForm.Subtitulo = "Selecione os mandados a distribuir";
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            Grade.DataSource = dc.Mandados.Where(m => m.Cod_lotacao == ApoloApp.CodigoLotacao && m.Cod_oficial_justica == null && m.Data_devolucao == null)
                .OrderBy(m => m.Data_inclusao)
                .Select(m => new { m.Numero_mandado, m.Protocolo, m.Data_inclusao, m.Urgente, m.Plantao, m.Finalidade })
                .ToList();
        }

        private void Distribuir()
        {
            var numeros = Grade.SelectedRows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["Numero_mandado"].Value).ToList();
            if (!Exigir(numeros.Count > 0, "Selecione os mandados.")) return;
            int distribuidos = numeros.Count(n => { new DistribuirMandados(n); return BizMandado.GetMandadoById(n).Cod_oficial_justica != null; });
            MessageBox.Show(distribuidos + " mandado(s) distribuído(s).", "Informação");
            Carregar();
        }
    }
}
