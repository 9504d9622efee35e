using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Lib.Entidades;
using CorreicaoDados = TALNOBEX.Apolo.Core.Data.Correicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Correicoes
{
    /// <summary>
    /// Relatório da correição: processos lançados, todos ou só os de uma situação (RelCorreicao).
    /// </summary>
    public class RelatorioCorreicao : PassoFluxo
    {
        private CorreicaoDados correicao;
        private ComboBox cbSituacao;
        private DataSetReport.CorreicaoxProcessosDataTable dados;

        public RelatorioCorreicao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbSituacao = Combo("Situação", null, "cod_situacao", "situacao", 260);
            Botao("Pesquisar", Pesquisar);
            Botao("Gerar Relatório", Gerar);
        }

        protected override void Carregar()
        {
            correicao = Correicao.Ativa(Context);
            BaseForm.Titulo = "Relatório da Correição - Portaria " + correicao.Portaria;
            if (cbSituacao.DataSource == null)
            {
                // cod_situacao 0 is the "Todas" entry; Pesquisar treats any value above 0 as a
                // filter and 0 as no filter.
                var situacoes = new List<CorreicaoSituacaoProcesso> { new CorreicaoSituacaoProcesso { cod_situacao = 0, situacao = "*** Todas ***" } };
                situacoes.AddRange(BizCorreicao.GetSituacaoProcesso());
                cbSituacao.DataSource = situacoes;
            }
            // Runs the search on entry so dados is filled before Gerar can use it.
            Pesquisar();
        }

        private void Pesquisar()
        {
            int situacao = (int)cbSituacao.SelectedValue;
            dados = situacao > 0
                ? BizReport.GetCorreicaoxProcessos(ApoloApp.GetConnection(), correicao.Numero_correicao, situacao)
                : BizReport.GetCorreicaoxProcessos2(ApoloApp.GetConnection(), correicao.Numero_correicao);
            // Gerar reports this table, so the report follows the last search run.
            Grade.DataSource = dados;
        }

        private void Gerar()
        {
            IDocumentoRelatorio rpt = DocumentoRelatorio.CreateRelatorio("Reports.RelCorreicao");
            rpt.DataTables.Add(dados);
            rpt.Variaveis.Add("Comarca", ApoloApp.Comarca);
            rpt.Variaveis.Add("Lotacao", ApoloApp.Lotacao);
            rpt.Variaveis.Add("ProcessoStatus", cbSituacao.Text);
            rpt.Variaveis.Add("DataInicial", string.Format("{0:dd/MM/yyyy}", correicao.Data_inicio));
            // An open correição has no Data_fim, which formats as an empty string.
            rpt.Variaveis.Add("DataFinal", string.Format("{0:dd/MM/yyyy}", correicao.Data_fim));
            rpt.Variaveis.Add("TipoProcesso", correicao.Portaria);
            rpt.Preparar();
            rpt.Gerar();
        }
    }
}
