/*
 * Builds and runs two statistical reports over initial-interview records with Dapper, one on
 * drug-use history and one on schooling, work and income. Each method reads its filters from a
 * dictionary and turns them into one SQL condition string. That string is spliced twice into the
 * query: once inside a CROSS APPLY that counts every matching joined row as TotalGeral, and once
 * as the outer WHERE. The rows are then grouped and counted, and each group gets a percentage of
 * TotalGeral. In analytic mode the grouping uses every answer column; otherwise it uses ROLLUP
 * over the columns the caller lists. Both queries run on the inherited Connection inside the
 * current Transaction.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Model.JECRIM;
using System.Data;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.HistoricoUsoDrogas;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasEscolaridade;

namespace TALNOBEX.Apolo.Core.Data
{
    /// <summary>
    /// Classe responsavel por fazer a comunicação dos dados referente ao Jecrim
    /// </summary>
    public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Returns one row per combination of schooling, drug age range, current drug use and the
        /// two yes/no drug answers. Each row carries its count, its share of all matching rows and
        /// that overall total. The dictionary keys read below make up the whole filter contract.
        /// </summary>
        public List<RelatorioHistoricoUsoDrogas> RelatorioHistoricoUsoDrogas(IDictionary<string, Object> filtro)
        {
            // Built in three parts: the select list, which depends on the report type, then the
            // shared FROM with both filters, then the GROUP BY clause.
            string sql = "";
            // Holds a WHERE body with no leading "where". It starts with the date range, and every
            // later condition begins with " and ", so the pieces can be appended in any order.
            string strFiltro = "";
            DateTime inicio = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime final = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");

            // A value of zero or less adds no procedure condition, and the same holds for natureza
            // below.
            int procedimento = CoreHelperAPI.GetValue<int>(filtro, "PROCEDIMENTO");
            int natureza = CoreHelperAPI.GetValue<int>(filtro, "NATUREZA");
            // Only eTipoRelatorioFlag.Analitico selects the plain GROUP BY. Every other value
            // takes the ROLLUP path, which uses LIST_GROUP.
            eTipoRelatorioFlag tipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");

            eFiltroFlag reincidenteEmNUPs = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "REINCIDENTE");
            eFiltroGeneroFlag tipoGenero = CoreHelperAPI.GetValue<eFiltroGeneroFlag>(filtro, "GENERO");
            eFiltroFlag usoDrogas = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "USO_DROGAS");
            eFiltroFlag problemaSaudeUsoDrogas = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "PROBLEMA_SAUDE_POR_USO_DE_DROGAS");

            // These two flags matter only when USO_DROGAS is Sim. The other cases ignore them.
            bool usoDrogasLicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_LICITAS");
            bool usoDrogasIlicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_ILICITAS");
            // Used only on the non-analytic path. There its order sets the ROLLUP levels, and its
            // second entry drives the HAVING clause.
            List<string> listGroup = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            // The start date is written as yyyyMMdd, which compares as midnight of that day. The
            // end keeps its time to the second, so the end value itself sets how much of the final
            // day is included. InvariantCulture keeps the digits and separators independent of the
            // server's culture.
            strFiltro += " jei.DataCadastro between '" + inicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + final.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            if (procedimento > 0) strFiltro += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", procedimento);
            if (natureza > 0) strFiltro += string.Format(" and vln.NaturezaID = {0} ", natureza);
            // SemDefinicao keeps rows where the answer was never recorded, Nao keeps an explicit
            // 0, and any other value adds no condition. Under Sim, each flag on its own requires
            // its column to be 1, or to be 0 or missing. For example, licit false and illicit true
            // keeps rows where UsuarioDeDrogas is not 1 and UsuarioDeDrogasIlicitas is 1.
            switch (usoDrogas)
            {
                case eFiltroFlag.SemDefinicao:
                    strFiltro += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                case eFiltroFlag.Sim:
                    if (usoDrogasLicitas) strFiltro += " and jcsaud.UsuarioDeDrogas = 1 ";
                    else strFiltro += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";
                    if (usoDrogasIlicitas) strFiltro += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    else strFiltro += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)"; ;
                    break;
                case eFiltroFlag.Nao:
                    strFiltro += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }

            // This condition uses alias jsh, which both join lists in the query below define. Any
            // alias used in strFiltro must exist in both, because the fragment is pasted into
            // each.
            switch (problemaSaudeUsoDrogas)
            {
                case eFiltroFlag.SemDefinicao:
                    strFiltro += " and jsh.AcreditaConsumoConsequenciaSaude is null ";
                    break;
                case eFiltroFlag.Sim:
                    strFiltro += " and jsh.AcreditaConsumoConsequenciaSaude = 1 ";
                    break;
                case eFiltroFlag.Nao:
                    strFiltro += " and jsh.AcreditaConsumoConsequenciaSaude = 0 ";
                    break;
            }

            // Only M and F add an equality test, against the stored one-letter code.
            if (tipoGenero == eFiltroGeneroFlag.SemDefinicaoGenero)
            {
                // SemDefinicao keeps only interviews with no gender stored. A value outside
                // SemDefinicao, M and F adds nothing and so keeps every gender.
                strFiltro += " and ji.Genero is null ";
            }
            else
            {
                switch (tipoGenero)
                {
                    case eFiltroGeneroFlag.M:
                    case eFiltroGeneroFlag.F:
                        strFiltro += " and ji.Genero = '" + (tipoGenero == eFiltroGeneroFlag.F ? "F" : "M") + "' ";
                        break;
                }
            }

            // Same three-way pattern as the other flags, applied to whether the person was already
            // followed by NUPS.
            switch (reincidenteEmNUPs)
            {
                case eFiltroFlag.SemDefinicao:
                    strFiltro += " and jei.JaAcompanhadoPeloNUPS is null ";
                    break;
                case eFiltroFlag.Sim:
                    strFiltro += " and jei.JaAcompanhadoPeloNUPS = 1 ";
                    break;
                case eFiltroFlag.Nao:
                    strFiltro += " and jei.JaAcompanhadoPeloNUPS = 0 ";
                    break;
            }
            // The flag is computed once and decides both the select list here and the grouping
            // clause after the FROM. The two must agree, because the ROLLUP select uses
            // GROUPING().
            bool analitico = (tipoRelatorio == eTipoRelatorioFlag.Analitico);
            if (analitico)
            {
                // Every group row gets count(0) as Total and TotalGeral through max(), which is
                // safe because every row of tab carries the same TotalGeral. The percentage is
                // rounded to two places and formatted as text. For example, 25 of 200 gives
                // 25*100.0/200 = 12.5, shown as "12.50%".
                sql = @"select
	                tab.Escolaridade,
	                tab.DrogaFaixaIdade,
	                tab.UsoAtualDrogas,
	                tab.SabeAlgoSobreADrogaQueUsa,
	                tab.VeUsoDeDrogasComoProblema,
	                count(0) Total,	
	                cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
	                max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // On ROLLUP rows a column that was summed over has GROUPING = 1 and shows
                // "Total->". A NULL in a column that was grouped shows "***". The percentage is
                // filled in only when at least one of the four columns in the sum (DrogaFaixaIdade
                // is not among them) is rolled up. Rows where none of them is rolled up get "-".
                sql = @"select
	                isnull(tab.Escolaridade, CASE WHEN GROUPING(tab.Escolaridade) = 0 THEN '***' ELSE 'Total->' END) Escolaridade,
	                isnull(tab.DrogaFaixaIdade, CASE WHEN GROUPING(tab.DrogaFaixaIdade) = 0 THEN '***' ELSE 'Total->' END) DrogaFaixaIdade,
	                isnull(tab.UsoAtualDrogas, CASE WHEN GROUPING(tab.UsoAtualDrogas) = 0 THEN '***' ELSE 'Total->' END) UsoAtualDrogas,
	                isnull(tab.SabeAlgoSobreADrogaQueUsa, CASE WHEN GROUPING(tab.SabeAlgoSobreADrogaQueUsa) = 0 THEN '***' ELSE 'Total->' END) SabeAlgoSobreADrogaQueUsa,
	                isnull(tab.VeUsoDeDrogasComoProblema, CASE WHEN GROUPING(tab.VeUsoDeDrogasComoProblema) = 0 THEN '***' ELSE 'Total->' END) VeUsoDeDrogasComoProblema,
	                count(0) Total,	
	                case when
	                GROUPING(tab.Escolaridade)+
	                GROUPING(tab.UsoAtualDrogas) +
	                GROUPING(tab.SabeAlgoSobreADrogaQueUsa) +
	                GROUPING(tab.VeUsoDeDrogasComoProblema) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
	                max(tab.TotalGeral) TotalGeral ";
            }

            
            // Inner query. NULL answers become "Indefinido" and bit answers become "Sim" or "Não",
            // so grouping sees readable labels. Two derived tables use STUFF over FOR XML PATH('')
            // to join one person's drugs into a single string. STUFF replaces the leading comma
            // with char(13), and SUBSTRING from position 3 then drops that character and the
            // following space. For example, ", A - (x), B - (y)" becomes "A - (x), B - (y)". The
            // CROSS APPLY repeats the same joins and filter, so TotalGeral counts exactly the
            // joined rows that the outer WHERE keeps.
            sql += @" from (
	                select
		                case 		
			                when jescl.Nome is null then 'Indefinido'
			                else jescl.Nome end Escolaridade,
		                case 
			                when jdrog.DrogaPeriodo is null then 'Indefinido'
			                else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
		                case 
			                when jdrof.DrogaFaixaIdade is null then 'Indefinido'
			                else SUBSTRING(jdrof.DrogaFaixaIdade, 3, LEN(jdrof.DrogaFaixaIdade)) end DrogaFaixaIdade,
		                case 
			                when jdud.SabeAlgoSobreADrogaQueUsa = 1 then 'Sim'
			                when jdud.SabeAlgoSobreADrogaQueUsa = 0 then 'Não'
			                else 'Indefinido' end SabeAlgoSobreADrogaQueUsa,
		                case 
			                when jdud.VeUsoDeDrogasComoProblema = 1 then 'Sim'
			                when jdud.VeUsoDeDrogasComoProblema = 0 then 'Não'
			                else 'Indefinido' end VeUsoDeDrogasComoProblema,
		                TabTotalGeral.TotalGeral
	                from
		                JecrimEntrevistaInicial jei
		                left join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
		                left join JecrimVlRelacaoEntrePartes jrelp on jrelp.RelacaoEntrePartesID = ji.RelacaoEntrePartesID
		                left join JecrimDadosSocioEconomicosECulturais jdse on jdse.EntrevistaInicialID = ji.EntrevistaInicialID
                        left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ji.EntrevistaInicialID
		                left join JecrimDadosUsoDrogas jdud on jdud.EntrevistaInicialID = ji.EntrevistaInicialID
		                left join JecrimVlEscolaridade jescl on jescl.EscolaridadeID = jdse.EscolaridadeID
		                left join JecrimVlRendaPessoal jrenp on jrenp.RendaPessoalID = jdse.RendaPessoalID
                        left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
                        left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
                        left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = jei.ProcedimentoGeradoPorID
                        left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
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
		                left join (select 
						                jd.EntrevistaInicialID,
						                STUFF((select ', ' + 		
								                jvtd.Nome + ' - (' +
								                jfq.FaixaIdade+')'
							                from
								                JecrimHistoricoUsoDrogas jdud
								                left join JecrimHistoricoUsoDrogas_Droga jdudd on jdudd.HistoricoUsoDrogasID = jdud.HistoricoUsoDrogasID
								                left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
								                left join JecrimVlFaixaIdade jfq on jdudd.FaixaIdadeID = jfq.FaixaIdadeID
							                where
								                jdud.EntrevistaInicialID = jd.EntrevistaInicialID
						                FOR XML PATH('')), 1, 1,char(13)) DrogaFaixaIdade
					                from
						                JecrimHistoricoUsoDrogas jd) jdrof on  jdrof.EntrevistaInicialID = ji.EntrevistaInicialID
		                cross apply
		                (
			                select
				                count(0) TotalGeral
			                from
				                JecrimEntrevistaInicial jei
				                left join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
				                left join JecrimVlRelacaoEntrePartes jrelp on jrelp.RelacaoEntrePartesID = ji.RelacaoEntrePartesID
				                left join JecrimDadosSocioEconomicosECulturais jdse on jdse.EntrevistaInicialID = ji.EntrevistaInicialID
                                left join JecrimDadosSaudeHistoricoUso jsh on jsh.EntrevistaInicialID = ji.EntrevistaInicialID
				                left join JecrimDadosUsoDrogas jdud on jdud.EntrevistaInicialID = ji.EntrevistaInicialID
				                left join JecrimVlEscolaridade jescl on jescl.EscolaridadeID = jdse.EscolaridadeID
				                left join JecrimVlRendaPessoal jrenp on jrenp.RendaPessoalID = jdse.RendaPessoalID
				                left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
				                left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
				                left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = jei.ProcedimentoGeradoPorID
				                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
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
				                left join (select 
								                jd.EntrevistaInicialID,
								                STUFF((select ', ' + 		
										                jvtd.Nome + ' - (' +
										                jfq.FaixaIdade+')'
									                from
										                JecrimHistoricoUsoDrogas jdud
										                left join JecrimHistoricoUsoDrogas_Droga jdudd on jdudd.HistoricoUsoDrogasID = jdud.HistoricoUsoDrogasID
										                left join JecrimVlDroga jvtd on jvtd.DrogaID = jdudd.DrogaID
										                left join JecrimVlFaixaIdade jfq on jdudd.FaixaIdadeID = jfq.FaixaIdadeID
									                where
										                jdud.EntrevistaInicialID = jd.EntrevistaInicialID
								                FOR XML PATH('')), 1, 1,char(13)) DrogaFaixaIdade
							                from
								                JecrimHistoricoUsoDrogas jd) jdrof on  jdrof.EntrevistaInicialID = ji.EntrevistaInicialID
			                where
                                " + strFiltro + @"
		                ) TabTotalGeral

	                where
                        " + strFiltro + @"
                ) tab";

            
            // This clause is appended after "tab", so it applies to the derived table and can only
            // name the aliased columns of tab.
            if (analitico)
            {
                // Full grouping on all five columns, with no subtotal rows and no ORDER BY, so the
                // row order is whatever the server returns.
                sql += " GROUP BY tab.Escolaridade, tab.DrogaFaixaIdade, tab.UsoAtualDrogas, tab.SabeAlgoSobreADrogaQueUsa, tab.VeUsoDeDrogasComoProblema";
            }
            else
            {
                // These names are the only text from LIST_GROUP that reaches the SQL. They match
                // the five labeled columns of tab.
                string[] colunasPermitidas = { "Escolaridade", "DrogaFaixaIdade", "UsoAtualDrogas", "SabeAlgoSobreADrogaQueUsa", "VeUsoDeDrogasComoProblema" };
                // The filter keeps the caller's order and spelling and ignores case, and it drops
                // anything else. For example, ["renda", "X", "Escolaridade"] becomes ["renda",
                // "Escolaridade"]. The Join then gives "ROLLUP(Escolaridade, tab.UsoAtualDrogas)"
                // for ["Escolaridade", "UsoAtualDrogas"], followed by "having
                // GROUPING(tab.UsoAtualDrogas) > 0".
                listGroup = listGroup.Where(c => colunasPermitidas.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
                // ROLLUP follows the order of listGroup, so the caller's order sets the subtotal
                // levels. The HAVING clause keeps only rows where the second listed column is rolled
                // up; a single allowed name gets no HAVING.
                sql += " GROUP BY ROLLUP(" + string.Join(", tab.", listGroup.ToArray()) + ")" + @"
                    " + (listGroup.Count > 1 ? "having GROUPING(tab." + listGroup[1] + ") > 0" : "") + @"
                    order by
	                    tab.Escolaridade desc, 
	                    tab.DrogaFaixaIdade desc, 
	                    tab.UsoAtualDrogas desc, 
	                    tab.SabeAlgoSobreADrogaQueUsa desc, 
	                    tab.VeUsoDeDrogasComoProblema desc";
            }
            // No parameters are passed, because every value is already in the text. Dapper maps
            // each result column by name onto RelatorioHistoricoUsoDrogas properties, so a renamed
            // alias in the SQL leaves that property unset. The call uses the instance's shared
            // Transaction.
            return Connection.Query<RelatorioHistoricoUsoDrogas>(sql, null, Transaction).ToList();
        }

        /// <summary>
        /// Same filter-and-group pattern as the drug history report, but grouped by schooling, work
        /// status, kind of work bond and income. Unlike that report, it takes no
        /// PROBLEMA_SAUDE_POR_USO_DE_DROGAS filter.
        /// </summary>
        public List<RelatorioJecrimUsoDrogasEsolaridade> RelatorioUsoDrogasEscolaridade(IDictionary<string, Object> filtro)
        {

            string sql = "";
            string strFiltro = "";
            DateTime inicio = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime final = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");

            int procedimento = CoreHelperAPI.GetValue<int>(filtro, "PROCEDIMENTO");
            int natureza = CoreHelperAPI.GetValue<int>(filtro, "NATUREZA");

            eFiltroFlag reincidenteEmNUPs = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "REINCIDENTE");
            eFiltroGeneroFlag tipoGenero = CoreHelperAPI.GetValue<eFiltroGeneroFlag>(filtro, "GENERO");
            eFiltroFlag usoDrogas = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "USO_DROGAS");
            bool usoDrogasLicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_LICITAS");
            bool usoDrogasIlicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_ILICITAS");
            eTipoRelatorioFlag tipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");

            List<string> listGroup = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            // The base table here is aliased ei, not jei. Every condition in this method must
            // therefore use ei for interview columns, both in the CROSS APPLY and in the outer
            // WHERE.
            strFiltro += " ei.DataCadastro between '" + inicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + final.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            if (procedimento > 0) strFiltro += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", procedimento);
            if (natureza > 0) strFiltro += string.Format(" and vln.NaturezaID = {0} ", natureza);
            // Same rules as in the drug history report: SemDefinicao means not recorded, and under
            // Sim each flag independently requires 1 or allows 0 or missing. Alias jcsaud is
            // joined in both copies of the FROM below.
            switch (usoDrogas)
            {
                case eFiltroFlag.SemDefinicao:
                    strFiltro += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                case eFiltroFlag.Sim:
                    if (usoDrogasLicitas) strFiltro += " and jcsaud.UsuarioDeDrogas = 1 ";
                    else strFiltro += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";
                    if (usoDrogasIlicitas) strFiltro += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    else strFiltro += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)"; ;
                    break;
                case eFiltroFlag.Nao:
                    strFiltro += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }
            // Only M and F add a condition, on the stored one-letter code.
            if (tipoGenero == eFiltroGeneroFlag.SemDefinicaoGenero)
            {
                // Relies on the left join to JecrimIdentificacao. An interview with no
                // identification row also has a null Genero, so it is kept here and dropped by the
                // M and F tests.
                strFiltro += " and ji.Genero is null ";
            }
            else
            {
                switch (tipoGenero)
                {
                    case eFiltroGeneroFlag.M:
                    case eFiltroGeneroFlag.F:
                        strFiltro += " and ji.Genero = '"+(tipoGenero == eFiltroGeneroFlag.F ? "F" : "M")+"' ";
                        break;
                }
            }

            

            // Uses ei.JaAcompanhadoPeloNUPS, matching this method's alias for the interview table.
            switch (reincidenteEmNUPs)
            {
                case eFiltroFlag.SemDefinicao:
                    strFiltro += " and ei.JaAcompanhadoPeloNUPS is null ";
                    break;
                case eFiltroFlag.Sim:
                    strFiltro += " and ei.JaAcompanhadoPeloNUPS = 1 ";
                    break;
                case eFiltroFlag.Nao:
                    strFiltro += " and ei.JaAcompanhadoPeloNUPS = 0 ";
                    break;
            }

            // As above, this flag must choose matching select and grouping clauses, because the
            // ROLLUP select relies on GROUPING() for every one of the four columns.
            bool analitico = (tipoRelatorio == eTipoRelatorioFlag.Analitico);
            if (analitico)
            {                
                // One row per distinct combination of the four columns, with its count, its share
                // of TotalGeral as "NN.NN%" text, and TotalGeral itself.
                sql = @"select 
	            tab.Escolaridade,
	            tab.StatusOcupacionalTrabalha,
	            tab.TipoDeVinculo,
	            tab.Renda,
	            count(0) Total,
	            cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
	            max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // Rolled-up columns read "Total->" and grouped NULLs read "***". Porcentagem is
                // filled in when any of the four columns is rolled up, and shows "-" otherwise.
                sql = @"select 
	            isnull(tab.Escolaridade, CASE WHEN GROUPING(tab.Escolaridade) = 0 THEN '***' ELSE 'Total->' END) Escolaridade,
	            isnull(tab.StatusOcupacionalTrabalha, CASE WHEN GROUPING(tab.StatusOcupacionalTrabalha) = 0 THEN '***' ELSE 'Total->' END) StatusOcupacionalTrabalha,
	            isnull(tab.TipoDeVinculo, CASE WHEN GROUPING(tab.TipoDeVinculo) = 0 THEN '***' ELSE 'Total->' END) TipoDeVinculo,
	            isnull(tab.Renda, CASE WHEN GROUPING(tab.Renda) = 0 THEN '***' ELSE 'Total->' END) Renda,
	            count(0) Total,
            case when 
	            GROUPING(tab.Escolaridade)+
	            GROUPING(tab.StatusOcupacionalTrabalha)+
	            GROUPING(tab.TipoDeVinculo)+
	            GROUPING(tab.Renda) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
	            max(tab.TotalGeral) TotalGeral ";
            }

            
            // Labels are resolved in the inner query. Missing lookups become "Indefinido", and the
            // 0/1 work status becomes "Não" or "Sim". The CROSS APPLY does not depend on the outer
            // row. It repeats the join list and strFiltro, so every row carries the same
            // TotalGeral, the count of all filtered joined rows.
            sql += @" from(
	            select 
                    case when vle.Nome is null then 'Indefinido' else vle.Nome end as Escolaridade,
		            case when dsec.StatusOcupacionalTrabalha = 0 then 'Não' when dsec.StatusOcupacionalTrabalha = 1 then 'Sim' else 'Indefinido' end StatusOcupacionalTrabalha,	 
                    case when vlt.Nome is null then 'Indefinido' else vlt.Nome end as TipoDeVinculo,
                    case when vlr.Nome is null then 'Indefinido' else vlr.Nome end as Renda,
		            TabTotalGeral.TotalGeral 
	            from 
		            JecrimEntrevistaInicial ei
		            left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
		            left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
		            left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
		            left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
		            left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID	
		            left join JecrimDadosSocioEconomicosECulturais dsec on dsec.EntrevistaInicialID = ei.EntrevistaInicialID
		            left join JecrimVlEscolaridade vle on vle.EscolaridadeID = dsec.EscolaridadeID
		            left join JecrimVlTipoTrabalhador vlt on vlt.TipoTrabalhadorID = dsec.TipoDeTrabalhador
		            left join JecrimVlRendaPessoal vlr on vlr.RendaPessoalID = dsec.RendaPessoalID

	            cross apply(
		            select count(0) TotalGeral
			            from 
				            JecrimEntrevistaInicial ei
							            left join JecrimIdentificacao ji on ji.EntrevistaInicialID = ei.EntrevistaInicialID
							            left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = ei.EntrevistaInicialID
							            left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
							            left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = ei.ProcedimentoGeradoPorID
							            left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = ei.EntrevistaInicialID
	
							            left join JecrimDadosSocioEconomicosECulturais dsec on dsec.EntrevistaInicialID = ei.EntrevistaInicialID
							            left join JecrimVlEscolaridade vle on vle.EscolaridadeID = dsec.EscolaridadeID
							            left join JecrimVlTipoTrabalhador vlt on vlt.TipoTrabalhadorID = dsec.TipoDeTrabalhador
							            left join JecrimVlRendaPessoal vlr on vlr.RendaPessoalID = dsec.RendaPessoalID
					              where " + strFiltro + @"
					            )TabTotalGeral
				            where " + strFiltro + @"
			            )tab";

            
            // Appended after "tab" so the grouping runs on the labeled columns of the derived
            // table.
            if (analitico)
            {
                // Groups on all four columns, so there are no subtotal rows, and no ORDER BY is
                // added.
                sql += " GROUP BY tab.Escolaridade, tab.StatusOcupacionalTrabalha, tab.TipoDeVinculo, tab.Renda";
            }
            else
            {
                // Only these four names from LIST_GROUP can reach the ROLLUP and HAVING text.
                string[] colunasPermitidas = { "Escolaridade", "StatusOcupacionalTrabalha", "TipoDeVinculo", "Renda" };
                // Keeps the caller's order and spelling, ignoring case, and drops every other
                // name. The first kept name is written without the "tab." prefix by the Join
                // below.
                listGroup = listGroup.Where(c => colunasPermitidas.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
                // As in the drug-use history report, ROLLUP follows the order of listGroup. Rows are
                // kept only where the second listed column is rolled up; a single name gets no
                // HAVING.
                sql += " GROUP BY ROLLUP(" + string.Join(", tab.", listGroup.ToArray()) + ")" + @"
                    " + (listGroup.Count > 1 ? "having GROUPING(tab." + listGroup[1] + ") > 0" : "") + @"
                    order by
	                    tab.Escolaridade desc, 
	                    tab.StatusOcupacionalTrabalha desc, 
	                    tab.TipoDeVinculo desc, 
	                    tab.Renda desc";
            }

            // Runs with no parameters inside the shared Transaction. Columns map by name onto
            // RelatorioJecrimUsoDrogasEsolaridade, so select aliases must match its property
            // names.
            return Connection.Query<RelatorioJecrimUsoDrogasEsolaridade>(sql, null, Transaction).ToList();
        }
    }
}
