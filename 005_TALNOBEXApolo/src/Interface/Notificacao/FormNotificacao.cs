/*
 * Lists the notifications active for the lotação and, for the selected one, its processes and
 * messages, and posts new messages. One BizNotificacoes instance serves every call. The selection
 * in the top grid, read through Selecionada, drives the other two grids. A successful send reloads
 * only the messages grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface.Notificacao
{
    /// <summary>
    /// Notificações de indicadores ativas para a lotação: ao escolher uma, mostra os processos
    /// notificados e as mensagens trocadas, e envia nova mensagem em nome do usuário.
    /// </summary>
    public class FormNotificacao : Form
    {
        private DataGridView gridNotificacoes, gridProcessos, gridMensagens;
        private TextBox txtMensagem;
        private Button btnEnviar, btnFechar;

        /// <summary>
        /// Shared by every load and send on this form.
        /// </summary>
        private readonly BizNotificacoes biz = new BizNotificacoes();
        private string Conexao { get; set; }
        private string Lotacao { get; set; }
        /// <summary>
        /// Holds the person code passed to Abrir, which is sent with each new message.
        /// </summary>
        private string Matricula { get; set; }

        public FormNotificacao()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario, string lotacao, string codPessoaUsuario)
        {
            // The connection is stored before the top grid is bound, because binding can raise
            // SelectionChanged, which already queries with it.
            Conexao = conexao;
            Lotacao = lotacao;
            Matricula = codPessoaUsuario;
            // Filtered by the lotação and by ApoloApp.CodTipoLotacao.
            gridNotificacoes.DataSource = biz.GetListaIndicadoresAtivos(conexao, lotacao, ApoloApp.CodTipoLotacao);
            ShowDialog();
        }

        private int? Selecionada
        {
            get
            {
                if (gridNotificacoes.SelectedRows.Count == 0) return null;
                // Requires the grid to be bound to DataTable rows, since DataBoundItem is cast to
                // DataRowView; returns null when no row is selected.
                return Convert.ToInt32(((DataRowView)gridNotificacoes.SelectedRows[0].DataBoundItem)["IDIndicadoresNotificacao"]);
            }
        }

        private void gridNotificacoes_SelectionChanged(object sender, EventArgs e)
        {
            if (Selecionada == null) return;
            biz.GetNotificacao(Conexao, Selecionada.Value);
            gridProcessos.DataSource = biz.GetProcessosNotificacao(Conexao, Selecionada.Value);
            gridMensagens.DataSource = biz.GetMensagensNotificacao(Conexao, Selecionada.Value);
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Both a selected notification and non-empty text are required.
            if (Selecionada == null || string.IsNullOrEmpty(txtMensagem.Text))
            {
                MessageBox.Show("Selecione a notificação e escreva a mensagem!");
                return;
            }
            // On failure the typed text is kept so the user can try again.
            if (!biz.EnviarMensagem(Conexao, Selecionada.Value, txtMensagem.Text, Matricula))
            {
                MessageBox.Show("Não foi possível enviar a mensagem.");
                return;
            }
            txtMensagem.Clear();
            gridMensagens.DataSource = biz.GetMensagensNotificacao(Conexao, Selecionada.Value);
        }

        /// <summary>
        /// Builds the read-only, single-row-selection grids used for all three lists.
        /// </summary>
        private static DataGridView Grade(int x, int y, int w, int h)
        {
            return new DataGridView
            {
                Location = new Point(x, y), Size = new Size(w, h), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
        }

        private void InitializeComponent()
        {
            gridNotificacoes = Grade(12, 28, 860, 150);
            gridProcessos = Grade(12, 205, 420, 220);
            gridMensagens = Grade(452, 205, 420, 220);
            gridNotificacoes.SelectionChanged += new EventHandler(gridNotificacoes_SelectionChanged);
            txtMensagem = new TextBox { Location = new Point(452, 432), Size = new Size(340, 40), Multiline = true };
            btnEnviar = new Button { Text = "Enviar", Location = new Point(797, 432), Name = "btnEnviar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(797, 480), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnEnviar.Click += new EventHandler(btnEnviar_Click);
            Controls.AddRange(new Control[] {
                new Label { Text = "Notificações:", AutoSize = true, Location = new Point(12, 9) }, gridNotificacoes,
                new Label { Text = "Processos:", AutoSize = true, Location = new Point(12, 186) }, gridProcessos,
                new Label { Text = "Mensagens:", AutoSize = true, Location = new Point(452, 186) }, gridMensagens, txtMensagem, btnEnviar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(884, 515);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Notificações";
            Name = "FormNotificacao";
        }
    }
}
