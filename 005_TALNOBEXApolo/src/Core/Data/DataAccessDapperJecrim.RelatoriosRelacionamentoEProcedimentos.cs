/*
 * Builds and runs two aggregate reports over initial interview records: one on drug use and
 * interpersonal relationships, one on identification and assorted procedures. Each method reads
 * its filters from a dictionary and turns them into a single WHERE text. That text is spliced into
 * both the main query and a cross-applied subquery that counts every filtered row, so each group's
 * count can be shown as a share of the same total. The report type sets the shape: the analytic
 * form groups by every column, the other groups by ROLLUP over the caller's column list and labels
 * subtotal rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Dapper;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.IdentificacaoProcedimentosDiversos;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasRelacionamentoInterpessoal;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;


namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<Model.JECRIM.JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Returns rows of drug-use and relationship answers with a count, its percentage of the
        /// filtered total and that total. Counts are of joined rows, not of distinct interviews: an
        /// interview with two drugs in its history (hudd) and three referrals (cae) joins into six
        /// rows, and all six are counted in both the group and the total.
        /// </summary>
        public List<UsoDrogasRelacionamentoInterpessoal> RelatorioUsoDrogasRelacionamentoInterpessoal(IDictionary<string, object> filtro)
        {
            // where has to be complete before the FROM part is written, because that text
            // interpolates it twice, once in the count subquery and once in the main query.
            string query = "";
            string where = "";
            // The start date is written as yyyyMMdd with no time, so it is read from 00:00:00,
            // while the end keeps its time. An end at 23:59:59 takes in that whole day, but an end
            // at midnight leaves out that day's records.
            DateTime ini = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime fim = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");
            // The gender, child and medication filters are tri-state: only the enum values handled
            // in the switches below add a condition, and any other value leaves that field
            // unfiltered.
            eFiltroGeneroFlag genero = CoreHelperAPI.GetValue<eFiltroGeneroFlag>(filtro, "GENERO");
            // Numeric filters of zero or less mean no filter; a positive value becomes an equality
            // test on that lookup ID.
            int procedimento = CoreHelperAPI.GetValue<int>(filtro, "PROCEDIMENTO");
            int tipoDroga = CoreHelperAPI.GetValue<int>(filtro, "TIPO_DROGA");
            int estadoCivil = CoreHelperAPI.GetValue<int>(filtro, "ESTADO_CIVIL");
            eFiltroFlag filho = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "FILHO");
            eFiltroFlag tomaMedicamento = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "TOMA_MEDICAMENTO");
            // TIPO_RELATORIO chooses the analytic form or the ROLLUP form; LIST_GROUP is only used
            // by the ROLLUP form, where its order sets the rollup levels from the outermost
            // inward.
            eTipoRelatorioFlag tipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");
            List<string> groups = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            where = $"{where} ei.DataCadastro between '{ini.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}' and '{fim.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)}' ";
            // Every alias used in where (jpg, vld, ji, dcs) must exist in both the main FROM list
            // and the cross-applied count subquery, because the same text goes into both; a filter
            // on an alias missing from either one makes the SQL fail.
            if (procedimento > 0) where += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", procedimento);
            // vld is reached through the drug-use history tables (hud, hudd), not through the
            // JecrimDadosUsoDrogas rows that feed the UsoAtualDrogas text. This filter therefore
            // keeps the joined rows whose history has that drug, and it narrows the total by the
            // same rule.
            if (tipoDroga > 0) where = string.Format("{0} and vld.DrogaID = {1}", where, tipoDroga);
            if (estadoCivil > 0) where = string.Format("{0} and ji.EstadoCivilID = {1}", where, estadoCivil);
            // Sim maps to PossuiFilhos = 1 and Nao to 0; ji is left-joined, so either condition
            // also drops interviews that have no identification row.
            switch (filho)
            {
                case eFiltroFlag.Sim:
                    where = $"{where} and ji.PossuiFilhos = 1";
                    break;
                case eFiltroFlag.Nao:
                    where = $"{where} and ji.PossuiFilhos = 0";
                    break;
            }
            // Same tri-state mapping for TomaMedicamento in the behavioural and health data (dcs).
            switch (tomaMedicamento)
            {
                case eFiltroFlag.Sim:
                    where = $"{where} and dcs.TomaMedicamento = 1";
                    break;
                case eFiltroFlag.Nao:
                    where = $"{where} and dcs.TomaMedicamento = 0";
                    break;
            }
            // The stored gender is a one-letter code, 'F' or 'M'. Any other value adds no gender
            // condition.
            switch (genero)
            {
                // Matches rows with no stored gender; because ji is left-joined, this also matches
                // interviews that have no identification row at all.
                case eFiltroGeneroFlag.SemDefinicaoGenero:
                    where += " and ji.Genero is null ";
                    break;
                // Masculino and Feminino share one branch; the ternary sends Feminino to 'F' and
                // Masculino to 'M'.
                case eFiltroGeneroFlag.Masculino:
                case eFiltroGeneroFlag.Feminino:
                    where = $"{where} and ji.Genero = '{(genero == eFiltroGeneroFlag.Feminino ? "F" : "M")}' ";
                    break;
            }

            // The analytic form groups by all seven display columns and puts a percentage on every
            // row; the other form uses ROLLUP over LIST_GROUP and adds subtotal labels.
            var analitico = tipoRelatorio == eTipoRelatorioFlag.Analitico;
            if (analitico)
            {
                // The percentage is count(0)*100.0 over TotalGeral, rounded to two places and
                // returned as text with '%': 3 rows out of a total of 12 gives 25.00%.
                // max(tab.TotalGeral) only lifts the total out of the group, since every row of
                // tab carries the same value.
                query = $@"select 
                        tab.UsoAtualDrogas as FrequenciaUso,
				        tab.Tratamento,
				        tab.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar as ImpactoVidaFamiliar,
				        tab.HouveImpactoUsoDrogasVidaSocial as ImpactoVidaSocial,
				        tab.HouveImpactoUsoDrogasVidaFinanceira as ImpactoVidaFinanceira,
				        tab.HouveProblemaComJustica,
			            tab.CondutaEquipe,
			            count(*) Total,
                        cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
		                max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // isnull tells two kinds of NULL apart. GROUPING(col) is 0 when the column belongs
                // to the row's grouping level, so a NULL there is a stored NULL and shows '***'.
                // It is 1 when ROLLUP has aggregated the column away, which shows 'Total->'. The
                // percentage appears only where the GROUPING sum is above zero, on subtotal and
                // grand-total rows; finest-level rows get '-'.
                query = $@"select 
                        isnull(tab.UsoAtualDrogas, CASE WHEN GROUPING(tab.UsoAtualDrogas) = 0 THEN '***' ELSE 'Total->' END) FrequenciaUso,
				        isnull(tab.Tratamento, CASE WHEN GROUPING(tab.Tratamento) = 0 THEN '***' ELSE 'Total->' END) Tratamento,
				        isnull(tab.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar, CASE WHEN GROUPING(tab.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar) = 0 THEN '***' ELSE 'Total->' END) ImpactoVidaFamiliar,
				        isnull(tab.HouveImpactoUsoDrogasVidaSocial, CASE WHEN GROUPING(tab.HouveImpactoUsoDrogasVidaSocial) = 0 THEN '***' ELSE 'Total->' END) ImpactoVidaSocial,
				        isnull(tab.HouveImpactoUsoDrogasVidaFinanceira, CASE WHEN GROUPING(tab.HouveImpactoUsoDrogasVidaFinanceira) = 0 THEN '***' ELSE 'Total->' END) ImpactoVidaFinanceira,
				        isnull(tab.HouveProblemaComJustica, CASE WHEN GROUPING(tab.HouveProblemaComJustica) = 0 THEN '***' ELSE 'Total->' END) HouveProblemaComJustica,
			            isnull(tab.CondutaEquipe, CASE WHEN GROUPING(tab.CondutaEquipe) = 0 THEN '***' ELSE 'Total->' END) CondutaEquipe,
			            count(*) Total,
	                        case when 
	                             GROUPING(tab.CondutaEquipe)+
		                         GROUPING(tab.Tratamento)+
						         GROUPING(tab.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar)+
						         GROUPING(tab.HouveImpactoUsoDrogasVidaFinanceira)+
						         GROUPING(tab.HouveImpactoUsoDrogasVidaSocial)+
						         GROUPING(tab.HouveProblemaComJustica)+
		                         GROUPING(tab.UsoAtualDrogas) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
		                         max(tab.TotalGeral) TotalGeral ";
            }
            // The inner query turns each joined row into display text: bit fields become 'Sim',
            // 'Não' or 'Indefinido', and missing lookup names become 'Indefinido'. In jdrog, FOR
            // XML PATH('') joins each drug as ", name - (frequency)". STUFF replaces the first
            // comma with char(13), and SUBSTRING from position 3 drops that char(13) and the
            // following space, so ", A - (X), B - (Y)" becomes "A - (X), B - (Y)". The outer apply
            // takes one resource row per drug-use record, the one with the lowest ID.
            // TabTotalGeral repeats the same joins and where, so its count equals the sum of all
            // group counts.
            query = $@"{query}from(
		        select 
				        case when jdrog.DrogaPeriodo is null then 'Indefinido' else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
				        case when jvltf.Nome is null then 'Indefinido' else jvltf.Nome end as Tratamento,
				        case when ri.HouveImpactoUsoDrogasVidaFinanceira = 0 then 'Não' when ri.HouveImpactoUsoDrogasVidaFinanceira = 1 then 'Sim' else 'Indefinido' end HouveImpactoUsoDrogasVidaFinanceira,
				        case when ri.HouveImpactoUsoDrogasVidaSocial = 0 then 'Não' when ri.HouveImpactoUsoDrogasVidaSocial = 1 then 'Sim' else 'Indefinido' end HouveImpactoUsoDrogasVidaSocial,
				        case when ri.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar = 0 then 'Não' when ri.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar = 1 then 'Sim' else 'Indefinido' end ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar,
				        case when ri.HouveProblemaComJustica = 0 then 'Não' when ri.HouveProblemaComJustica = 1 then 'Sim' else 'Indefinido' end HouveProblemaComJustica,
				        case when vle.Nome is null then 'Indefinido' else vle.Nome end as CondutaEquipe,
				        TabTotalGeral.TotalGeral
		        from 
		        JecrimEntrevistaInicial ei
		                    left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
					        left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID		
					        left join JecrimDadosComportamentaisEDeSaude dcs on dcs.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimVlTratamentoForma jvltf on jvltf.TratamentoFormaID = jsh.QualFormaTratamento
					        left join JecrimHistoricoUsoDrogas hud on hud.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimHistoricoUsoDrogas_Droga hudd on hudd.HistoricoUsoDrogasID = hud.HistoricoUsoDrogasID
					        left join JecrimVlDroga vld on vld.DrogaID = hudd.DrogaID
					        left join JecrimRelacionamentoInterpessoal ri on ri.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
					        left join JecrimVlEncaminhamentos vle on vle.EncaminhamentosID = cae.EncaminhamentosID
					        left join JecrimDadosUsoDrogas jdu on jdu.EntrevistaInicialID = ei.EntrevistaInicialID
					        outer apply (select top 1 o.* from JecrimDadosUsoDrogas_OndeObtemRecursos o where o.DadosUsoDrogasID = jdu.DadosUsoDrogasID order by o.JecrimDadosUsoDrogas_OndeObtemRecursosID) jobr
					        left join JecrimVlOndeObtemRecursosParaConseguirDroga jor on jor.OndeObtemRecursosParaConseguirDrogaID = jobr.JecrimDadosUsoDrogas_OndeObtemRecursosID
						                   left join (select 
						                        jd.EntrevistaInicialID,
						                        STUFF((select ', ' + 		
								                        jvtd.Nome + ' - (' +
								                        jfq.Frequencia+')'
							                        from
								                        JecrimDadosUsoDrogas jdud
								                        left join JecrimDadosUsoDrogas_Droga jdudd on jdudd.DadosUsoDrogasID = jdud.DadosUsoDrogasID
								                        left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
								                        left join JecrimVlFrequenciaUsoDroga jfq on jdudd.FrequenciaUsoDrogaID = jfq.FrequenciaUsoDrogaID
							                        where
								                        jdud.EntrevistaInicialID = jd.EntrevistaInicialID
						                        FOR XML PATH('')), 1, 1,char(13)) DrogaPeriodo
					                        from
						                        JecrimDadosUsoDrogas jd) jdrog on  jdrog.EntrevistaInicialID = ji.EntrevistaInicialID
					        cross apply(
					            select count(0) TotalGeral
						            from 
                            JecrimEntrevistaInicial ei
		                    left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
					        left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID		
					        left join JecrimDadosComportamentaisEDeSaude dcs on dcs.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimVlTratamentoForma jvltf on jvltf.TratamentoFormaID = jsh.QualFormaTratamento
					        left join JecrimHistoricoUsoDrogas hud on hud.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimHistoricoUsoDrogas_Droga hudd on hudd.HistoricoUsoDrogasID = hud.HistoricoUsoDrogasID
					        left join JecrimVlDroga vld on vld.DrogaID = hudd.DrogaID
					        left join JecrimRelacionamentoInterpessoal ri on ri.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
					        left join JecrimVlEncaminhamentos vle on vle.EncaminhamentosID = cae.EncaminhamentosID
					        left join JecrimDadosUsoDrogas jdu on jdu.EntrevistaInicialID = ei.EntrevistaInicialID
					        outer apply (select top 1 o.* from JecrimDadosUsoDrogas_OndeObtemRecursos o where o.DadosUsoDrogasID = jdu.DadosUsoDrogasID order by o.JecrimDadosUsoDrogas_OndeObtemRecursosID) jobr
					        left join JecrimVlOndeObtemRecursosParaConseguirDroga jor on jor.OndeObtemRecursosParaConseguirDrogaID = jobr.JecrimDadosUsoDrogas_OndeObtemRecursosID
						                   left join (select 
						                        jd.EntrevistaInicialID,
						                        STUFF((select ', ' + 		
								                        jvtd.Nome + ' - (' +
								                        jfq.Frequencia+')'
							                        from
								                        JecrimDadosUsoDrogas jdud
								                        left join JecrimDadosUsoDrogas_Droga jdudd on jdudd.DadosUsoDrogasID = jdud.DadosUsoDrogasID
								                        left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
								                        left join JecrimVlFrequenciaUsoDroga jfq on jdudd.FrequenciaUsoDrogaID = jfq.FrequenciaUsoDrogaID
							                        where
								                        jdud.EntrevistaInicialID = jd.EntrevistaInicialID
						                        FOR XML PATH('')), 1, 1,char(13)) DrogaPeriodo
					                        from
						                        JecrimDadosUsoDrogas jd) jdrog on  jdrog.EntrevistaInicialID = ji.EntrevistaInicialID
								            where {where}
							            )TabTotalGeral
					                where {where}
						        )tab";

            if (analitico)
            {
                // One row per distinct combination of the seven columns; the percentages of all
                // rows add up to about 100%, allowing for rounding.
                query = $"{query} GROUP BY tab.UsoAtualDrogas, tab.Tratamento, tab.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar, tab.HouveImpactoUsoDrogasVidaSocial, tab.HouveImpactoUsoDrogasVidaFinanceira, tab.HouveProblemaComJustica, tab.CondutaEquipe";
            }
            else
            {
                // The caller's list and the column names this report accepts go to
                // ValidarColunasAgrupamento before the list is placed in the SQL text.
                ValidarColunasAgrupamento(groups, "UsoAtualDrogas", "Tratamento", "ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar", "HouveImpactoUsoDrogasVidaSocial", "HouveImpactoUsoDrogasVidaFinanceira", "HouveProblemaComJustica", "CondutaEquipe", "TotalGeral");
                // string.Join puts "tab." only between names, so the first entry goes into ROLLUP
                // exactly as given. The check above accepts the "tab." prefix on the first name
                // only. ROLLUP(a, b, c) yields rows for (a, b, c), (a, b), (a) and the grand
                // total; with a single name there is no second column, so no HAVING is added.
                var having = groups.Count > 1 ? $"having GROUPING(tab.{groups[1]}) > 0" : "";
                // The select list and the GROUPING calls name all seven columns, so every one of
                // them has to be in the ROLLUP or SQL Server rejects the query. The HAVING keeps
                // only the levels where groups[1] is aggregated, which are the subtotals of the
                // first column and the grand total. SQL Server sorts NULL lowest, so with desc the
                // NULLs that ROLLUP leaves in aggregated columns put each subtotal after its
                // detail rows and the grand total last.
                query = $@"{query} GROUP BY ROLLUP({string.Join(", tab.", groups.ToArray())})
                    {having}
                    order by
	                    tab.UsoAtualDrogas desc, 
	                    tab.Tratamento desc, 
	                    tab.ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar desc, 
                        tab.HouveImpactoUsoDrogasVidaSocial desc, 
                        tab.HouveImpactoUsoDrogasVidaFinanceira desc, 
                        tab.HouveProblemaComJustica desc, 
                        tab.CondutaEquipe desc";
            }

            // Dapper maps each result column to the model property of the same name, so the select
            // aliases (FrequenciaUso, ImpactoVidaFamiliar and the rest) are what the model
            // receives. No parameter object is passed because every filter value is already in the
            // SQL text. The command runs on the class's Connection within its current Transaction.
            var queryResult = Connection.Query<UsoDrogasRelacionamentoInterpessoal>(query, null, Transaction);
            return queryResult.ToList();
        }

        /// <summary>
        /// Follows the same pattern as the drug-use report but groups by identification type, the
        /// JaAcompanhadoPeloNUPS flag, schooling, work, income, drug use, the current-drug text and
        /// referral. Counts are again of joined rows: an interview linked to several natures (jn)
        /// or referrals (cae) adds one row per combination unless a filter narrows them.
        /// </summary>
        public List<IdentificacaoProcedimentosDiversos> RelatorioIdentificacaoProcedimentosDiversos(IDictionary<string, object> filtro)
        {
            string query = "";
            string where = "";
            // Same date rule: the start is read from 00:00:00, and the end keeps its own time.
            DateTime ini = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime fim = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");
            // A PROCEDIMENTO or NATUREZA of zero or less adds no condition.
            int procedimento = CoreHelperAPI.GetValue<int>(filtro, "PROCEDIMENTO");
            int natureza = CoreHelperAPI.GetValue<int>(filtro, "NATUREZA");
            eTipoRelatorioFlag tipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");
            List<string> groups = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            where = $"{where} ei.DataCadastro between '{ini.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}' and '{fim.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)}' ";
            if (procedimento > 0) where += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", procedimento);
            // vln is reached through the JecrimEntrevistaInicial_VlNatureza link, so this filter
            // keeps only each interview's rows for that nature. jpg and vln must exist in both
            // FROM lists, because where is placed in both.
            if (natureza > 0) where += string.Format(" and vln.NaturezaID = {0} ", natureza);

            // Same choice as in the drug-use report: analytic groups by all eight columns, and the
            // other form uses ROLLUP over LIST_GROUP.
            var analitico = tipoRelatorio == eTipoRelatorioFlag.Analitico;
            if (analitico)
            {

                // Percentage of TotalGeral as in the drug-use report. UsuarioDrogas and DrogaUso
                // rename the inner columns UsuarioDeDrogas and UsoAtualDrogas to the names the
                // model receives.
                query = $@"select
                    tab.Identificacao,
                    tab.Reincidente,
                    tab.Escolaridade,
                    tab.Trabalha,
                    tab.Renda,
                    tab.UsuarioDeDrogas as UsuarioDrogas,
                    tab.UsoAtualDrogas as DrogaUso,
                    tab.CondutaEquipe,
                    count(0) Total,
					max(tab.TotalGeral) TotalGeral,
					cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem ";

            }
            else
            {
                // '***' marks a stored NULL and 'Total->' a column that ROLLUP aggregated away.
                // The percentage shows only when at least one of the eight GROUPING values is 1;
                // otherwise it is '-'.
                query = $@"select
                    isnull(tab.Identificacao, CASE WHEN GROUPING(tab.Identificacao) = 0 THEN '***' ELSE 'Total->' END) Identificacao,
                    isnull(tab.Reincidente, CASE WHEN GROUPING(tab.Reincidente) = 0 THEN '***' ELSE 'Total->' END) Reincidente,                    
                    isnull(tab.Escolaridade, CASE WHEN GROUPING(tab.Escolaridade) = 0 THEN '***' ELSE 'Total->' END) Escolaridade,
                    isnull(tab.Trabalha, CASE WHEN GROUPING(tab.Trabalha) = 0 THEN '***' ELSE 'Total->' END) Trabalha,
                    isnull(tab.Renda, CASE WHEN GROUPING(tab.Renda) = 0 THEN '***' ELSE 'Total->' END) Renda,
                    isnull(tab.UsuarioDeDrogas, CASE WHEN GROUPING(tab.UsuarioDeDrogas) = 0 THEN '***' ELSE 'Total->' END) UsuarioDrogas,
                    isnull(tab.UsoAtualDrogas, CASE WHEN GROUPING(tab.UsoAtualDrogas) = 0 THEN '***' ELSE 'Total->' END) DrogaUso,
                    isnull(tab.CondutaEquipe, CASE WHEN GROUPING(tab.CondutaEquipe) = 0 THEN '***' ELSE 'Total->' END) CondutaEquipe,
                    count(0) Total,	
                case when
                    GROUPING(tab.Escolaridade)+
                    GROUPING(tab.UsoAtualDrogas) +
                    GROUPING(tab.CondutaEquipe) +
                    GROUPING(tab.Renda) +
                    GROUPING(tab.Reincidente) +
                    GROUPING(tab.UsuarioDeDrogas) +
                    GROUPING(tab.Trabalha) +
                    GROUPING(tab.Identificacao) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
                    max(tab.TotalGeral) TotalGeral ";
            }
            // In this query vle is the schooling lookup and en is the referral lookup, while the
            // drug-use report uses vle for referrals. jdrog is joined through i, so an interview
            // without an identification row shows 'Indefinido' as its drug text. The count
            // subquery repeats the joins and where, so all percentages share one denominator.
            query = $@"{query}from(
                    select 
                        case when ei.JaAcompanhadoPeloNUPS = 0 then 'Não' when ei.JaAcompanhadoPeloNUPS = 1 then 'Sim' else 'Indefinido' end Reincidente,
                        case when vle.Nome is null then 'Indefinido' else vle.Nome end Escolaridade,
                        case when dsec.StatusOcupacionalTrabalha = 0 then 'Não' when dsec.StatusOcupacionalTrabalha = 1 then 'Sim' else 'Indefinido' end Trabalha,
                        case when vlrp.Nome is null then 'Indefinido' else vlrp.Nome end Renda,
                        case when en.Nome is null then 'Indefinido' else en.Nome end CondutaEquipe,
                        case when it.Nome is null then 'Indefinido' else it.Nome end Identificacao,
                        case when dcs.UsuarioDeDrogas = 0 then 'Não' when dcs.UsuarioDeDrogas = 1 then 'Sim' else 'Indefinido' end UsuarioDeDrogas,
                        case when jdrog.DrogaPeriodo is null then 'Indefinido' else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
                        TabTotalGeral.TotalGeral
                from 
                        JecrimEntrevistaInicial ei
                        left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
                        left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
                        left join JecrimDadosSocioEconomicosECulturais dsec on dsec.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimVlEscolaridade vle on vle.EscolaridadeID = dsec.EscolaridadeID
                        left join JecrimVlRendaPessoal vlrp on vlrp.RendaPessoalID = dsec.RendaPessoalID
                        left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
                        left join JecrimVlEncaminhamentos en on en.EncaminhamentosID = cae.EncaminhamentosID
                        left join JecrimIdentificacao i on i.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimVLIdentificacaoTipo it on it.IdentificacaoTipoID = i.IdentificacaoTipoID
                        left join JecrimDadosComportamentaisEDeSaude dcs on dcs.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join (select 
                        jd.EntrevistaInicialID,
                        STUFF((select ', ' + 		
                        jvtd.Nome + ' - (' +
                        jfq.Frequencia+')'
                        from
                            JecrimDadosUsoDrogas jdud
                            left join JecrimDadosUsoDrogas_Droga jdudd on jdudd.DadosUsoDrogasID = jdud.DadosUsoDrogasID
                            left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
                            left join JecrimVlFrequenciaUsoDroga jfq on jdudd.FrequenciaUsoDrogaID = jfq.FrequenciaUsoDrogaID
                        where
                            jdud.EntrevistaInicialID = jd.EntrevistaInicialID
                            FOR XML PATH('')), 1, 1,char(13)) DrogaPeriodo
                            from
                            JecrimDadosUsoDrogas jd) jdrog on  jdrog.EntrevistaInicialID = i.EntrevistaInicialID
                cross apply
                (
                    select
                        count(0) TotalGeral
                    from
                        JecrimEntrevistaInicial ei
                        left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
                        left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID

                        left join JecrimDadosSocioEconomicosECulturais dsec on dsec.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimVlEscolaridade vle on vle.EscolaridadeID = dsec.EscolaridadeID
                        left join JecrimVlRendaPessoal vlrp on vlrp.RendaPessoalID = dsec.RendaPessoalID
                        left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
                        left join JecrimVlEncaminhamentos en on en.EncaminhamentosID = cae.EncaminhamentosID
                        left join JecrimIdentificacao i on i.EntrevistaInicialID = ei.EntrevistaInicialID
                        left join JecrimVLIdentificacaoTipo it on it.IdentificacaoTipoID = i.IdentificacaoTipoID
                        left join JecrimDadosComportamentaisEDeSaude dcs on dcs.EntrevistaInicialID = ei.EntrevistaInicialID

                            left join (select jd.EntrevistaInicialID,
                            STUFF((select ', ' + 		
                            jvtd.Nome + ' - (' +
                            jfq.Frequencia+')'
                            from
                            JecrimDadosUsoDrogas jdud
                            left join JecrimDadosUsoDrogas_Droga jdudd on jdudd.DadosUsoDrogasID = jdud.DadosUsoDrogasID
                            left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
                            left join JecrimVlFrequenciaUsoDroga jfq on jdudd.FrequenciaUsoDrogaID = jfq.FrequenciaUsoDrogaID
                        where
                        jdud.EntrevistaInicialID = jd.EntrevistaInicialID
                        FOR XML PATH('')), 1, 1,char(13)) DrogaPeriodo
                        from
                        JecrimDadosUsoDrogas jd) jdrog on  jdrog.EntrevistaInicialID = i.EntrevistaInicialID
                    
                        where {where}
                    ) TabTotalGeral
                    where {where}
                ) tab";

            // One row per distinct combination of the eight columns, each with its own percentage
            // of TotalGeral.
            if (analitico)
            {
                query = $"{query} GROUP BY tab.Identificacao, tab.Reincidente, tab.Escolaridade, tab.Trabalha, tab.Renda, tab.UsuarioDeDrogas, tab.UsoAtualDrogas, tab.CondutaEquipe";
            }
            else
            {
                // The accepted names here are this report's eight inner column names plus
                // TotalGeral. All eight must be in the ROLLUP, because the select list and the
                // GROUPING calls refer to each of them.
                ValidarColunasAgrupamento(groups, "Identificacao", "Reincidente", "Escolaridade", "Trabalha", "Renda", "UsuarioDeDrogas", "UsoAtualDrogas", "CondutaEquipe", "TotalGeral");

                // The same rule applies here: the first name goes in as given and the rest get
                // "tab.". The HAVING line keeps only the rollup levels where groups[1] is
                // aggregated away; a single entry gets no HAVING.
                query = $@"{query} GROUP BY ROLLUP({string.Join(", tab.", groups.ToArray())})
                    {(groups.Count > 1 ? $"having GROUPING(tab.{groups[1]}) > 0" : "")}
                    order by
	                    tab.Identificacao desc, 
	                    tab.Reincidente desc, 
	                    tab.Escolaridade desc, 
	                    tab.Trabalha desc, 
	                    tab.Renda desc, 
	                    tab.UsuarioDeDrogas desc, 
	                    tab.UsoAtualDrogas desc, 
	                    tab.CondutaEquipe desc";
            }
            // The column aliases, such as UsuarioDrogas and DrogaUso, must match the model's
            // property names for Dapper to fill them. The query runs within the class's current
            // Transaction.
            var queryResult = Connection.Query<IdentificacaoProcedimentosDiversos>(query, null, Transaction);

            return queryResult.ToList();
        }
    }
}
