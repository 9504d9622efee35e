/*
 * Queries the OAB lawyer registry and shows the results in a grid. Abrir pre-fills either the CPF
 * or the inscrição field from its argument. When an argument was given, it runs Consultar once the
 * form is shown. Afterwards the Consultar button or Enter repeats the query with whatever the
 * fields hold.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Consulta de advogado no cadastro nacional da OAB, por CPF ou por inscrição, UF e nome.
    /// O parâmetro de Abrir, quando informado, é o CPF (11 dígitos) ou a inscrição a consultar.
    /// </summary>
    public class FrmConsultaOAB : Form
    {
        private TextBox txtCpf, txtInscricao, txtUf, txtNome;
        private DataGridView gridAdvogados;
        private Button btnConsultar, btnFechar;

        public FrmConsultaOAB()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string parametro)
        {
            // Only digits count when deciding. A CPF typed with dots and a dash still yields 11
            // digits and goes to the CPF box; anything else is kept as typed in the inscrição box.
            string digitos = new string((parametro ?? "").Where(char.IsDigit).ToArray());
            if (digitos.Length == 11)
                txtCpf.Text = digitos;
            else
                txtInscricao.Text = parametro ?? "";
            if (!string.IsNullOrEmpty(parametro))
                Shown += (o, e) => Consultar();
            ShowDialog();
        }

        private void Consultar()
        {
            // UF alone is not enough; at least one of CPF, inscrição or nome must be filled.
            if (string.IsNullOrEmpty(txtCpf.Text) && string.IsNullOrEmpty(txtInscricao.Text) && string.IsNullOrEmpty(txtNome.Text))
            {
                MessageBox.Show("Informe o CPF, a inscrição ou o nome do advogado!");
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A filled CPF takes precedence and the other fields are ignored. The BizOAB is
                // disposed after its Advogado table has been bound to the grid.
                using (var oab = string.IsNullOrEmpty(txtCpf.Text) ? new BizOAB(txtInscricao.Text, txtUf.Text, txtNome.Text) : new BizOAB(txtCpf.Text))
                {
                    gridAdvogados.DataSource = oab.Advogado;
                    if (oab.Advogado == null || oab.Advogado.Rows.Count == 0)
                        MessageBox.Show("Nenhum advogado encontrado!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao consultar a OAB: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void InitializeComponent()
        {
            txtCpf = new TextBox { Location = new Point(80, 10), Width = 120 };
            txtInscricao = new TextBox { Location = new Point(290, 10), Width = 100 };
            txtUf = new TextBox { Location = new Point(430, 10), Width = 40, MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
            txtNome = new TextBox { Location = new Point(80, 38), Width = 390 };
            btnConsultar = new Button { Text = "Consultar", Location = new Point(485, 36), Name = "btnConsultar" };
            gridAdvogados = new DataGridView
            {
                Location = new Point(12, 70), Size = new Size(660, 280), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            btnFechar = new Button { Text = "Fechar", Location = new Point(597, 360), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnConsultar.Click += new EventHandler(btnConsultar_Click);
            Controls.AddRange(new Control[] {
                new Label { Text = "CPF:", AutoSize = true, Location = new Point(12, 13) }, txtCpf,
                new Label { Text = "Inscrição:", AutoSize = true, Location = new Point(225, 13) }, txtInscricao,
                new Label { Text = "UF:", AutoSize = true, Location = new Point(402, 13) }, txtUf,
                new Label { Text = "Nome:", AutoSize = true, Location = new Point(12, 41) }, txtNome, btnConsultar, gridAdvogados, btnFechar });
            AcceptButton = btnConsultar;
            CancelButton = btnFechar;
            ClientSize = new Size(684, 395);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consulta OAB";
            Name = "FrmConsultaOAB";
        }
    }
}
