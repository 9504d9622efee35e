/*
 * Shows a small fixed, screen-centred window titled "Apolo" with no control box and no taskbar
 * entry, holding only a label that fills it with centred "Carregando..." text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Interop
{
    /// <summary>
    /// Janela "Carregando..." criada pelas chamadas de fluxo antes de montar o assistente.
    /// </summary>
    public class LoadingDialog : Form
    {
        private Label lblCarregando;

        public LoadingDialog()
        {
            lblCarregando = new Label();
            // Layout stays suspended while the label and form properties are set;
            // ResumeLayout(false) ends the suspension without forcing a layout pass.
            SuspendLayout();
            lblCarregando.Dock = DockStyle.Fill;
            lblCarregando.Text = "Carregando...";
            lblCarregando.TextAlign = ContentAlignment.MiddleCenter;
            ClientSize = new Size(220, 60);
            Controls.Add(lblCarregando);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Apolo";
            ResumeLayout(false);
        }
    }
}
