/*
 * Builds one labelled input for an expedition form. Construir sets the label, the variable and the
 * default value, and sizes the box. MainExpedicao creates one of these per visible form field and
 * registers it in ApoloApp.CamposEChaves. Validation and document filling then read Value,
 * ValorPadrao and the flags from there.
 */
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Interface.Interfaces;

namespace TALNOBEX.Apolo.Interop.Expedicao.ControlesUI
{
    /// <summary>
    /// Campo de um formulário de expedição: rótulo e caixa de texto. Um valor padrão calculado
    /// (entre chaves, como {GrupoParte;...}) não é digitado: a caixa fica oculta.
    /// </summary>
    public class CampoExpedicao : UserControl, IExpedicaoControle
    {
        private Label lblRotulo;
        private TextBox txtValor;

        public CampoExpedicao()
        {
            // The label takes x 0 to 200 with right-aligned text, so the box at x 205 lines up
            // with the boxes of every other field in the column.
            lblRotulo = new Label { Location = new Point(0, 3), Size = new Size(200, 20), TextAlign = ContentAlignment.MiddleRight };
            txtValor = new TextBox { Location = new Point(205, 0) };
            Controls.Add(lblRotulo);
            Controls.Add(txtValor);
            Height = 26;
        }

        #region IExpedicaoControle

        public Control Control
        {
            get { return this; }
        }

        public int codigoCampo { get; set; }
        public bool EhObrigatorio { get; set; }
        public bool EhDependente { get; set; }
        public bool linhaImprimivel { get; set; }
        public string ValorPadrao { get; set; }
        public string Variavel { get; set; }

        public string Value
        {
            // A hidden box reports empty, so a computed default counts as not typed and is
            // resolved later from the predefined values.
            get { return txtValor.Visible ? txtValor.Text.Trim() : ""; }
            set { txtValor.Text = value; }
        }

        public bool CarregaVariaveisComponente()
        {
            return true;
        }

        public void Construir(string texto, string variavel, string valorPadrao, int tamanho)
        {
            lblRotulo.Text = texto + ":";
            Variavel = variavel;
            ValorPadrao = valorPadrao;
            // The width is clamped to 60 to 600 pixels. For example, tamanho 82 stays 82, and the
            // control width becomes 205 + 82 + 5 = 292.
            txtValor.Width = tamanho < 60 ? 60 : tamanho > 600 ? 600 : tamanho;
            Width = txtValor.Right + 5;
            if (!string.IsNullOrEmpty(valorPadrao) && valorPadrao.StartsWith("{"))
                txtValor.Visible = false;
            else
                txtValor.Text = valorPadrao;
        }

        public void ExecutaPosInclusao()
        {
        }

        #endregion
    }
}
