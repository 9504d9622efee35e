/*
 * Builds two JECRIM treatment reports by counting initial interviews grouped by a set of text
 * columns. Each public method collects its filters, through FiltroTratamento and its own
 * conditions, into a where clause and DynamicParameters, and defines the select columns and joins.
 * It hands these to RelatorioTratamento, which wraps them as a derived table and groups them
 * either per combination or with ROLLUP subtotals. RelatorioTratamento then adds a percentage of
 * the total and runs the query on the instance's connection and transaction. Filter values enter
 * as parameters or fixed conditions, while column and grouping names are concatenated into the SQL
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoAbstinencia;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoUsoDrogas;

namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<Model.JECRIM.JecrimEntrevistaInicial>
    {
        #region Tratamento

        /// <summary>
        /// Lista de drogas de cada entrevista ("Nome - (Frequência)"), como nos outros relatórios de uso de drogas.
        /// </summary>
        private const string JoinDrogaPeriodo = @"
                    left join (select jd.EntrevistaInicialID,
                                STUFF((select ', ' + jvtd.Nome + ' - (' + jfq.Frequencia + ')'
                                       from JecrimDadosUsoDrogas jdud
                                       left join JecrimDadosUsoDrogas_Droga jdudd on jdudd.DadosUsoDrogasID = jdud.DadosUsoDrogasID
                                       left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
                                       left join JecrimVlFrequenciaUsoDroga jfq on jdudd.FrequenciaUsoDrogaID = jfq.FrequenciaUsoDrogaID
                                       where jdud.EntrevistaInicialID = jd.EntrevistaInicialID
                                       FOR XML PATH('')), 1, 1, char(13)) DrogaPeriodo
                               from JecrimDadosUsoDrogas jd) jdrog on jdrog.EntrevistaInicialID = ei.EntrevistaInicialID";

        /// <summary>
        /// Relatório de Tratamento de Uso de Drogas: filtros INICIO, FINAL, PROCEDIMENTO, GENERO e REINCIDENTE.
        /// </summary>
        public List<RelatorioJecrimTratamentoUsoDrogas> RelatorioTratamentoUsoDrogas(IDictionary<string, object> filtro)
        {
            // Shared by FiltroTratamento and the report's own filters, so every @name in the where
            // clause gets a value.
            var parametros = new DynamicParameters();
            string where = FiltroTratamento(filtro, parametros);
            // A null REINCIDENTE is read as 0; any value outside the three cases adds no
            // condition.
            switch ((eFiltroFlag)Convert.ToInt32(filtro.GetValue<object>("REINCIDENTE") ?? 0))
            {
                case eFiltroFlag.SemDefinicao:
                    where += " and ei.Reincidente is null";
                    break;
                case eFiltroFlag.Sim:
                    where += " and ei.Reincidente = 1";
                    break;
                case eFiltroFlag.Nao:
                    where += " and ei.Reincidente = 0";
                    break;
            }

            // JoinDrogaPeriodo builds ', Name - (Frequency)' for each drug, and STUFF replaces the
            // first comma with a carriage return, so SUBSTRING from position 3 drops that
            // character and the space; e.g. ', A - (X), B - (Y)' becomes 'A - (X), B - (Y)'. A
            // null in any of these columns shows as 'Indefinido'.
            string selecao = @"
                    case when jdrog.DrogaPeriodo is null then 'Indefinido' else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
                    case when jor.Nome is null then 'Indefinido' else jor.Nome end RecursosParaUsoDroga,
                    case when jsh.JaRealizouAlgumTratamento = 1 then 'Sim' when jsh.JaRealizouAlgumTratamento = 0 then 'Não' else 'Indefinido' end Tratamento,
                    case when jvltm.Nome is null then 'Indefinido' else jvltm.Nome end Modalidade,
                    case when jvltf.Nome is null then 'Indefinido' else jvltf.Nome end FormaTratamento,
                    case when vle.Nome is null then 'Indefinido' else vle.Nome end CondutaEquipe";
            // One-to-many joins such as resources and encaminhamentos give one row per
            // combination, so one interview can be counted in several rows.
            string joins = @"
                    left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimDadosUsoDrogas jdu on jdu.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimDadosUsoDrogas_OndeObtemRecursos jobr on jobr.DadosUsoDrogasID = jdu.DadosUsoDrogasID
                    left join JecrimVlOndeObtemRecursosParaConseguirDroga jor on jor.OndeObtemRecursosParaConseguirDrogaID = jobr.OndeObtemRecursosID
                    left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimVlTratamentoModalidade jvltm on jvltm.TratamentoModalidadeID = jsh.QualModalidade
                    left join JecrimVlTratamentoForma jvltf on jvltf.TratamentoFormaID = jsh.QualFormaTratamento
                    left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
                    left join JecrimVlEncaminhamentos vle on vle.EncaminhamentosID = cae.EncaminhamentosID" + JoinDrogaPeriodo;

            // These names must equal the aliases in selecao, because the outer query uses them as
            // tab.<name>.
            return RelatorioTratamento<RelatorioJecrimTratamentoUsoDrogas>(filtro, parametros, selecao, joins, where,
                "UsoAtualDrogas", "RecursosParaUsoDroga", "Tratamento", "Modalidade", "FormaTratamento", "CondutaEquipe");
        }

        /// <summary>
        /// Relatório de Tratamento e Abstinência: filtros INICIO, FINAL, TRATAMENTO (forma), MODALIDADE e GENERO.
        /// </summary>
        public List<RelatorioJecrimTratamentoAbstinencia> RelatorioTratamentoAbstinencia(IDictionary<string, object> filtro)
        {
            var parametros = new DynamicParameters();
            string where = FiltroTratamento(filtro, parametros);
            // For each of these filters, a value of 0 or less means no filter.
            if (filtro.GetValue<int>("TRATAMENTO") > 0)
            {
                where += " and jsh.QualFormaTratamento = @Tratamento";
                parametros.Add("Tratamento", filtro.GetValue<int>("TRATAMENTO"));
            }
            if (filtro.GetValue<int>("MODALIDADE") > 0)
            {
                where += " and jsh.QualModalidade = @Modalidade";
                parametros.Add("Modalidade", filtro.GetValue<int>("MODALIDADE"));
            }

            string selecao = @"
                    case when jdrog.DrogaPeriodo is null then 'Indefinido' else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
                    case when jsh.HouveIntervencaoJuridica = 1 then 'Sim' when jsh.HouveIntervencaoJuridica = 0 then 'Não' else 'Indefinido' end HouveIntervencaoJuridica,
                    case when ta.Nome is null then 'Indefinido' else ta.Nome end TempoAbstinencia";
            string joins = @"
                    left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimVlAposTratamentoTempoAbstinencia ta on ta.AposTratamentoTempoAbstinenciaID = jsh.AposTratamentoTempoAbstinenciaID" + JoinDrogaPeriodo;

            // In 'Coluna|Campo' the left part is the SQL alias and the right part is the model
            // property it is read into.
            return RelatorioTratamento<RelatorioJecrimTratamentoAbstinencia>(filtro, parametros, selecao, joins, where,
                "UsoAtualDrogas", "HouveIntervencaoJuridica|HouveIntervencaoDaJustica", "TempoAbstinencia|PermaneceuEmAbstinencia");
        }

        /// <summary>
        /// Período do cadastro (INICIO, FINAL), procedimento e gênero, como parâmetros.
        /// </summary>
        private static string FiltroTratamento(IDictionary<string, object> filtro, DynamicParameters parametros)
        {
            // INICIO is cut to its date but FINAL is used as given, so a FINAL at midnight leaves
            // out interviews from later that day.
            parametros.Add("Inicio", filtro.GetValue<DateTime>("INICIO").Date);
            parametros.Add("Final", filtro.GetValue<DateTime>("FINAL"));
            string where = " ei.DataCadastro between @Inicio and @Final";
            if (filtro.GetValue<int>("PROCEDIMENTO") > 0)
            {
                where += " and ei.ProcedimentoGeradoPorID = @Procedimento";
                parametros.Add("Procedimento", filtro.GetValue<int>("PROCEDIMENTO"));
            }
            // SemDefinicaoGenero selects interviews with a null gender, M and F pass that letter
            // as a parameter, and any other value adds no gender condition.
            var genero = filtro.GetValue<eFiltroGeneroFlag>("GENERO");
            if (genero == eFiltroGeneroFlag.SemDefinicaoGenero)
                where += " and ji.Genero is null";
            else if (genero == eFiltroGeneroFlag.M || genero == eFiltroGeneroFlag.F)
            {
                where += " and ji.Genero = @Genero";
                parametros.Add("Genero", genero == eFiltroGeneroFlag.M ? "M" : "F");
            }
            // Starts with a space and has no where keyword; RelatorioTratamento adds the keyword.
            return where;
        }

        /// <summary>
        /// Conta as entrevistas por coluna ("Coluna|Campo do modelo"). Analítico: um total por combinação;
        /// sintético: ROLLUP na ordem de LIST_GROUP, com os subtotais marcados 'Total->' e a porcentagem sobre o total geral.
        /// </summary>
        private List<T> RelatorioTratamento<T>(IDictionary<string, object> filtro, DynamicParameters parametros, string selecao, string joins, string where, params string[] colunas)
        {
            // Without a '|' the alias and the property name are the same.
            var nomes = colunas.Select(c => c.Split('|')[0]).ToArray();
            var campos = colunas.Select(c => c.Split('|').Last()).ToArray();
            bool analitico = filtro.GetValue<eTipoRelatorioFlag>("TIPO_RELATORIO") == eTipoRelatorioFlag.Analitico;
            // TotalGeral is the window count of all filtered rows and is the same in every row, so
            // max only brings it into the grouped query; 40 of 160 rows give 25.00%.
            string porcentagem = "cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) + '%'";

            // Analytical output names each column after its model property. Synthetic output shows
            // 'Total->' where GROUPING marks the column as rolled up and '***' for a real null;
            // detail rows get '-' as their percentage, and subtotal rows get the percentage.
            string sql = "select " + string.Join(", ", nomes.Select((n, i) => analitico ? "tab." + n + " " + campos[i]
                    : "isnull(tab." + n + ", CASE WHEN GROUPING(tab." + n + ") = 0 THEN '***' ELSE 'Total->' END) " + campos[i]).ToArray())
                + ", cast(count(*) as varchar(20)) Total, "
                + (analitico ? porcentagem : "case when " + string.Join(" + ", nomes.Select(n => "GROUPING(tab." + n + ")").ToArray()) + " > 0 then " + porcentagem + " else '-' end")
                + " Porcentagem from (select " + selecao + ", count(0) over () TotalGeral from JecrimEntrevistaInicial ei " + joins + " where " + where + ") tab";

            if (analitico)
                sql += " GROUP BY " + string.Join(", ", nomes.Select(n => "tab." + n).ToArray());
            else
            {
                // LIST_GROUP sets the ROLLUP order and is passed to ValidarColunasAgrupamento with
                // the column names before it is put into the SQL text.
                var grupos = filtro.GetValue<List<string>>("LIST_GROUP");
                ValidarColunasAgrupamento(grupos, nomes);
                // With LIST_GROUP Tratamento, Modalidade the rollup yields per-pair,
                // per-Tratamento and grand-total rows, and the having keeps only the last two. The
                // descending order puts total rows, whose rolled-up key is null, after the value
                // rows, because SQL Server sorts null lowest.
                sql += " GROUP BY ROLLUP(" + string.Join(", tab.", grupos.ToArray()) + ")" + (grupos.Count > 1 ? " having GROUPING(tab." + grupos[1] + ") > 0" : "") + " order by "
                    + string.Join(", ", nomes.Select(n => "tab." + n + " desc").ToArray());
            }
            // Runs on the instance's Connection and within its Transaction.
            return Connection.Query<T>(sql, parametros, Transaction).ToList();
        }

        #endregion
    }
}
