/*
 * Shows one Enderecos_Parte in six text boxes laid out in two rows. CarregaEndereco fills the
 * boxes and sets whether they can be edited. While the boxes are editable, each keystroke in any
 * box runs Atualizar, which copies all six boxes back into the same Enderecos_Parte object. If a
 * ParteExpedicao was passed in, Atualizar also copies them into it. Construir clears everything
 * and shows blank, read-only boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Interface.Consulta.Controles
{
    /// <summary>
    /// Mostra o endereço da parte, advogado ou lotação escolhida na busca; quando editável, o que
    /// se digita vai para o endereço e para os dados da busca.
    /// </summary>
    public class EnderecoConsulta : UserControl
    {
        #region Campos

        /// <summary>
        /// Search data that receives edits as they are typed; while null, edits reach only
        /// Endereco.
        /// </summary>
        private ParteExpedicao dados;
        private readonly TextBox txtEndereco = new TextBox();
        private readonly TextBox txtComplemento = new TextBox();
        private readonly TextBox txtBairro = new TextBox();
        private readonly TextBox txtCidade = new TextBox();
        private readonly TextBox txtUf = new TextBox();
        private readonly TextBox txtCep = new TextBox();

        #endregion

        #region Propriedades

        /// <summary>
        /// Hidden from the designer's property grid, so it is only set in code through
        /// CarregaEndereco or Construir.
        /// </summary>
        [Browsable(false)]
        public Enderecos_Parte Endereco { get; set; }

        public int IDEndereco { get; set; }

        public int IDEnderecoPadrao { get; set; }

        public int CodigoProcesso { get; set; }

        #endregion

        #region Construtor

        public EnderecoConsulta()
        {
            Adicionar("Endereço", txtEndereco, 0, 0, 420);
            Adicionar("Complemento", txtComplemento, 430, 0, 230);
            Adicionar("Bairro", txtBairro, 0, 40, 250);
            Adicionar("Cidade", txtCidade, 260, 40, 250);
            Adicionar("UF", txtUf, 520, 40, 40);
            Adicionar("CEP", txtCep, 570, 40, 90);

            // Every box reports to the same handler, so a change in one box rewrites all six
            // address fields at once.
            foreach (TextBox caixa in new[] { txtEndereco, txtComplemento, txtBairro, txtCidade, txtUf, txtCep })
                caixa.TextChanged += delegate { Atualizar(); };
        }

        /// <summary>
        /// Places the caption 3 px inside the given origin and the box 15 px below the caption; for
        /// example, "UF" at (520, 40) puts its box at (523, 58).
        /// </summary>
        private void Adicionar(string rotulo, TextBox caixa, int x, int y, int largura)
        {
            Controls.Add(new Label { Text = rotulo, Location = new Point(x + 3, y + 3), AutoSize = true });
            caixa.Location = new Point(x + 3, y + 18);
            caixa.Width = largura;
            Controls.Add(caixa);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Limpa o endereço mostrado e volta a habilitar o controle.
        /// </summary>
        public void Construir()
        {
            dados = null;
            Endereco = null;
            IDEndereco = 0;
            // Endereco is already null here, so the TextChanged events raised while the boxes are
            // blanked stop at the guard in Atualizar.
            Mostrar(new Enderecos_Parte { Endereco = "", Bairro = "", Cidade = "", Uf = "", Complemento = "", Cep = 0 }, false);
            Enabled = true;
        }

        /// <summary>
        /// Mostra o endereço; editavel libera as caixas, e o que for digitado passa para o endereço e para os dados.
        /// </summary>
        public void CarregaEndereco(Enderecos_Parte endereco, bool editavel, ref ParteExpedicao dadosBusca)
        {
            // Cleared before Mostrar so the TextChanged events raised while the boxes are filled
            // cannot write into the search data.
            dados = null;
            Endereco = endereco;
            IDEndereco = endereco.Seq_Endereco;
            Mostrar(endereco, editavel);
            // Stored only after the boxes are filled, so later typing updates the caller's object.
            dados = dadosBusca;
        }

        private void Mostrar(Enderecos_Parte endereco, bool editavel)
        {
            txtEndereco.Text = endereco.Endereco;
            txtComplemento.Text = endereco.Complemento;
            txtBairro.Text = endereco.Bairro;
            txtCidade.Text = endereco.Cidade;
            txtUf.Text = endereco.Uf;
            // The CEP is padded to eight digits, so 1310100 shows as "01310100"; a null or zero
            // CEP shows an empty box.
            txtCep.Text = endereco.Cep.GetValueOrDefault() > 0 ? endereco.Cep.Value.ToString("00000000") : "";

            foreach (TextBox caixa in new[] { txtEndereco, txtComplemento, txtBairro, txtCidade, txtUf, txtCep })
                caixa.ReadOnly = !editavel;
        }

        private void Atualizar()
        {
            // Only txtEndereco is checked because Mostrar sets ReadOnly on all six boxes together.
            if (Endereco == null || txtEndereco.ReadOnly)
                return;

            double cep;
            Endereco.Endereco = txtEndereco.Text;
            Endereco.Complemento = txtComplemento.Text;
            Endereco.Bairro = txtBairro.Text;
            Endereco.Cidade = txtCidade.Text;
            Endereco.Uf = txtUf.Text;
            // Dashes and dots are removed before parsing, so "01310-100" becomes 1310100. Text
            // that does not parse, including an empty box, stores null.
            Endereco.Cep = double.TryParse(txtCep.Text.Replace("-", "").Replace(".", ""), out cep) ? cep : (double?)null;

            if (dados != null)
            {
                dados.Endereco = Endereco.Endereco;
                dados.Complemento = Endereco.Complemento;
                dados.Bairro = Endereco.Bairro;
                dados.Cidade = Endereco.Cidade;
                dados.Uf = Endereco.Uf;
                // The search data keeps the CEP as text without padding: 1310100 becomes "1310100"
                // and a null CEP becomes "0".
                dados.Cep = Endereco.Cep.GetValueOrDefault().ToString();
            }
        }

        #endregion
    }
}
