/*
 * Lists mandados and changes the situation of the selected one. Abrir stores connection, lotação
 * and user, loads the situation choices and runs Buscar. The Buscar button and Enter re-run the
 * search from the protocol box. Each change is saved through its own DataContext and followed by a
 * fresh Buscar, so the grid shows the stored value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.Mandados
{
    /// <summary>
    /// Manutenção dos mandados de um processo (ou dos mais recentes da lotação, com protocolo 0):
    /// lista os mandados e altera a situação do selecionado.
    /// </summary>
    public class FormManutencaoMandados : Form
    {
        private TextBox txtProtocolo;
        private DataGridView gridMandados;
        private ComboBox cboSituacao;
        private Button btnBuscar, btnAlterar, btnFechar;

        private string Conexao { get; set; }
        private string Lotacao { get; set; }
        private int Usuario { get; set; }

        public FormManutencaoMandados()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao, int protocolo, int usuario)
        {
            Conexao = conexao;
            Lotacao = lotacao;
            Usuario = usuario;
            // A protocol of zero or less leaves the box empty, which makes Buscar list by lotação.
            txtProtocolo.Text = protocolo > 0 ? protocolo.ToString() : "";
            // Every situation except key 100 is offered; ValueMember and DisplayMember name the
            // Key and Value of each pair.
            cboSituacao.DataSource = BizPadroes.GetSituacaoMandado(0).Where(x => x.Key != 100).ToList();
            cboSituacao.ValueMember = "Key";
            cboSituacao.DisplayMember = "Value";
            Buscar();
            ShowDialog();
        }

        private void Buscar()
        {
            int protocolo;
            bool porProtocolo = int.TryParse(txtProtocolo.Text, out protocolo);
            string lotacao = Lotacao;
            using (var dc = new SQLMandadosDataContext(Conexao))
            {
                // A numeric protocol filters by protocol only, with no lotação condition; an empty
                // or non-numeric box lists the whole lotação.
                var mandados = porProtocolo ? dc.Mandados.Where(m => m.Protocolo == protocolo) : dc.Mandados.Where(m => m.Cod_lotacao == lotacao);
                // At most 500 rows, newest first; ToList materializes them before the DataContext
                // is disposed.
                gridMandados.DataSource = mandados
                    .OrderByDescending(m => m.Numero_mandado)
                    .Select(m => new { m.Numero_mandado, m.Protocolo, m.Data_inclusao, m.Data_distribuicao, m.Cod_oficial_justica, m.Data_devolucao, m.SituacaoMandado, m.Finalidade })
                    .Take(500).ToList();
            }
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // Both a selected row and a situation are required before anything is written.
            if (gridMandados.SelectedRows.Count == 0 || cboSituacao.SelectedValue == null)
            {
                MessageBox.Show("Selecione o mandado e a situação!");
                return;
            }
            int numero = (int)gridMandados.SelectedRows[0].Cells["Numero_mandado"].Value;
            using (var dc = new SQLMandadosDataContext(Conexao))
            {
                // First throws if no mandado has that number any more.
                var mandado = dc.Mandados.First(m => m.Numero_mandado == numero);
                // The combo value is the pair's Key, stored as a byte. The user and the current
                // time are written with it in one SubmitChanges.
                mandado.SituacaoMandado = Convert.ToByte(cboSituacao.SelectedValue);
                mandado.Cod_usuario = Usuario;
                mandado.Ultima_atualizacao = DateTime.Now;
                dc.SubmitChanges();
            }
            Buscar();
        }

        private void InitializeComponent()
        {
            txtProtocolo = new TextBox { Location = new Point(80, 10), Width = 120 };
            btnBuscar = new Button { Text = "Buscar", Location = new Point(210, 8), Name = "btnBuscar" };
            gridMandados = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(760, 360), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            cboSituacao = new ComboBox { Location = new Point(80, 412), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            btnAlterar = new Button { Text = "Alterar Situação", Location = new Point(340, 410), Width = 110, Name = "btnAlterar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 410), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnBuscar.Click += (o, e) => Buscar();
            btnAlterar.Click += new EventHandler(btnAlterar_Click);
            Controls.AddRange(new Control[] { new Label { Text = "Protocolo:", AutoSize = true, Location = new Point(12, 13) }, txtProtocolo, btnBuscar, gridMandados,
                new Label { Text = "Situação:", AutoSize = true, Location = new Point(12, 415) }, cboSituacao, btnAlterar, btnFechar });
            AcceptButton = btnBuscar;
            CancelButton = btnFechar;
            ClientSize = new Size(784, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Manutenção de Mandados";
            Name = "FormManutencaoMandados";
        }
    }
}
