/*
 * Builds and runs one SQL Server query that counts interview records dated in a range, grouped by
 * current drug use, treatment form, treatment modality and abstinence time after treatment, with
 * each count shown as a share of the filtered total. Filter values are read from the dictionary
 * and turned into one WHERE text. That text is spliced into both the outer query and a
 * cross-applied subquery that counts the same filtered rows as the total. The report type chooses
 * between a plain GROUP BY and a ROLLUP with labeled subtotal rows. Dapper maps the columns by
 * name onto the report model, using the class's Connection and Transaction.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using TALNOBEX.Apolo.Model;
using System.Data;

using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoAbstinencia2;
using TALNOBEX.Apolo.Model.JECRIM;

namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Returns one model per result row. Columns map by name: UsoAtualDrogas, Tratamento,
        /// Modalidade, PermaneceuAbstinencia, Total, Porcentagem and TotalGeral.
        /// </summary>
        public List<RelatorioJecrimTratamentoAbstinencia2> RelatorioTratamentoAbstinencia2(IDictionary<string, object> filtro)
        {
            string SQL = "";
            // The conditions are built once as text and inserted twice, so the detail rows and the
            // grand total see exactly the same filter.
            string WHERE = "";

            var DT_INICIO = filtro.GetValue<DateTime>("INICIO");
            var DT_FINAL = filtro.GetValue<DateTime>("FINAL");
            var FiltroGenero = filtro.GetValue<eFiltroGeneroFlag>("GENERO");
            // Only values above zero filter by procedure; zero or a negative value leaves
            // procedures unfiltered.
            var ProcedimentoId = filtro.GetValue<int>("PROCEDIMENTO");
            var FiltroUsoDroga = filtro.GetValue<eFiltroFlag>("USO_DROGAS");
            var FiltroUsoDrogaLicita = filtro.GetValue<bool>("USO_DROGAS_LICITAS");
            var FiltroUsoDrogaIlicita = filtro.GetValue<bool>("USO_DROGAS_ILICITAS");
            var FiltroTomaMedicamento = filtro.GetValue<eFiltroFlag>("TOMA_MEDICAMENTO");
            var TipoRelatorio = filtro.GetValue<eTipoRelatorioFlag>("TIPO_RELATORIO");
            // Used only outside analytic mode, as the ROLLUP column list.
            var AgrupadoPor = filtro.GetValue<List<string>>("LIST_GROUP");

            // The start date is cut to midnight, while the end date keeps its time. A caller
            // wanting the whole final day must pass a time near the end of that day. The dates are
            // formatted as invariant yyyyMMdd text for the SQL literal.
            WHERE += " ei.DataCadastro between '" + DT_INICIO.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + DT_FINAL.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";

            //FILTRA PROCEIMENTO
            if (ProcedimentoId > 0)
                WHERE += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", ProcedimentoId);

            //FILTRA SE USUARIO DE MEDICAMENTO
            switch (FiltroTomaMedicamento)
            {
                case eFiltroFlag.Sim:
                    WHERE += " and jcsaud.TomaMedicamento = 1";
                    break;
                case eFiltroFlag.Nao:
                    WHERE += " and jcsaud.TomaMedicamento = 0";
                    break;
                // Any other value adds no condition, so medication use is not filtered.
                default:
                    break;
            }
            //FILTRA SE USUARIO DE DROGA
            switch (FiltroUsoDroga)
            {
                // Matches records with no drug-use answer; the Nao case below matches only an
                // explicit 0, so null rows fall under this case alone.
                case eFiltroFlag.SemDefinicao:
                    WHERE += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                // The licit and illicit flags each add their own condition. For example, licit
                // false and illicit true keeps rows with UsuarioDeDrogasIlicitas = 1 whose
                // UsuarioDeDrogas is 0 or null.
                case eFiltroFlag.Sim:
                    //verifica se e lita ou ilitita
                    if (FiltroUsoDrogaLicita)
                        WHERE += " and jcsaud.UsuarioDeDrogas = 1 ";
                    else
                        WHERE += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";

                    if (FiltroUsoDrogaIlicita)
                        WHERE += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    else
                        WHERE += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)";

                    break;
                case eFiltroFlag.Nao:
                    WHERE += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
                default:
                    break;
            }
            //FILTRA GENERO
            switch (FiltroGenero)
            {
                // Filters on a missing gender; any value outside the three handled cases leaves
                // gender unfiltered.
                case eFiltroGeneroFlag.SemDefinicaoGenero:
                    WHERE += " and ji.Genero is null ";
                    break;
                case eFiltroGeneroFlag.Masculino:
                case eFiltroGeneroFlag.Feminino:
                    // The stored gender is a one-letter code, 'F' or 'M'.
                    WHERE += " and ji.Genero = '" + (FiltroGenero == eFiltroGeneroFlag.Feminino ? "F" : "M") + "' ";
                    break;
                default:
                    break;
            }



            // Analytic mode yields one row per combination of the four columns. Every row's count
            // is divided by the same total, so the percentages add up to about 100. For example, 3
            // rows out of a TotalGeral of 12 give '25.00%'.
            if (TipoRelatorio == eTipoRelatorioFlag.Analitico)
            {
                SQL = @"select 
                        tab.UsoAtualDrogas,
                        tab.Tratamento,
                        tab.Modalidade,
			            tab.TempoAbstinencia as PermaneceuAbstinencia,
			            count(*) Total,						
		                cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
		                max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // GROUPING is 1 on rows that ROLLUP creates, so those rows show 'Total->' in each
                // rolled-up column. A null in a grouped column shows '***'. A percentage appears
                // only on rows where at least one column is rolled up; detail rows show '-'.
                SQL = @"select 
                        isnull(tab.UsoAtualDrogas, CASE WHEN GROUPING(tab.UsoAtualDrogas) = 0 THEN '***' ELSE 'Total->' END) UsoAtualDrogas,
                        isnull(tab.Tratamento, CASE WHEN GROUPING(tab.Tratamento) = 0 THEN '***' ELSE 'Total->' END) Tratamento,
                        isnull(tab.Modalidade, CASE WHEN GROUPING(tab.Modalidade) = 0 THEN '***' ELSE 'Total->' END) Modalidade,
			            isnull(tab.TempoAbstinencia, CASE WHEN GROUPING(tab.TempoAbstinencia) = 0 THEN '***' ELSE 'Total->' END) PermaneceuAbstinencia,
			            count(*) Total,
	                        case when 
	                             GROUPING(tab.TempoAbstinencia)+
		                         GROUPING(tab.Tratamento)+
			                     GROUPING(tab.Modalidade)+
		                         GROUPING(tab.UsoAtualDrogas) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
		                         max(tab.TotalGeral) TotalGeral";
            }


            // Left joins keep each interview even when it has no related rows, and a missing
            // lookup name becomes 'Indefinido'. The outer apply takes the resource row with the
            // lowest id. The drug list joins on the identification row, so an interview without
            // one gets 'Indefinido' for drug use. The cross apply repeats the whole join chain
            // under its own aliases with the same WHERE, so TotalGeral is one count of all
            // filtered rows, repeated on every row. The drug list is built as ', A - (F1), B -
            // (F2)'. STUFF replaces the leading comma with char(13), and SUBSTRING from position 3
            // drops that character and the space, leaving 'A - (F1), B - (F2)'. An entry whose
            // name or frequency is null concatenates to null and is left out.
            SQL += @" from(
			        select 
				        case when jdrog.DrogaPeriodo is null then 'Indefinido' else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
				        case when ta.Nome is null then 'Indefinido' else ta.Nome end TempoAbstinencia,
				        case when jvltf.Nome is null then 'Indefinido' else jvltf.Nome end Tratamento,
				        case when jvltm.Nome is null then 'Indefinido' else jvltm.Nome end Modalidade,
				        TabTotalGeral.TotalGeral
		        from JecrimEntrevistaInicial ei
		                    left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
					        left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimDadosUsoDrogas jdu on jdu.EntrevistaInicialID = ei.EntrevistaInicialID					
					        outer apply (select top 1 o.* from JecrimDadosUsoDrogas_OndeObtemRecursos o where o.DadosUsoDrogasID = jdu.DadosUsoDrogasID order by o.JecrimDadosUsoDrogas_OndeObtemRecursosID) jobr
					        left join JecrimDadosSaudeHistoricoUso dsh on dsh.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimVlAposTratamentoTempoAbstinencia ta on ta.AposTratamentoTempoAbstinenciaID = dsh.AposTratamentoTempoAbstinenciaID
					        left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimVlTratamentoModalidade jvltm on jvltm.TratamentoModalidadeID = jsh.QualModalidade
					        left join JecrimVlTratamentoForma jvltf on jvltf.TratamentoFormaID = jsh.QualFormaTratamento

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
					        left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimDadosUsoDrogas jdu on jdu.EntrevistaInicialID = ei.EntrevistaInicialID					
					        outer apply (select top 1 o.* from JecrimDadosUsoDrogas_OndeObtemRecursos o where o.DadosUsoDrogasID = jdu.DadosUsoDrogasID order by o.JecrimDadosUsoDrogas_OndeObtemRecursosID) jobr
					        left join JecrimDadosSaudeHistoricoUso dsh on dsh.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimVlAposTratamentoTempoAbstinencia ta on ta.AposTratamentoTempoAbstinenciaID = dsh.AposTratamentoTempoAbstinenciaID
					        left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ei.EntrevistaInicialID
					        left join JecrimVlTratamentoModalidade jvltm on jvltm.TratamentoModalidadeID = jsh.QualModalidade
					        left join JecrimVlTratamentoForma jvltf on jvltf.TratamentoFormaID = jsh.QualFormaTratamento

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
							        where " + WHERE + @"
						        )TabTotalGeral
						      where " + WHERE + @"
					        )tab";

            if (TipoRelatorio == eTipoRelatorioFlag.Analitico)
            {
                // Groups on all four derived columns, which matches the non-aggregated select
                // list.
                SQL += @" GROUP BY tab.UsoAtualDrogas, tab.Tratamento, tab.Modalidade, tab.TempoAbstinencia";
            }
            else
            {
                // Every entry must consist only of letters, digits, underscores or dots, or the
                // method throws before any query runs. Null entries pass this check.
                if (AgrupadoPor.Any(coluna => coluna != null && !Regex.IsMatch(coluna, @"^[A-Za-z0-9_\.]+$")))
                    throw new ArgumentException("Coluna de agrupamento inválida.", "filtro");

                // ROLLUP adds subtotal rows for each prefix of the grouping list, plus a grand
                // total row. The first entry is joined unprefixed, so it must already carry
                // "tab."; the rest get "tab." prepended here. The HAVING clause keeps only rows
                // where the second grouping column is rolled up; a single entry gets no HAVING.
                SQL += @" GROUP BY ROLLUP(" + string.Join(", tab.", AgrupadoPor.ToArray()) + @")
                    " + (AgrupadoPor.Count > 1 ? "having GROUPING(tab." + AgrupadoPor[1] + ") > 0" : "") + @"
                    order by
	                    tab.UsoAtualDrogas desc, 
	                    tab.Tratamento desc, 
	                    tab.Modalidade desc, 
                        tab.TempoAbstinencia desc";
            }
            // The query runs with no parameters, because every filter value is already in the SQL
            // text.
            return Connection.Query<RelatorioJecrimTratamentoAbstinencia2>(SQL, null, Transaction).ToList();
        }
    }
}
