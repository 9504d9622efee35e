/*
 * Lists the lotação's prisão mandados that have a parte, optionally narrowed to one mandado number
 * and one protocol, and sends the selected one to BNMP. Abrir stores the connection and filters,
 * then runs Buscar before the dialog opens. Sending builds the BNMP mandado through BizBnmp and
 * refreshes the grid from the completion callback. The resend button runs the AjustarBNMP routine
 * and then refreshes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.WsBNMP;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Mandados de prisão da lotação e o envio ao BNMP: lista os mandados de prisão (com parte)
    /// com o último recibo e resultado do envio, envia o selecionado e reenvia as situações dos
    /// mandados com sequência repetida.
    /// </summary>
    public class FrmMandadoPrisao : Form
    {
        private TextBox txtProtocolo;
        private DataGridView gridMandados;
        private Button btnBuscar, btnEnviar, btnReenviar, btnFechar;

        private string Conexao { get; set; }
        private int Usuario { get; set; }
        private string Lotacao { get; set; }
        /// <summary>
        /// Zero or less means no filter on mandado number.
        /// </summary>
        private int NumeroMandado { get; set; }

        public FrmMandadoPrisao()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario, string lotacao, int numeroMandado, string numeroProcesso)
        {
            Conexao = conexao;
            Usuario = usuario;
            Lotacao = lotacao;
            NumeroMandado = numeroMandado;
            txtProtocolo.Text = numeroProcesso;
            Buscar();
            ShowDialog();
        }

        private void Buscar()
        {
            int protocolo;
            // A protocol that does not parse as an integer, including an empty box, drops the
            // protocol filter instead of matching nothing.
            bool porProtocolo = int.TryParse(txtProtocolo.Text, out protocolo);
            // Copied into locals so the query expression captures plain values rather than the
            // form.
            string lotacao = Lotacao;
            using (var dc = new SQLMandadosDataContext(Conexao))
            {
                var mandados = dc.Mandados.Where(m => m.Cod_parte > 0 && m.Cod_lotacao == lotacao);
                if (NumeroMandado > 0)
                {
                    int numero = NumeroMandado;
                    mandados = mandados.Where(m => m.Numero_mandado == numero);
                }
                if (porProtocolo)
                    mandados = mandados.Where(m => m.Protocolo == protocolo);
                // Newest numbers first, at most 500 rows. ToList runs the query while the
                // DataContext is still open, since the grid reads the rows after it is disposed.
                gridMandados.DataSource = mandados
                    .OrderByDescending(m => m.Numero_mandado)
                    .Select(m => new { m.Numero_mandado, m.Protocolo, m.SeqMandadoProcesso, m.Data_inclusao, m.SituacaoMandado, m.UltimoReciboCnj, m.ResultadoEnvio })
                    .Take(500).ToList();
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (gridMandados.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selecione o mandado!");
                return;
            }
            // MultiSelect is off, so the first selected row is the only one.
            int numero = (int)gridMandados.SelectedRows[0].Cells["Numero_mandado"].Value;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // BizBnmp gets the connection before GetMandado and enviarMandado are called.
                BizBnmp.SetConexao(Conexao);
                BizBnmp.MandadoBNMP mandado = BizBnmp.GetMandado(numero);
                // BeginInvoke posts Buscar to the form's UI thread, so the grid refresh runs there
                // whichever thread raises the completion.
                enviarMandadoCompletedEventHandler retorno = (o, args) => BeginInvoke(new Action(Buscar));
                BizBnmp.enviarMandado(Conexao, mandado, ref retorno, ApoloApp.isHomologacao());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnReenviar_Click(object sender, EventArgs e)
        {
            new AjustarBNMP().ReenviarSituacao();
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
            btnEnviar = new Button { Text = "Enviar ao BNMP", Location = new Point(440, 410), Width = 110, Name = "btnEnviar" };
            btnReenviar = new Button { Text = "Reenviar Situações", Location = new Point(556, 410), Width = 130, Name = "btnReenviar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 410), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnBuscar.Click += (o, e) => Buscar();
            btnEnviar.Click += new EventHandler(btnEnviar_Click);
            btnReenviar.Click += new EventHandler(btnReenviar_Click);
            Controls.AddRange(new Control[] { new Label { Text = "Protocolo:", AutoSize = true, Location = new Point(12, 13) },
                txtProtocolo, btnBuscar, gridMandados, btnEnviar, btnReenviar, btnFechar });
            AcceptButton = btnBuscar;
            CancelButton = btnFechar;
            ClientSize = new Size(784, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Mandados de Prisão - BNMP";
            Name = "FrmMandadoPrisao";
        }
    }
}
