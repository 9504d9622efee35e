/*
 * Builds and runs two grouped count reports over initial interview records, one on schooling,
 * work, income, housing and benefit data and one on health, medication, psychiatric and justice
 * history plus team conduct. Each report method reads its filters from a dictionary and assembles
 * one shared WHERE text from them. It then picks either an analytic select, which groups by every
 * report column, or a summarizing select, which uses ROLLUP over a caller-chosen column list
 * checked first by ValidarColunasAgrupamento. The finished SQL runs through Dapper on the class's
 * Connection and Transaction and maps to report row types.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using Dapper;
using TALNOBEX.Apolo.Model.JECRIM;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosComportamentaisESaude;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural;

namespace TALNOBEX.Apolo.Core.Data
{
	public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
	{
        /// <summary>
        /// Accepts a name that starts with a letter or underscore, followed by letters, digits,
        /// underscores or dots. "Renda" and "tab.Renda" pass, while "Renda desc" fails on the
        /// space.
        /// </summary>
        private static readonly Regex ColunaValida = new Regex(@"^[A-Za-z_][A-Za-z0-9_\.]*$");

        /// <summary>
        /// Checks the grouping column names before they are spliced into the ROLLUP and HAVING
        /// text. A null list passes, and null items in the list are skipped. The first name that
        /// fails the pattern throws an ArgumentException, so no SQL is run.
        /// </summary>
        private static void ValidarColunasAgrupamento(List<string> colunas)
        {
            if (colunas == null)
            {
                return;
            }

            foreach (string coluna in colunas)
            {
                if (coluna != null && !ColunaValida.IsMatch(coluna))
                {
                    throw new ArgumentException("Coluna de agrupamento inválida: " + coluna);
                }
            }
        }

        #region Relatorio Socio Economico Cultural
        /// <summary>
        /// Returns socio-economic rows counted per combination of schooling, study, work, worker
        /// type, income, housing and benefit, each with its share of the filtered total.
        /// </summary>
        public List<RelatorioJecrimDadosSocioEconomicoCultural> RelatorioDadosSocioEconomicoCultural(IDictionary<string, object> filtro)
        {
            string sql = "";

            string where = "";

            // inicio is later written as a date only, so the range starts at midnight of that day.
            // final keeps its hours, minutes and seconds, so a final at midnight leaves out the
            // rest of that day.
            DateTime inicio = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime final = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");
            int naturezaId = CoreHelperAPI.GetValue<int>(filtro, "NATUREZA");

            eFiltroGeneroFlag genero = CoreHelperAPI.GetValue<eFiltroGeneroFlag>(filtro, "GENERO");
            eFiltroJecrimDadosSocioEconomicoCultural usuarioDrogas = CoreHelperAPI.GetValue<eFiltroJecrimDadosSocioEconomicoCultural>(filtro, "USO_DROGAS");
            bool drogaLicita = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_LICITAS");
            bool drogaIlicita = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_ILICITAS");

            eTipoRelatorioFlag tipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");
            // Read in both modes but used only by the summarizing branch, where it sets the ROLLUP
            // columns and their order.
            List<string> listGroup = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            where += " ei.DataCadastro between '" + inicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + final.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";

            // A zero or negative nature id adds no nature condition.
            if (naturezaId > 0)
            {
                where += string.Format(" and vln.NaturezaID = {0} ", naturezaId);
            }

            // Values of usuarioDrogas not named in a case add no drug condition. The Sim case
            // ignores the column meaning on its own and turns each checkbox into a condition.
            switch (usuarioDrogas)
            {
                case eFiltroJecrimDadosSocioEconomicoCultural.SemDefinicaoUso:
                    where += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                // With drogaLicita true and drogaIlicita false, rows need UsuarioDeDrogas = 1 and
                // UsuarioDeDrogasIlicitas 0 or null. With both false, rows need neither flag set.
                case eFiltroJecrimDadosSocioEconomicoCultural.Sim:
                    if (drogaLicita) { where += " and jcsaud.UsuarioDeDrogas = 1 "; }
                    else { where += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)"; }

                    if (drogaIlicita) { where += " and jcsaud.UsuarioDeDrogasIlicitas = 1 "; }
                    else { where += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)"; }
                    break;
                case eFiltroJecrimDadosSocioEconomicoCultural.Nao:
                    where += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }

            // Mulher matches 'F' and Homem matches 'M'. SemDefinicaoGenero keeps only rows without
            // a gender, and any other value adds no gender condition.
            switch (genero)
            {
                case eFiltroGeneroFlag.SemDefinicaoGenero:
                    where += " and ji.Genero is null ";
                    break;
                case eFiltroGeneroFlag.Homem:
                case eFiltroGeneroFlag.Mulher:
                    where += " and ji.Genero = '" + (genero == eFiltroGeneroFlag.Mulher ? "F" : "M") + "' ";
                    break;
            }

            // Any tipoRelatorio other than Analitico takes the summarizing ROLLUP path.
            bool analitico = tipoRelatorio == eTipoRelatorioFlag.Analitico;

            if (analitico)
            {
                // The percentage is count × 100.0 / total, rounded to two places and returned as
                // text. For example, 3 rows out of a TotalGeral of 8 gives '37.50%'. TotalGeral
                // holds the same value on every row, so max only lifts it into the aggregate.
                sql =   @"select
				tab.Escolaridade,
				tab.EstudaAtualmente,
				tab.StatusOcupacionalTrabalha as Trabalha,
				tab.TipoTrabalhador,
				tab.Renda,
				tab.TipoMoradia,
				tab.Beneficio,
                COUNT(0) Quantidade,
				cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
				max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // SQL Server rejects GROUPING on a column that is not in GROUP BY, so the
                // LIST_GROUP list must name every column this select groups on. ISNULL swaps a
                // rolled-up null for 'Total---->'. The inner query replaces real nulls with
                // 'Indefinido', so '***' marks a null that is not a rollup level.
                sql =   @"select
				isnull(tab.Escolaridade, CASE WHEN GROUPING(tab.Escolaridade) = 0 THEN '***' ELSE 'Total---->' END) Escolaridade,
				isnull(tab.EstudaAtualmente, CASE WHEN GROUPING(tab.EstudaAtualmente) = 0 THEN '***' ELSE 'Total---->' END) EstudaAtualmente,
				isnull(tab.StatusOcupacionalTrabalha, CASE WHEN GROUPING(tab.StatusOcupacionalTrabalha) = 0 THEN '***' ELSE 'Total---->' END) Trabalha,
				isnull(tab.TipoTrabalhador, CASE WHEN GROUPING(tab.TipoTrabalhador) = 0 THEN '***' ELSE 'Total---->' END) TipoTrabalhador,
				isnull(tab.Renda, CASE WHEN GROUPING(tab.Renda) = 0 THEN '***' ELSE 'Total---->' END) Renda,
				isnull(tab.TipoMoradia, CASE WHEN GROUPING(tab.TipoMoradia) = 0 THEN '***' ELSE 'Total---->' END) TipoMoradia,
				isnull(tab.Beneficio, CASE WHEN GROUPING(tab.Beneficio) = 0 THEN '***' ELSE 'Total---->' END) Beneficio,                
                COUNT(0) Quantidade,
				case when
				GROUPING(tab.Escolaridade)+
				GROUPING(tab.EstudaAtualmente)+
				GROUPING(tab.TipoTrabalhador)+
				GROUPING(tab.TipoTrabalhador)+
				GROUPING(tab.TipoMoradia)+
				GROUPING(tab.Beneficio)+
				GROUPING(tab.Renda) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
				max(tab.TotalGeral) TotalGeral ";
            }

            // The inner query turns each joined row into display text, using 'Indefinido' for
            // missing lookups and Sim/Não for the bit columns. The cross apply counts the same
            // joins under the same WHERE text, so TotalGeral is the row count of the whole
            // filtered set. Changing the joins or filter in only one of the two places would skew
            // every percentage. The benefit join takes only the first linked benefit by link id,
            // so a person with several benefits is counted under one of them.
            sql += @" from(
                select 
					case when vle.Nome is null then 'Indefinido' else vle.Nome end as Escolaridade,
                    case when dsec.EstudaAtualmente = 0 then 'Não' when dsec.EstudaAtualmente = 1 then 'Sim' else 'Indefinido' end EstudaAtualmente, 
                    case when dsec.StatusOcupacionalTrabalha = 0 then 'Não' when dsec.StatusOcupacionalTrabalha = 1 then 'Sim' else 'Indefinido' end StatusOcupacionalTrabalha,
					case when vlt.Nome is null then 'Indefinido' else vlt.Nome end as TipoTrabalhador,
					case when vlm.Nome is null then 'Indefinido' else vlm.Nome end as TipoMoradia,
					case when vlb.Nome is null then 'Indefinido' else vlb.Nome end as Beneficio,
					case when vlr.Nome is null then 'Indefinido' else vlr.Nome end as Renda,
					TabTotalGeral.TotalGeral
            from 
                    JecrimEntrevistaInicial ei left join JecrimDadosSocioEconomicosECulturais dsec on ei.EntrevistaInicialID = dsec.EntrevistaInicialID
					left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimVlEscolaridade vle on vle.EscolaridadeID = dsec.EscolaridadeID
                    left join JecrimVlTipoTrabalhador vlt on vlt.TipoTrabalhadorID = dsec.TipoDeTrabalhador
                    left join JecrimVlTipoMoradia vlm on vlm.TipoMoradiaID = dsec.TipoMoradiaID
                    left join JecrimVlBeneficio vlb on vlb.BeneficioID = (select top 1 b.BeneficioID from JecrimDadosSocioEconomicosECulturais_Beneficio b where b.DadosSocioEconomicosECulturaisID = dsec.DadosSocioEconomicosECulturaisID order by b.DadosSocioEconomicosECulturais_BeneficioID)
                    left join JecrimVlRendaPessoal vlr on vlr.RendaPessoalID = dsec.RendaPessoalID
                    left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
                    left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
                    left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID 

					cross apply(
						select count(0) TotalGeral
						from 
						JecrimEntrevistaInicial ei left join JecrimDadosSocioEconomicosECulturais dsec on ei.EntrevistaInicialID = dsec.EntrevistaInicialID
						left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
						left join JecrimVlEscolaridade vle on vle.EscolaridadeID = dsec.EscolaridadeID
						left join JecrimVlTipoTrabalhador vlt on vlt.TipoTrabalhadorID = dsec.TipoDeTrabalhador
						left join JecrimVlTipoMoradia vlm on vlm.TipoMoradiaID = dsec.TipoMoradiaID
						left join JecrimVlBeneficio vlb on vlb.BeneficioID = (select top 1 b.BeneficioID from JecrimDadosSocioEconomicosECulturais_Beneficio b where b.DadosSocioEconomicosECulturaisID = dsec.DadosSocioEconomicosECulturaisID order by b.DadosSocioEconomicosECulturais_BeneficioID)
						left join JecrimVlRendaPessoal vlr on vlr.RendaPessoalID = dsec.RendaPessoalID
						left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
						left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
						left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID 
						where " + where + @"
					) TabTotalGeral
				where " + where + @"
            ) tab ";

            // The analytic mode groups by all seven columns and adds no ORDER BY, so the row order
            // is left to the server.
            if (analitico)
            {
                sql += @" GROUP BY tab.Escolaridade, tab.EstudaAtualmente, tab.StatusOcupacionalTrabalha, tab.TipoTrabalhador, tab.Renda, tab.TipoMoradia, tab.Beneficio";
            }
            else
            {
                // Runs before any name from listGroup is placed into the SQL text, so a name that
                // fails the pattern stops the query.
                ValidarColunasAgrupamento(listGroup);

                // string.Join puts "tab." only between items, so the first column goes in
                // unprefixed and resolves against tab as the only source. HAVING keeps only rows
                // where the second column is rolled up. For ROLLUP(a, b, c), that means the per-a
                // subtotals and the grand total; a single column gets no HAVING.
                sql += @" GROUP BY ROLLUP(" + string.Join(", tab.", listGroup.ToArray()) + @")
                    " + (listGroup.Count > 1 ? "having GROUPING(tab." + listGroup[1] + ") > 0" : "") + @"
                    order by
	                    tab.Escolaridade desc, 
	                    tab.EstudaAtualmente desc, 
	                    tab.StatusOcupacionalTrabalha desc, 
	                    tab.TipoTrabalhador desc, 
	                    tab.Renda desc,
                        tab.TipoMoradia desc,
                        tab.Beneficio";
            }

            // Dapper maps result columns to properties by name, which is why the selects use
            // aliases such as Trabalha and Quantidade. No parameters are passed because every
            // value is already in the SQL text.
            return Connection.Query<RelatorioJecrimDadosSocioEconomicoCultural>(sql, null, Transaction).ToList();
        }
        #endregion Relatorio Socio Economico Cultural

        #region Relatorio Dados Comportamentais E Saude
        /// <summary>
        /// Returns health and behaviour rows counted per combination of health problem, medication,
        /// psychiatric status, justice history and team conduct, each with its share of the
        /// filtered total.
        /// </summary>
        public List<RelatorioJecrimDadosComportamentaisESaude> RelatorioDadosComportamentaisESaude(IDictionary<string, object> filtro)
        {
            string sql = "";

            string where = "";

            // Same date handling as the socio-economic report: inicio drops its time of day and
            // final keeps its own.
            DateTime inicio = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime final = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");

            int procedimentoId = CoreHelperAPI.GetValue<int>(filtro, "PROCEDIMENTO");
            int naturezaId = CoreHelperAPI.GetValue<int>(filtro, "NATUREZA");

            eFiltroGeneroFlag genero = CoreHelperAPI.GetValue<eFiltroGeneroFlag>(filtro, "GENERO");
            eFiltroFlag usuarioDrogas = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "USO_DROGAS");
            bool drogaLicita = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_LICITAS");
            bool drogaIlicita = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_ILICITAS");

            eTipoRelatorioFlag tipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");
            List<string> listGroup = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            where += " ei.DataCadastro between '" + inicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + final.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";

            // A zero or negative procedure id adds no condition. When set, the filter goes through
            // the jpg join on the interview's ProcedimentoGeradoPorID.
            if (procedimentoId > 0)
            {
                where += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", procedimentoId);
            }

            if (naturezaId > 0)
            {
                where += string.Format(" and vln.NaturezaID = {0} ", naturezaId);
            }

            // Same drug rules as the socio-economic report, read here through the eFiltroFlag enum
            // and its SemDefinicao value.
            switch (usuarioDrogas)
            {
                case eFiltroFlag.SemDefinicao:
                    where += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                case eFiltroFlag.Sim:
                    if (drogaLicita) { where += " and jcsaud.UsuarioDeDrogas = 1 "; }
                    else { where += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)"; }

                    if (drogaIlicita) { where += " and jcsaud.UsuarioDeDrogasIlicitas = 1 "; }
                    else { where += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)"; }
                    break;
                case eFiltroFlag.Nao:
                    where += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }

            switch (genero)
            {
                case eFiltroGeneroFlag.SemDefinicaoGenero:
                    where += " and ji.Genero is null ";
                    break;
                case eFiltroGeneroFlag.Homem:
                case eFiltroGeneroFlag.Mulher:
                    where += " and ji.Genero = '" + (genero == eFiltroGeneroFlag.Mulher ? "F" : "M") + "' ";
                    break;
            }

            bool analitico = tipoRelatorio == eTipoRelatorioFlag.Analitico;

            if (analitico)
            {

                // In this report the count column is named Total instead of Quantidade, and
                // CondutaAdotada is renamed CondutaEquipe to match the row type. The percentage
                // works the same way, for example 1 of 4 gives '25.00%'.
                sql =   @"select
					tab.PossuiProblemaSaude,
					tab.TomaMedicamento,
					tab.PacientePsiquiatrico,
					tab.HouveProblemaComJustica as HouveProblemaComJustica,
		            tab.CondutaAdotada as CondutaEquipe,   
		            COUNT(0) Total,
		            cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
		            max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // As in the other summarizing select, each column passed to GROUPING must appear
                // in the ROLLUP list taken from LIST_GROUP.
                sql =   @"select
					isnull(tab.PossuiProblemaSaude, CASE WHEN GROUPING(tab.PossuiProblemaSaude) = 0 THEN '***' ELSE 'Total---->' END) PossuiProblemaSaude,
					isnull(tab.TomaMedicamento, CASE WHEN GROUPING(tab.TomaMedicamento) = 0 THEN '***' ELSE 'Total---->' END) TomaMedicamento,
					isnull(tab.PacientePsiquiatrico, CASE WHEN GROUPING(tab.PacientePsiquiatrico) = 0 THEN '***' ELSE 'Total---->' END) PacientePsiquiatrico,
					isnull(tab.HouveProblemaComJustica, CASE WHEN GROUPING(tab.HouveProblemaComJustica) = 0 THEN '***' ELSE 'Total---->' END) HouveProblemaComJustica,
		            isnull(tab.CondutaAdotada, CASE WHEN GROUPING(tab.CondutaAdotada) = 0 THEN '***' ELSE 'Total->' END) CondutaEquipe,   
		            COUNT(0) Total,
	            case when
		            GROUPING(tab.TomaMedicamento)+
		            GROUPING(tab.HouveProblemaComJustica)+
		            GROUPING(tab.PacientePsiquiatrico)+
		            GROUPING(tab.PossuiProblemaSaude)+
		            GROUPING(tab.CondutaAdotada) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
		            max(tab.TotalGeral) TotalGeral ";
            }

            // Conduct is reached through the referral link table, so an interview with several
            // referrals gives one row per referral, and one with no conduct gives a single
            // 'Indefinido' row. The cross apply repeats the same joins and WHERE text, so
            // TotalGeral counts exactly the rows being grouped.
            sql +=          @" from
	            (select 
		            case when dcs.PacientePsiquiatrico = 0 then 'Não' when dcs.PacientePsiquiatrico = 1 then 'Sim' else 'Indefinido' end PacientePsiquiatrico,	
		            case when dcs.PossuiProblemaSaude = 0 then 'Não' when dcs.PossuiProblemaSaude = 1 then 'Sim' else 'Indefinido' end PossuiProblemaSaude,
		            case when dcs.TomaMedicamento = 0 then 'Não' when dcs.TomaMedicamento = 1 then 'Sim' else 'Indefinido' end TomaMedicamento,
		            case when ri.HouveProblemaComJustica = 0 then 'Não' when ri.HouveProblemaComJustica = 1 then 'Sim' else 'Indefinido' end HouveProblemaComJustica,
					case when vle.Nome is null then 'Indefinido' else vle.Nome end as CondutaAdotada,
		            TabTotalGeral.TotalGeral
	            from 
		            JecrimEntrevistaInicial ei left join JecrimDadosComportamentaisEDeSaude dcs on ei.EntrevistaInicialID = dcs.EntrevistaInicialID
                    left join JecrimIdentificacao ji on ei.EntrevistaInicialID = ji.EntrevistaInicialID
		            left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
		            left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
		            left join JecrimVlEncaminhamentos vle on vle.EncaminhamentosID = cae.EncaminhamentosID
		            left join JecrimRelacionamentoInterpessoal ri on ri.EntrevistaInicialID = ei.EntrevistaInicialID
		            left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
		            left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
		            left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
		            left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID

		            cross apply(
						            select count(0) TotalGeral
						            from 
							            JecrimEntrevistaInicial ei left join JecrimDadosComportamentaisEDeSaude dcs on ei.EntrevistaInicialID = dcs.EntrevistaInicialID
                                        left join JecrimIdentificacao ji on ei.EntrevistaInicialID = ji.EntrevistaInicialID
							            left join JecrimCondutaAdotada ca on ca.EntrevistaInicialID = ei.EntrevistaInicialID
							            left join JecrimCondutaAdotada_Encaminhamentos cae on cae.CondutaAdotadaID = ca.CondutaAdotadaID
							            left join JecrimVlEncaminhamentos vle on vle.EncaminhamentosID = cae.EncaminhamentosID
							            left join JecrimRelacionamentoInterpessoal ri on ri.EntrevistaInicialID = ei.EntrevistaInicialID
							            left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
							            left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
							            left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
							            left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID
                                    where " + where + @"
					            ) TabTotalGeral					           
                               where " + where + @"
				            )tab";


            if (analitico)
            {
                // The analytic mode groups by all five columns without an ORDER BY.
                sql += @" GROUP BY tab.PossuiProblemaSaude, tab.TomaMedicamento, tab.PacientePsiquiatrico, tab.HouveProblemaComJustica, tab.CondutaAdotada";
            }
            else
            {
                // Validates the grouping names before the ROLLUP and HAVING text is built from
                // them.
                ValidarColunasAgrupamento(listGroup);

                // The first column is unprefixed and the rest get "tab.". Only rows with the second
                // column rolled up (subtotals on the first column, and the grand total) are kept;
                // a single column gets no HAVING.
                sql += @" GROUP BY ROLLUP(" + string.Join(", tab.", listGroup.ToArray()) + @")
                    " + (listGroup.Count > 1 ? "having GROUPING(tab." + listGroup[1] + ") > 0" : "") + @"
                    order by
	                    tab.PossuiProblemaSaude desc, 
	                    tab.TomaMedicamento desc, 
	                    tab.PacientePsiquiatrico desc, 
	                    tab.HouveProblemaComJustica desc, 
	                    tab.CondutaAdotada desc";
            }

            // Maps the rows by column alias onto RelatorioJecrimDadosComportamentaisESaude, with
            // all filter values already written into the SQL text.
            return Connection.Query<RelatorioJecrimDadosComportamentaisESaude>(sql, null, Transaction).ToList();
        }
        #endregion Relatorio Dados Comportamentais E Saude
    }
}
