using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Escaninho
{
    /// <summary>
    /// Localização dos maços de arquivamento da lotação: inclui maço e altera localização e
    /// fechamento direto na grade.
    /// </summary>
    public class LocalizacaoMaco : PassoFluxo
    {
        private SQLMandadosDataContext dc;
        private TextBox txtMaco, txtLocalizacao;

        public LocalizacaoMaco()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtMaco = Texto("Maço", 100);
            txtLocalizacao = Texto("Localização", 260);
            Botao("Incluir", Incluir);
            Botao("Salvar alterações", () => { dc.SubmitChanges(); MessageBox.Show("Alterações gravadas.", "Informação"); });
            Grade.ReadOnly = false;
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Localização de Maço de Arquivamento";
            // A fresh context on each load drops grid edits not yet saved with Salvar alterações.
            dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            Grade.DataSource = new BindingList<Maco>(dc.Macos.Where(x => x.Cod_lotacao == ApoloApp.CodigoLotacao).OrderBy(x => x.Maco_arquivamento).ToList());
            // Columns exist only after binding, so they are locked here; lotação and maço stay
            // fixed while the rest is edited in the grid.
            Grade.Columns["Cod_lotacao"].ReadOnly = true;
            Grade.Columns["Maco_arquivamento"].ReadOnly = true;
        }

        private void Incluir()
        {
            if (!Exigir(txtMaco.Text.Trim().Length > 0, "Informe o maço.")) return;
            var maco = new Maco { Cod_lotacao = ApoloApp.CodigoLotacao, Maco_arquivamento = txtMaco.Text.Trim(), Localizacao = txtLocalizacao.Text.Trim() };
            dc.Macos.InsertOnSubmit(maco);
            // If the insert fails, the pending Maco is taken out of the change set so a later
            // Salvar alterações does not try it again; the error still propagates.
            try { dc.SubmitChanges(); }
            catch { dc.Macos.DeleteOnSubmit(maco); throw; }
            txtMaco.Clear();
            txtLocalizacao.Clear();
            Carregar();
        }
    }
}
