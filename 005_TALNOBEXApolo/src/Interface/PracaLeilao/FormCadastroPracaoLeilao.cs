/*
 * Creates, edits or shows one bem of the praça/leilão. Abrir stores the connection, the lotação
 * and the EstadoFormulario, and fills the bem types. Outside Cadastro it loads the record with its
 * two depreciations through Carregar. Salvar sends a new bem to InsertHastaPublica. For an
 * existing bem it re-reads the row, copies the fields into it and passes it, with the
 * depreciations and the bem's photos, to AtualizaHastaPublica. Visualizacao disables every field
 * and leaves only Fechar usable.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Enum;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    /// <summary>
    /// Cadastro, alteração e visualização de um bem da praça/leilão (HastaPublica) com as duas
    /// depreciações.
    /// </summary>
    public class FormCadastroPracaoLeilao : Form
    {
        private TextBox txtProtocolo, txtDescricao, txtLocalBem, txtDepositario, txtObservacao;
        private DateTimePicker dtAvaliacao;
        private NumericUpDown numValor, numDepreciacao1, numDepreciacao2;
        private ComboBox cboTipoBem;
        private Button btnSalvar, btnFechar;

        private string Conexao { get; set; }
        private int Usuario { get; set; }
        private string Lotacao { get; set; }
        private EstadoFormulario Estado { get; set; }
        private int IdHastaPublica { get; set; }

        public FormCadastroPracaoLeilao()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario, string lotacao, EstadoFormulario estado, int idHastaPublica = 0)
        {
            Conexao = conexao;
            Usuario = usuario;
            Lotacao = lotacao;
            Estado = estado;
            IdHastaPublica = idHastaPublica;

            cboTipoBem.DataSource = BizPadroes.GetHastaPublicaTipoBem(conexao);
            cboTipoBem.ValueMember = "IDTipoBem";
            cboTipoBem.DisplayMember = "DescricaoTipoBem";

            // Cadastro keeps the fields empty; Alteracao and Visualizacao need a valid
            // IdHastaPublica for Carregar.
            if (estado != EstadoFormulario.Cadastro)
                Carregar();
            if (estado == EstadoFormulario.Visualizacao)
            {
                foreach (Control c in Controls)
                    if (!(c is Label) && c != btnFechar) c.Enabled = false;
            }
            Text = estado == EstadoFormulario.Cadastro ? "Cadastro de Bem" : estado == EstadoFormulario.Alteracao ? "Alteração de Bem" : "Detalhes do Bem";
            ShowDialog();
        }

        private void Carregar()
        {
            // First throws if no row matches the id, so the caller must pass an existing bem.
            var row = BizHastaPublica.GetRegistroByIdHasta(Conexao, IdHastaPublica).First();
            txtProtocolo.Text = row.Protocolo.ToString();
            // Typed DataRow properties throw when the column is DBNull, which is why each optional
            // field is checked with IsNull first.
            txtDescricao.Text = row.IsNull("Descricao") ? "" : row.Descricao;
            if (!row.IsNull("DataAvaliacao")) dtAvaliacao.Value = row.DataAvaliacao;
            numValor.Value = row.IsNull("ValorAvaliacao") ? 0 : Convert.ToDecimal(row.ValorAvaliacao);
            txtLocalBem.Text = row.IsNull("LocalBem") ? "" : row.LocalBem;
            txtDepositario.Text = row.IsNull("Depositario") ? "" : row.Depositario;
            txtObservacao.Text = row.IsNull("Observacao") ? "" : row.Observacao;
            if (!row.IsNull("IDTipoBem")) cboTipoBem.SelectedValue = row.IDTipoBem;
            var depreciacoes = BizHastaPublica.getDepreciacoes(IdHastaPublica);
            // Depreciations are keyed by their order, 1 and 2, and a missing key leaves the
            // control at 0.
            if (depreciacoes.ContainsKey(1)) numDepreciacao1.Value = depreciacoes[1];
            if (depreciacoes.ContainsKey(2)) numDepreciacao2.Value = depreciacoes[2];
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int protocolo;
            // The process code must parse as an int: "1234" passes, while "12a" or an empty box
            // fails. The description and the type are also required.
            if (!int.TryParse(txtProtocolo.Text, out protocolo) || string.IsNullOrEmpty(txtDescricao.Text) || cboTipoBem.SelectedValue == null)
            {
                MessageBox.Show("Informe o processo, a descrição e o tipo do bem!");
                return;
            }
            if (Estado == EstadoFormulario.Cadastro)
            {
                BizHastaPublica.InsertHastaPublica(Conexao, protocolo, txtDescricao.Text, dtAvaliacao.Value, (float)numValor.Value,
                    (float)numDepreciacao1.Value, (float)numDepreciacao2.Value, txtLocalBem.Text, txtDepositario.Text, txtObservacao.Text,
                    (int)cboTipoBem.SelectedValue, Lotacao);
            }
            else
            {
                // The row is fetched again instead of being kept from Carregar, and it is edited
                // in place before being sent back.
                var row = BizHastaPublica.GetRegistroByIdHasta(Conexao, IdHastaPublica).First();
                row.Protocolo = protocolo;
                row.Descricao = txtDescricao.Text;
                row.DataAvaliacao = dtAvaliacao.Value;
                row.ValorAvaliacao = (double)numValor.Value;
                row.LocalBem = txtLocalBem.Text;
                row.Depositario = txtDepositario.Text;
                row.Observacao = txtObservacao.Text;
                row.IDTipoBem = (int)cboTipoBem.SelectedValue;
                // A result of 0 returns without closing, so the user can retry with the values
                // still on screen.
                if (BizHastaPublica.AtualizaHastaPublica(Conexao, row, (float)numDepreciacao1.Value, (float)numDepreciacao2.Value,
                    BizHastaPublica.GetHastaPublicaFotos(IdHastaPublica)) == 0)
                    return;
            }
            // OK is only set after an insert or after an update that did not return 0.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Labels and fields are paired by index in rotulos and campos, so both arrays must keep
        /// the same order and length; row i puts the field at y 12 + 28·i and its label 3 pixels
        /// lower, so i 3 gives 96 and 99.
        /// </summary>
        private void InitializeComponent()
        {
            string[] rotulos = { "Processo (código):", "Descrição:", "Data da avaliação:", "Valor da avaliação:", "1ª depreciação:", "2ª depreciação:", "Tipo do bem:", "Local do bem:", "Depositário:", "Observação:" };
            txtProtocolo = new TextBox();
            txtDescricao = new TextBox();
            dtAvaliacao = new DateTimePicker { Format = DateTimePickerFormat.Short };
            numValor = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2 };
            numDepreciacao1 = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2 };
            numDepreciacao2 = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2 };
            cboTipoBem = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            txtLocalBem = new TextBox();
            txtDepositario = new TextBox();
            txtObservacao = new TextBox { Multiline = true, Height = 60 };
            Control[] campos = { txtProtocolo, txtDescricao, dtAvaliacao, numValor, numDepreciacao1, numDepreciacao2, cboTipoBem, txtLocalBem, txtDepositario, txtObservacao };
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new Label { Text = rotulos[i], AutoSize = true, Location = new Point(12, 15 + i * 28) });
                campos[i].Location = new Point(140, 12 + i * 28);
                campos[i].Width = 330;
                Controls.Add(campos[i]);
            }
            btnSalvar = new Button { Text = "Salvar", Location = new Point(314, 340), Name = "btnSalvar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(395, 340), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            Controls.Add(btnSalvar);
            Controls.Add(btnFechar);
            CancelButton = btnFechar;
            ClientSize = new Size(490, 375);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FormCadastroPracaoLeilao";
        }
    }
}
