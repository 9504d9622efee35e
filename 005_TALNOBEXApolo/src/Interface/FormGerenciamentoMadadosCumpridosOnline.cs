/*
 * Abrir stores the connection, user and lotação, loads the andamentos posted through mandados for
 * that lotação, and shows the dialog modally. Confirmar marks the selected rows as confirmed in
 * the database and then reloads the grid. Atualizar only reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Gerenciamento dos mandados cumpridos online: lista os andamentos lançados pelos mandados
    /// da lotação e confirma os selecionados em nome do usuário.
    /// </summary>
    public class FormGerenciamentoMadadosCumpridosOnline : Form
    {
        private DataGridView gridAndamentos;
        private Button btnConfirmar, btnAtualizar, btnFechar;

        private string Conexao { get; set; }
        private int Usuario { get; set; }
        private string Lotacao { get; set; }

        public FormGerenciamentoMadadosCumpridosOnline()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario, string lotacao)
        {
            Conexao = conexao;
            Usuario = usuario;
            Lotacao = lotacao;
            Carregar();
            ShowDialog();
        }

        private void Carregar()
        {
            gridAndamentos.DataSource = BizAndamento.GetAndamentosMandadoOnline(Lotacao);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Each selected row is read as a DataRowView, so the grid must be bound to a
            // DataTable-like source that has a Chave_ocorrencia column.
            var chaves = gridAndamentos.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["Chave_ocorrencia"])).ToList();
            if (chaves.Count == 0)
            {
                MessageBox.Show("Selecione os andamentos a confirmar!");
                return;
            }
            using (var dc = new SQLMandadosDataContext(Conexao))
            {
                // Rows that are already confirmed are filtered out, so their original confirming
                // user and time are not overwritten.
                foreach (var andamento in dc.Andamentos.Where(a => chaves.Contains(a.Chave_ocorrencia) && !a.Confirmado))
                {
                    andamento.Confirmado = true;
                    andamento.Cod_usuario_confirmacao = Usuario;
                    andamento.Data_confirmacao = DateTime.Now;
                }
                // All the selected changes are sent in one SubmitChanges call on this context.
                dc.SubmitChanges();
            }
            Carregar();
        }

        private void InitializeComponent()
        {
            gridAndamentos = new DataGridView
            {
                Location = new Point(12, 12), Size = new Size(760, 390), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            btnConfirmar = new Button { Text = "Confirmar", Location = new Point(535, 410), Name = "btnConfirmar" };
            btnAtualizar = new Button { Text = "Atualizar", Location = new Point(616, 410), Name = "btnAtualizar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 410), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);
            btnAtualizar.Click += (o, e) => Carregar();
            Controls.AddRange(new Control[] { gridAndamentos, btnConfirmar, btnAtualizar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(784, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Mandados Cumpridos Online";
            Name = "FormGerenciamentoMadadosCumpridosOnline";
        }
    }
}
