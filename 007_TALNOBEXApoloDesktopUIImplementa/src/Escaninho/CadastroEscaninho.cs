using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Escaninho
{
    /// <summary>
    /// Cadastro de escaninho numa prateleira, opcionalmente dentro de outro escaninho.
    /// </summary>
    public class CadastroEscaninho : PassoFluxo
    {
        private ComboBox cbPrateleira, cbPai;
        private TextBox txtNome;

        public CadastroEscaninho()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when SelectedValue is set in
        /// code, so Carregar calls Listar itself.
        /// </summary>
        private void InitializeComponent()
        {
            cbPrateleira = Combo("Prateleira", null, "Cod_prateleira", "Prateleira1");
            cbPai = Combo("Dentro do escaninho", null, "Cod_escaninho", "Escaninho");
            Quebra();
            txtNome = Texto("Nome", 300);
            Botao("Salvar", Salvar);
            cbPrateleira.SelectionChangeCommitted += (s, e) => Executar(Listar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Cadastro de Escaninho";
            // Loads only the first time, so returning to the step keeps the chosen prateleira.
            if (cbPrateleira.DataSource != null) return;
            cbPrateleira.DataSource = BizPadroes.GetPrateleira();
            if (ApoloApp.CodPrateleira != null)
                cbPrateleira.SelectedValue = ApoloApp.CodPrateleira.Value;
            Listar();
        }

        private void Listar()
        {
            if (cbPrateleira.SelectedValue == null) return;
            int prateleira = (int)cbPrateleira.SelectedValue;
            // Cod_escaninho 0 stands for no parent and is passed as is to SalvarEscaninho.
            var pais = new List<Escaninhos> { new Escaninhos { Cod_escaninho = 0, Escaninho = "(nenhum)" } };
            pais.AddRange(BizPadroes.GetEscaninho(prateleira, false));
            cbPai.DataSource = pais;
            Grade.DataSource = BizPadroes.GetEscaninho(prateleira, true);
        }

        private void Salvar()
        {
            if (!Exigir(txtNome.Text.Trim().Length > 0 && cbPrateleira.SelectedValue != null, "Informe a prateleira e o nome do escaninho.")) return;
            BizPadroes.SalvarEscaninho(txtNome.Text.Trim(), (int)cbPai.SelectedValue, (int)cbPrateleira.SelectedValue);
            txtNome.Clear();
            // Refreshes the parent list as well as the grid, so the new escaninho can be picked as
            // a parent at once.
            Listar();
            MessageBox.Show("Escaninho cadastrado com sucesso.", "Informação");
        }
    }
}
