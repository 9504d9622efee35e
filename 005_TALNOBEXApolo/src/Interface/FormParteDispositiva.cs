/*
 * Lets the user pick the dispositive part of a decision text. Abrir stores the search text and
 * fills the list with distinct keywords. It then either loads a part already saved for the
 * andamento or preselects the first keyword found in the text. Cortar does the cutting both for
 * that suggestion and for later list clicks, and writes straight into the text box. OK copies the
 * edited box into ParteDispositiva.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Escolha da parte dispositiva de uma decisão: a partir da palavra-chave escolhida (as da
    /// lotação e as gerais), o texto da decisão é cortado da última ocorrência da palavra até o
    /// fim; o usuário revisa e confirma. Uma parte já gravada para o andamento vem preenchida.
    /// </summary>
    public class FormParteDispositiva : Form
    {
        private ListBox listPalavras;
        private TextBox txtParteDispositiva;
        private Button btnOk, btnCancelar;

        /// <summary>
        /// Never null once Abrir has run, because a null argument becomes an empty string, so
        /// Cortar can call LastIndexOf on it.
        /// </summary>
        private string TextoBusca { get; set; }

        /// <summary>
        /// Null until OK is pressed; Cancel closes the dialog without setting it.
        /// </summary>
        public string ParteDispositiva { get; private set; }

        public FormParteDispositiva()
        {
            InitializeComponent();
        }

        public void Abrir(string textoBusca, string conexao, string codLotacao, int codUsuario, int chaveAndamento)
        {
            TextoBusca = textoBusca ?? "";
            // The shared connection provider on ApoloApp is pointed at the given string before the
            // Biz lookups below run.
            ApoloApp.GetConnection = () => conexao;
            // The same keyword can come from both the lotação list and the general list; Distinct
            // keeps one entry of each.
            listPalavras.DataSource = BizPadroes.GetPalavraChaveDispositivo(codLotacao).Select(x => x.PalavraChave).Distinct().ToList();
            // A key of zero or less skips the lookup; otherwise only the first saved row is used.
            var gravada = chaveAndamento > 0 ? BizAndamento.GetParteDispositiva(chaveAndamento).Rows.Cast<DataRow>().FirstOrDefault() : null;
            if (gravada != null)
                txtParteDispositiva.Text = Convert.ToString(gravada["Descricao_ocorrencia"]);
            else
            {
                // The first keyword found in the text gives the suggestion.
                foreach (string palavra in listPalavras.Items)
                {
                    if (Cortar(palavra) != null)
                    {
                        listPalavras.SelectedItem = palavra;
                        break;
                    }
                }
            }
            // Subscribed only after binding and preselection, so neither the DataSource assignment
            // nor the SelectedItem change above re-runs Cortar and overwrites a saved part.
            listPalavras.SelectedIndexChanged += new EventHandler(listPalavras_SelectedIndexChanged);
            ShowDialog();
        }

        private string Cortar(string palavra)
        {
            // Takes the last occurrence, case-insensitive in the current culture. In "julgo ...
            // JULGO procedente." the keyword "julgo" cuts at the second one, giving "JULGO
            // procedente.". A null or empty keyword counts as not found.
            int inicio = string.IsNullOrEmpty(palavra) ? -1 : TextoBusca.LastIndexOf(palavra, StringComparison.CurrentCultureIgnoreCase);
            // Returns null without touching the text box, so each caller decides what a miss
            // shows.
            if (inicio < 0) return null;
            txtParteDispositiva.Text = TextoBusca.Substring(inicio).Trim();
            return txtParteDispositiva.Text;
        }

        private void listPalavras_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A keyword absent from the text clears the box instead of leaving the previous cut.
            if (Cortar(listPalavras.SelectedItem as string) == null)
                txtParteDispositiva.Text = "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ParteDispositiva = txtParteDispositiva.Text;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            listPalavras = new ListBox { Location = new Point(12, 28), Size = new Size(200, 370) };
            txtParteDispositiva = new TextBox { Location = new Point(222, 28), Size = new Size(550, 370), Multiline = true, ScrollBars = ScrollBars.Vertical };
            btnOk = new Button { Text = "OK", Location = new Point(616, 410), Name = "btnOk" };
            btnCancelar = new Button { Text = "Cancelar", Location = new Point(697, 410), Name = "btnCancelar", DialogResult = DialogResult.Cancel };
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { new Label { Text = "Palavra-chave:", AutoSize = true, Location = new Point(12, 9) },
                new Label { Text = "Parte dispositiva:", AutoSize = true, Location = new Point(222, 9) }, listPalavras, txtParteDispositiva, btnOk, btnCancelar });
            CancelButton = btnCancelar;
            ClientSize = new Size(784, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Parte Dispositiva";
            Name = "FormParteDispositiva";
        }
    }
}
