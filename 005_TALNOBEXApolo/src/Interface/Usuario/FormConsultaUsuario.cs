/*
 * Modal search that lists users by name and active state in a read-only grid. Abrir stores the
 * connection and lotação, selects the first state option, runs Buscar and then shows the dialog,
 * so the grid is already filled when it opens. After that, the Buscar button, or Enter through
 * AcceptButton, reruns the same query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface.Usuario
{
    /// <summary>
    /// Consulta de usuários por nome e situação (ativos, inativos, todos). O supervisor
    /// (ApoloApp.EhSupervisor) vê os usuários de todas as lotações; os demais, só os da lotação.
    /// </summary>
    public class FormConsultaUsuario : Form
    {
        private TextBox txtNome;
        private ComboBox cboAtivo;
        private DataGridView gridUsuarios;
        private Button btnBuscar, btnFechar;

        private string Conexao { get; set; }
        private string Lotacao { get; set; }

        public FormConsultaUsuario()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao)
        {
            Conexao = conexao;
            Lotacao = lotacao;
            cboAtivo.SelectedIndex = 0;
            Buscar();
            ShowDialog();
        }

        private void Buscar()
        {
            bool? ativo = cboAtivo.SelectedIndex == 0 ? true : cboAtivo.SelectedIndex == 1 ? false : (bool?)null;
            // For a supervisor, the lotação argument is "0" instead of the form's Lotacao.
            gridUsuarios.DataSource = BizApolo.GetUsuarios(Conexao, txtNome.Text.Trim(), null, 0, ativo, ApoloApp.EhSupervisor,
                ApoloApp.EhSupervisor ? "0" : Lotacao);
        }

        private void InitializeComponent()
        {
            txtNome = new TextBox { Location = new Point(60, 10), Width = 300 };
            cboAtivo = new ComboBox { Location = new Point(370, 10), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
            cboAtivo.Items.AddRange(new object[] { "Ativos", "Inativos", "Todos" });
            btnBuscar = new Button { Text = "Buscar", Location = new Point(480, 8), Name = "btnBuscar" };
            gridUsuarios = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(760, 360), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 410), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnBuscar.Click += (o, e) => Buscar();
            Controls.AddRange(new Control[] { new Label { Text = "Nome:", AutoSize = true, Location = new Point(12, 13) }, txtNome, cboAtivo, btnBuscar, gridUsuarios, btnFechar });
            AcceptButton = btnBuscar;
            CancelButton = btnFechar;
            ClientSize = new Size(784, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consulta de Usuários";
            Name = "FormConsultaUsuario";
        }
    }
}
