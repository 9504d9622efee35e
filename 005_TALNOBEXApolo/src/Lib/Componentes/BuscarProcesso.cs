/*
 * Looks up a process from the text box. Text made only of digits is read as a protocol code and
 * fetched through BizProcesso; any other non-empty text is matched against NumeroUnico in the
 * database. Buscar can run from the button, from Enter, or from setting Processo or NumeroUnico,
 * and it ends in Selecionar. Selecionar stores the result, updates the label and raises
 * ProcessoChanged.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Lib.Componentes
{
    /// <summary>
    /// Busca de processo por código (protocolo) ou número único. Selecionado guarda o processo
    /// encontrado (null quando não há); ProcessoChanged avisa a cada busca.
    /// </summary>
    public class BuscarProcesso : UserControl
    {
        private Label label1;
        private TextBox txtProcesso;
        private Button btnBuscar;
        private Label labProcesso;

        public event EventHandler ProcessoChanged;

        public BuscarProcesso()
        {
            InitializeComponent();
        }

        public Processo Selecionado { get; private set; }

        public int Processo
        {
            // Reads 0 when nothing is selected, the same value the setter treats as a clear.
            get { return Selecionado == null ? 0 : Selecionado.Protocolo; }
            set
            {
                // 0 clears the selection without searching.
                txtProcesso.Text = value > 0 ? value.ToString() : "";
                if (value > 0) Buscar(); else Selecionar(null);
            }
        }

        public string NumeroUnico
        {
            get { return Selecionado == null ? null : Selecionado.NumeroUnico; }
            set
            {
                txtProcesso.Text = value ?? "";
                // A null or empty value clears the selection without querying or showing a
                // message.
                if (!string.IsNullOrEmpty(value)) Buscar(); else Selecionar(null);
            }
        }

        private void Buscar()
        {
            string texto = txtProcesso.Text.Trim();
            int protocolo;
            Processo processo = null;
            // The digit check rejects signs and spaces. TryParse still fails for digit strings
            // beyond int range, such as "99999999999", which then fall through to the NumeroUnico
            // lookup.
            if (texto.Length > 0 && texto.All(char.IsDigit) && int.TryParse(texto, out protocolo))
                processo = BizProcesso.GetProcesso(protocolo);
            else if (texto.Length > 0)
            {
                using (var dc = new SQLMandadosDataContext())
                {
                    // The context's connection string is replaced before the query, so the lookup
                    // uses the connection from ApoloApp.GetConnection.
                    dc.Connection.ConnectionString = ApoloApp.GetConnection();
                    processo = dc.Processos.FirstOrDefault(x => x.NumeroUnico == texto);
                }
            }
            // Empty text shows no message; the selection is simply cleared.
            if (processo == null && texto.Length > 0)
                MessageBox.Show("Processo não encontrado!");
            Selecionar(processo);
        }

        private void Selecionar(Processo processo)
        {
            Selecionado = processo;
            // The label prefers NumeroUnico and falls back to the protocol number.
            labProcesso.Text = processo == null ? "" : (processo.NumeroUnico ?? processo.Protocolo.ToString());
            if (ProcessoChanged != null) ProcessoChanged(this, EventArgs.Empty);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void txtProcesso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Buscar();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { AutoSize = true, Location = new Point(0, 6), Text = "Processo:" };
            this.txtProcesso = new TextBox { Location = new Point(60, 3), Size = new Size(170, 20), Name = "txtProcesso" };
            this.btnBuscar = new Button { Location = new Point(235, 2), Size = new Size(60, 22), Text = "Buscar", Name = "btnBuscar" };
            this.labProcesso = new Label { AutoSize = true, Location = new Point(300, 6), Name = "labProcesso" };
            this.txtProcesso.KeyDown += new KeyEventHandler(this.txtProcesso_KeyDown);
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            this.Controls.AddRange(new Control[] { this.label1, this.txtProcesso, this.btnBuscar, this.labProcesso });
            this.Name = "BuscarProcesso";
            this.Size = new Size(545, 26);
        }
    }
}
