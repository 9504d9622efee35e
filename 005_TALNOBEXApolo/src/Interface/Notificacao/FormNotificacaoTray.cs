/*
 * Shows a small notice at the bottom-right of the primary screen with a notification title and
 * count, without taking focus. On Ver it closes itself and opens FormNotificacao modally with the
 * same connection, user, lotação and person code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Interface.Notificacao
{
    /// <summary>
    /// Aviso de notificações no canto da tela: mostra o título e a quantidade recebidos em
    /// notificacao ({título, quantidade, código da pessoa}) e abre a tela de notificações.
    /// chamarApp procura este aviso pelo Name "FormNotificacaoTray" para não abrir dois.
    /// </summary>
    public class FormNotificacaoTray : Form
    {
        private Label labNotificacao;
        private Button btnVer, btnFechar;

        private string Conexao { get; set; }
        private int Usuario { get; set; }
        private string Lotacao { get; set; }
        private string CodPessoa { get; set; }

        public FormNotificacaoTray()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the notice appear without taking focus from the window the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void Abrir(string conexao, int usuario, string lotacao, string[] notificacao)
        {
            Conexao = conexao;
            Usuario = usuario;
            Lotacao = lotacao;
            // Missing array entries become empty strings: {"Prazos", "3"} shows "Prazos: 3" with
            // an empty person code.
            CodPessoa = notificacao.Length > 2 ? notificacao[2] : "";
            labNotificacao.Text = string.Format("{0}: {1}", notificacao.Length > 0 ? notificacao[0] : "", notificacao.Length > 1 ? notificacao[1] : "");
            var area = Screen.PrimaryScreen.WorkingArea;
            // Placed 10 pixels from the working area's right and bottom edges, using the size set
            // in InitializeComponent.
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            Show();
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            Close();
            new FormNotificacao().Abrir(Conexao, Usuario, Lotacao, CodPessoa);
        }

        private void InitializeComponent()
        {
            labNotificacao = new Label { Location = new Point(10, 10), Size = new Size(280, 40) };
            btnVer = new Button { Text = "Ver", Location = new Point(134, 60), Name = "btnVer" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(215, 60), Name = "btnFechar" };
            btnVer.Click += new EventHandler(btnVer_Click);
            btnFechar.Click += (o, e) => Close();
            Controls.AddRange(new Control[] { labNotificacao, btnVer, btnFechar });
            BackColor = Color.LightYellow;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 95);
            Text = "Notificações";
            Name = "FormNotificacaoTray";
        }
    }
}
