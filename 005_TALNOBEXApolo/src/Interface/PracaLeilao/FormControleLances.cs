/*
 * Runs a modal bidding dialog for one lot. Abrir stores the lot, the minimum value, the
 * installment count and the increment, then shows the form. Each accepted bid in btnLance_Click
 * raises ValorAtual, reports it through BizHastaPublica.GerarAcaoControle and refreshes the labels
 * through MostrarValor. The button that closes the form sets the DialogResult, and Abrir hands
 * ValorAtual back as the sale value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    /// <summary>
    /// Lances de um lote em leilão: cada lance sobe o valor pelo incremento (ou pelo valor
    /// digitado) e é registrado no controle, o que o painel mostra. Vendido devolve OK com o
    /// valor do último lance; Praça Negativa devolve No; Cancelar devolve Cancel.
    /// </summary>
    public class FormControleLances : Form
    {
        private Label labLote, labValorAtual, labParcela;
        private NumericUpDown numLance;
        private Button btnLance, btnVendido, btnNegativa, btnCancelar;

        /// <summary>
        /// Kept so that each registered bid can send the lot code.
        /// </summary>
        private DataSetHastaPublica.HastaPublicaLoteListaRow Lote;
        private decimal ValorAtual;
        private decimal Incremento;
        /// <summary>
        /// Abrir never stores a value below 1 here, so the per-installment divisions in
        /// MostrarValor and btnLance_Click never divide by zero.
        /// </summary>
        private int Parcelas;
        /// <summary>
        /// Stays false until the first accepted bid. It switches the label caption, the rule for
        /// accepting a bid and whether Vendido is enabled.
        /// </summary>
        private bool HouveLance;

        public FormControleLances()
        {
            InitializeComponent();
        }

        public DialogResult Abrir(DataSetHastaPublica.HastaPublicaLoteListaRow row, decimal valorMinimo, int parcelas, decimal incremento, out decimal valorVenda)
        {
            Lote = row;
            ValorAtual = valorMinimo;
            Incremento = incremento;
            // For example, a parcelas of 0 or -2 becomes 1, so the installment value equals the
            // total.
            Parcelas = Math.Max(1, parcelas);
            labLote.Text = string.Format("Lote {0} - Lance mínimo R$ {1:N2} em {2} parcela(s)", row.cod_lote, valorMinimo, Parcelas);
            // valorMinimo must lie between 0 and 1,000,000,000, the control's range, because
            // NumericUpDown throws when Value is set outside Minimum and Maximum.
            numLance.Value = valorMinimo;
            MostrarValor();

            var result = ShowDialog();
            // Copied out whatever button closed the form. With no bid it is still the minimum
            // value.
            valorVenda = ValorAtual;
            return result;
        }

        private void MostrarValor()
        {
            labValorAtual.Text = string.Format("{0}: R$ {1:N2}", HouveLance ? "Último lance" : "Valor mínimo", ValorAtual);
            // Example: ValorAtual 1000 in 3 installments gives 333.333…, which is shown rounded to
            // two decimals.
            labParcela.Text = string.Format("{0} x R$ {1:N2}", Parcelas, ValorAtual / Parcelas);
            // OK can only be returned through Vendido after at least one bid has been accepted.
            btnVendido.Enabled = HouveLance;
        }

        private void btnLance_Click(object sender, EventArgs e)
        {
            // The first bid may be the minimum itself; each later bid must pass the last one.
            decimal valor = numLance.Value;
            // Example: with a minimum of 500, a first bid of 500 is accepted. After that, another
            // 500 is rejected and 501 is accepted.
            if (HouveLance ? valor <= ValorAtual : valor < ValorAtual)
            {
                MessageBox.Show("O lance deve ser maior que o último lance!");
                return;
            }
            ValorAtual = valor;
            HouveLance = true;
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.RegistrarLance, Lote.cod_lote, ValorAtual, null, Parcelas, Incremento, ValorAtual / Parcelas);
            // Prefills the next bid as the last bid plus the increment, for example 500 + 50 =
            // 550. The value is capped at Maximum so that setting Value cannot throw.
            numLance.Value = Math.Min(numLance.Maximum, ValorAtual + Incremento);
            MostrarValor();
        }

        private void InitializeComponent()
        {
            labLote = new Label { AutoSize = true, Location = new Point(12, 12) };
            labValorAtual = new Label { AutoSize = true, Location = new Point(12, 40), Font = new Font("Arial", 14f, FontStyle.Bold) };
            labParcela = new Label { AutoSize = true, Location = new Point(12, 72) };
            numLance = new NumericUpDown { Location = new Point(110, 100), Width = 150, Maximum = 1000000000, DecimalPlaces = 2 };
            btnLance = new Button { Text = "Registrar Lance", Location = new Point(270, 98), Width = 110, Name = "btnLance" };
            btnVendido = new Button { Text = "Vendido", Location = new Point(12, 140), Width = 110, DialogResult = DialogResult.OK, Name = "btnVendido" };
            btnNegativa = new Button { Text = "Praça Negativa", Location = new Point(135, 140), Width = 110, DialogResult = DialogResult.No, Name = "btnNegativa" };
            btnCancelar = new Button { Text = "Cancelar", Location = new Point(270, 140), Width = 110, DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnLance.Click += new EventHandler(btnLance_Click);
            Controls.AddRange(new Control[] { labLote, labValorAtual, labParcela, new Label { Text = "Valor do lance:", AutoSize = true, Location = new Point(12, 103) },
                numLance, btnLance, btnVendido, btnNegativa, btnCancelar });
            AcceptButton = btnLance;
            CancelButton = btnCancelar;
            ClientSize = new Size(400, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Controle de Lances";
            Name = "FormControleLances";
        }
    }
}
