using System;
using System.Globalization;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Indice
{
    /// <summary>
    /// Cálculo de correção monetária: valor corrigido pelos índices desde o vencimento, com
    /// juros anuais, e a evolução mês a mês no período.
    /// </summary>
    public class IndiceCorrecaoMonetaria : PassoFluxo
    {
        private readonly BizIndiceCorrecaoMonetaria bizIndice = new BizIndiceCorrecaoMonetaria();
        private TextBox txtValor, txtJuros, txtValorFinal;
        private DateTimePicker dtpVencimento;

        public IndiceCorrecaoMonetaria()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtValor = Texto("Valor", 100);
            dtpVencimento = Data("Vencimento");
            txtJuros = Texto("Juros ao ano (%)", 50);
            Botao("Calcular", Calcular);
            Quebra();
            txtValorFinal = Texto("Valor corrigido", 140);
            txtValorFinal.ReadOnly = true;
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Índice de Correção Monetária";
            BaseForm.Subtitulo = "Informe o valor, o vencimento e os juros";
        }

        private void Calcular()
        {
            double valor = double.Parse(txtValor.Text, CultureInfo.CurrentCulture);
            double juros = txtJuros.Text.Trim().Length == 0 ? 0 : double.Parse(txtJuros.Text, CultureInfo.CurrentCulture);
            txtValorFinal.Text = bizIndice.GetValorFinal(dtpVencimento.Value.Date, juros, valor).ToString("N2");
            Grade.DataSource = bizIndice.ListaAcumulado(valor, dtpVencimento.Value.Date, DateTime.Now);
        }
    }
}
