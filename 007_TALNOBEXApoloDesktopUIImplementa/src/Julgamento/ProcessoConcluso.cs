/*
 * Search screen for the lotação's concluded processes. Pesquisar reads the period, Feito, Meio and
 * flag filters, queries BizProcessoJulgamento and keeps the result in processos. That result feeds
 * both the grid and Imprimir. Printing runs a search first only when none has run yet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Lib.Entidades;
using Concluso = TALNOBEX.Apolo.Model.ProcessoConcluso.ProcessoConcluso;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Julgamento
{
    /// <summary>
    /// Processos conclusos da lotação, filtrados por período, feito e situação, com impressão
    /// (RelProcessoConcluso); avançar segue para a lista de julgamento.
    /// </summary>
    public class ProcessoConcluso : PassoFluxo
    {
        private DateTimePicker dtpInicio, dtpFinal;
        private CheckBox ckPeriodo, ckDataConclusao, ckUrgente, ckReuPreso;
        private ComboBox cbFeito, cbMeio;
        /// <summary>
        /// Holds the last search result; stays null until the first search.
        /// </summary>
        private List<Concluso> processos;

        public ProcessoConcluso()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ckPeriodo = Marca("Período");
            dtpInicio = Data(null);
            dtpFinal = Data("a");
            ckDataConclusao = Marca("Pela data da conclusão");
            Quebra();
            cbFeito = Combo("Feito", new List<ComboboxItem> { new ComboboxItem { Value = 0, Text = "Todos" }, new ComboboxItem { Value = 1, Text = "Crime" }, new ComboboxItem { Value = 2, Text = "Cível" } }, "Value", "Text", 90);
            cbMeio = Combo("Meio", new List<ComboboxItem> { new ComboboxItem { Value = 0, Text = "Todos" }, new ComboboxItem { Value = 1, Text = "Físico" }, new ComboboxItem { Value = 2, Text = "Virtual" } }, "Value", "Text", 90);
            ckUrgente = Marca("Urgente");
            ckReuPreso = Marca("Réu preso");
            Botao("Pesquisar", Pesquisar);
            Botao("Imprimir", Imprimir);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Processos Conclusos";
            BaseForm.Subtitulo = "Pesquise os conclusos e avance para a lista de julgamento";
        }

        private void Pesquisar()
        {
            // With Período unchecked, an empty date array is sent instead of the two dates.
            var datas = ckPeriodo.Checked ? new[] { dtpInicio.Value.Date, dtpFinal.Value.Date } : new DateTime[0];
            processos = BizProcessoJulgamento.GetProcessoConcluso(ApoloApp.CodigoLotacao, datas, 0, 0, ckUrgente.Checked, ckReuPreso.Checked, (int)cbMeio.SelectedValue, 0, ckDataConclusao.Checked, (int)cbFeito.SelectedValue);
            Grade.DataSource = processos;
        }

        private void Imprimir()
        {
            // The rows come from the last search. Filters changed after that search alter only the
            // header texts.
            if (processos == null) Pesquisar();
            IDocumentoRelatorio rpt = DocumentoRelatorio.CreateRelatorio("Reports.RelProcessoConcluso");
            rpt.BusinessObjects.Add("ProcessoConcluso", processos);
            rpt.Variaveis.Add("lotacao", ApoloApp.Lotacao);
            rpt.Variaveis.Add("DataInicial", ckPeriodo.Checked ? dtpInicio.Value.ToString("dd/MM/yyyy") : "");
            rpt.Variaveis.Add("DataFinal", ckPeriodo.Checked ? dtpFinal.Value.ToString("dd/MM/yyyy") : "");
            rpt.Variaveis.Add("Mutirao", "");
            // The header shows the visible choices, for example "Crime / Virtual".
            rpt.Variaveis.Add("Filtro", cbFeito.Text + " / " + cbMeio.Text);
            rpt.Preparar();
            rpt.Gerar();
        }
    }
}
