/*
 * Builds one SQL Server report query over initial interviews and returns grouped counts of the
 * people's profile: gender, relation between the parties, schooling, study, work, income and
 * current drug use. Filter values are read from the dictionary. Each value that is set adds a
 * condition to one WHERE text, and that same text is placed twice in the query: once for the
 * report rows and once inside a CROSS APPLY that counts the overall total used for percentages.
 * The report type chooses between a plain GROUP BY over the seven profile columns and a ROLLUP
 * over the caller's column list, which adds subtotal rows. Dapper maps the rows onto
 * RelatorioIdentificacao objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Globalization;
using Dapper;
using TALNOBEX.Apolo.Core.Data;
using JecrimEntrevistaInicial = TALNOBEX.Apolo.Model.JECRIM.JecrimEntrevistaInicial;
using System.Collections;
using System.Text.RegularExpressions;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.Identificacao;

namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
    {
        #region [ RELATORIO ]

        public List<RelatorioIdentificacao> RelatorioIdentificacao(IDictionary<string, object> filtro)
        {
            // sSQL is built in pieces: the select list, then the shared FROM block, then the
            // grouping tail.
            String sSQL = "";
            // sWhere always begins with the date range, so every later condition can start with "
            // and ". The start date is written without a time, so it means midnight, while the end
            // keeps its time. An end at 23:59:59 includes that whole day; an end at midnight drops
            // rows from later that day.
            String sWhere = "";

            DateTime Inicio = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime Final = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");
            int iProcedimento = CoreHelperAPI.GetValue<int>(filtro, "PROCEDIMENTO");
            int iNatureza = CoreHelperAPI.GetValue<int>(filtro, "NATUREZA");
            eFiltroFlag eReincidente = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "REINCIDENTE");
            eFiltroGeneroFlag eGenero = CoreHelperAPI.GetValue<eFiltroGeneroFlag>(filtro, "GENERO");
            eFiltroFlag eUsoDrogas = CoreHelperAPI.GetValue<eFiltroFlag>(filtro, "USO_DROGAS");
            bool bDrogasLicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_LICITAS");
            bool bDrogasIlicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_ILICITAS");
            eTipoRelatorioFlag eTipoRelatorio = CoreHelperAPI.GetValue<eTipoRelatorioFlag>(filtro, "TIPO_RELATORIO");
            List<string> listGroup = CoreHelperAPI.GetValue<List<string>>(filtro, "LIST_GROUP");

            //INICIO
            sWhere += " jei.DataCadastro between '" + Inicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + Final.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            //PROCEDIMENTO
            if (iProcedimento > 0)
            {
                // A value of 0 or less adds no procedure filter. The number is formatted straight
                // into the SQL text.
                sWhere += string.Format(" and jpg.ProcedimentoGeradoPorID = {0} ", iProcedimento);
            }

            //NATUREZA
            if (iNatureza > 0)
            {
                // An interview linked to several natures yields one joined row per nature, and
                // this condition keeps only the rows for the chosen nature.
                sWhere += string.Format(" and vln.NaturezaID = {0} ", iNatureza);
            }

            //USO_DROGAS
            switch (eUsoDrogas)
            {
                // SemDefinicao matches interviews with no stored answer (null); it does not mean
                // "any". A value that matches no case adds no condition.
                case eFiltroFlag.SemDefinicao:
                    sWhere += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                case eFiltroFlag.Sim:
                    // With Sim, the two flags set licit and illicit use independently. For
                    // example, licit true and illicit false keeps rows with UsuarioDeDrogas = 1
                    // and illicit use 0 or null. With both flags false, both columns must be 0 or
                    // null.
                    if (bDrogasLicitas)
                    {
                        sWhere += " and jcsaud.UsuarioDeDrogas = 1 ";
                    }
                    else
                    {
                        // A null answer is treated the same as 0 here.
                        sWhere += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";
                    }

                    if (bDrogasIlicitas)
                    {
                        sWhere += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    }
                    else
                    {
                        // As with licit use, null counts as no illicit use.
                        sWhere += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)";
                    }
                    break;
                case eFiltroFlag.Nao:
                    // Nao checks only UsuarioDeDrogas; the illicit-use column and the two flags
                    // are not consulted.
                    sWhere += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }

            //GENERO
            switch (eGenero)
            {
                case eFiltroGeneroFlag.SemDefinicaoGenero:
                    // Matches interviews whose identification row has no gender; this includes
                    // interviews with no identification row at all, since that join is a left
                    // join.
                    sWhere += " and ji.Genero is null ";
                    break;
                case eFiltroGeneroFlag.Femenino:
                case eFiltroGeneroFlag.Masculino:
                    // The stored gender is a one-letter code, 'F' or 'M'.
                    sWhere += " and ji.Genero = '" + (eGenero == eFiltroGeneroFlag.Femenino ? "F" : "M") + "' ";
                    break;
            }

            //REINCIDENTE
            switch (eReincidente)
            {
                case eFiltroFlag.SemDefinicao:
                    // Reincidente is tested against JaAcompanhadoPeloNUPS, with the same three
                    // states: null, 1 and 0.
                    sWhere += " and jei.JaAcompanhadoPeloNUPS is null ";
                    break;
                case eFiltroFlag.Sim:
                    sWhere += " and jei.JaAcompanhadoPeloNUPS = 1 ";
                    break;
                case eFiltroFlag.Nao:
                    sWhere += " and jei.JaAcompanhadoPeloNUPS = 0 ";
                    break;
            }

            // Any report type other than Analitico takes the ROLLUP path.
            bool bAnalitico = eTipoRelatorio == eTipoRelatorioFlag.Analitico;
            #region [ SELECT PRINCIPAL ]
            if (bAnalitico)
            {
                // Analytic rows carry each combination of the seven labels, its count and its
                // share of TotalGeral, rounded to two decimals with a '%' suffix. For example, 3
                // rows out of a total of 40 give 7.50%.
                sSQL = @"select	
	                tab.Genero,
	                tab.RelacaoEntrePartes,
	                tab.Escolaridade,
	                tab.EstaEstudando,
	                tab.Trabalha,
	                tab.Renda,
	                tab.UsoAtualDrogas,
	                count(0) Total,	
                    cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem,
	                max(tab.TotalGeral) TotalGeral ";
            }
            else
            {
                // GROUPING tells a NULL produced by ROLLUP (labelled 'Total->') apart from a NULL
                // present in the data (labelled '***SEM ...***'). All seven columns are selected
                // bare and passed to GROUPING, so SQL Server accepts the query only when the
                // ROLLUP list holds all seven. A percentage is shown only on rows where at least
                // one column is rolled up; fully detailed rows show '-'.
                sSQL = @"select	
	                isnull(tab.Genero, CASE WHEN GROUPING(tab.Genero) = 0 THEN '***SEM GENERO***' ELSE 'Total->' END) Genero,
	                isnull(tab.RelacaoEntrePartes, CASE WHEN GROUPING(tab.RelacaoEntrePartes) = 0 THEN '***SEM RELAÇÃO***' ELSE 'Total->' END) RelacaoEntrePartes,
	                isnull(tab.Escolaridade, CASE WHEN GROUPING(tab.Escolaridade) = 0 THEN '***SEM ESCOLARIDADE***' ELSE 'Total->' END) Escolaridade,
	                isnull(tab.EstaEstudando, CASE WHEN GROUPING(tab.EstaEstudando) = 0 THEN '***SEM ESTUDO***' ELSE 'Total->' END) EstaEstudando,
	                isnull(tab.Trabalha, CASE WHEN GROUPING(tab.Trabalha) = 0 THEN '***SEM TRABALHO***' ELSE 'Total->' END) Trabalha,
	                isnull(tab.Renda, CASE WHEN GROUPING(tab.Renda) = 0 THEN '***SEM RENDA***' ELSE 'Total->' END) Renda,
	                isnull(tab.UsoAtualDrogas, CASE WHEN GROUPING(tab.UsoAtualDrogas) = 0 THEN '***SEM USO DE DROGAS***' ELSE 'Total->' END) UsoAtualDrogas,
	                count(0) Total,	
	                case when
	                GROUPING(tab.Genero)+
	                GROUPING(tab.RelacaoEntrePartes)+
	                GROUPING(tab.Escolaridade)+
	                GROUPING(tab.EstaEstudando)+
	                GROUPING(tab.Trabalha)+
	                GROUPING(tab.Renda)+
	                GROUPING(tab.UsoAtualDrogas) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem,
	                max(tab.TotalGeral) TotalGeral ";
            }
            #endregion

            // The inner query turns codes and missing lookups into display labels, with
            // 'Indefinido' for unknown values. RelacaoEntrePartesID 7 uses its free-text field.
            // The drug text is built by FOR XML PATH as ", name - (frequency)" per drug; STUFF
            // swaps the leading comma for char(13), and SUBSTRING from position 3 drops that
            // char(13) and the following space. For example, ", X - (Y)" becomes "X - (Y)". The
            // CROSS APPLY is not correlated: it repeats the same joins and the same sWhere, so
            // TotalGeral is the same filtered row count on every row, and max() simply carries it
            // through grouping. Any change to the joins or filters must be made in both copies, or
            // the percentage denominator stops matching the counted rows.
            sSQL += @" from (
	                select
		                case 
			                when ji.Genero = 'F' then 'Femenino' 
			                when ji.Genero = 'M' then 'Masculino' 
			                else 'Indefinido' end Genero,
		                case 
			                when ji.RelacaoEntrePartesID = 7/*Outros*/ then 'Outros: ' + ISNULL(ji.RelacaoEntrePartesOutros, '')
			                when jrelp.Nome is null then 'Indefinido'
			                else jrelp.Nome end RelacaoEntrePartes,
		                case 		
			                when jescl.Nome is null then 'Indefinido'
			                else jescl.Nome end Escolaridade,
		                case 
			                when jdse.EstudaAtualmente = 1 then 'Sim'
			                when jdse.EstudaAtualmente = 0 then 'Não'
			                else 'Indefinido' end EstaEstudando,
		                case 
			                when jdse.StatusOcupacionalTrabalha = 1 then 'Sim'
			                when jdse.StatusOcupacionalTrabalha = 0 then 'Não'
			                else 'Indefinido' end Trabalha,
		                case 
			                when jdse.RendaPessoalID is null then 'Indefinido'
			                else jrenp.Nome end Renda,
		                case 
			                when jdrog.DrogaPeriodo is null then 'Indefinido'
			                else SUBSTRING(jdrog.DrogaPeriodo, 3, LEN(jdrog.DrogaPeriodo)) end UsoAtualDrogas,
		                TabTotalGeral.TotalGeral
	                from
		                JecrimEntrevistaInicial jei
		                left join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
		                left join JecrimVlRelacaoEntrePartes jrelp on jrelp.RelacaoEntrePartesID = ji.RelacaoEntrePartesID
		                left join JecrimDadosSocioEconomicosECulturais jdse on jdse.EntrevistaInicialID = ji.EntrevistaInicialID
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
		                cross apply
		                (
			                select
				                count(0) TotalGeral
			                from
				                JecrimEntrevistaInicial jei
				                left join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
				                left join JecrimVlRelacaoEntrePartes jrelp on jrelp.RelacaoEntrePartesID = ji.RelacaoEntrePartesID
				                left join JecrimDadosSocioEconomicosECulturais jdse on jdse.EntrevistaInicialID = ji.EntrevistaInicialID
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
                                where
                                    " + sWhere + @"

		                ) TabTotalGeral
                        where
                            " + sWhere + @"
                ) tab";

            if (bAnalitico)
            {
                // Produces one row per distinct combination of the seven columns, with no subtotal
                // rows.
                sSQL += " GROUP BY tab.Genero, tab.RelacaoEntrePartes, tab.Escolaridade, tab.EstaEstudando, tab.Trabalha, tab.Renda, tab.UsoAtualDrogas";
            }
            else
            {
                // Only names made of letters, digits, '_' and '.' are used. Names are joined with
                // ", tab.", so every item except the first gets the tab. prefix. The first is
                // written bare, which works because tab is the only source. With a single name no
                // HAVING is added.
                List<string> listColunas = listGroup.Where(g => g != null && Regex.IsMatch(g, @"^[A-Za-z_][A-Za-z0-9_.]*$")).ToList();
                // With ROLLUP(a, b, ...), the grouping sets are (a, b, ...), ..., (a) and (). The
                // HAVING on GROUPING of the second column keeps only the per-first-column
                // subtotals and the grand total. For example, a list starting Genero,
                // RelacaoEntrePartes returns one row per gender plus the overall total row. The
                // ordering is descending on six columns and ascending on UsoAtualDrogas.
                sSQL += " GROUP BY ROLLUP(" + string.Join(", tab.", listColunas.ToArray()) + ")" + @"
                    " + (listColunas.Count > 1 ? "having GROUPING(tab." + listColunas[1] + ") > 0" : "") + @"
                    order by
	                    tab.Genero desc, 
	                    tab.RelacaoEntrePartes desc, 
	                    tab.Escolaridade desc, 
	                    tab.EstaEstudando desc, 
	                    tab.Trabalha desc,
                        tab.Renda desc,
                        tab.UsoAtualDrogas";
            }

            // The filter values are already in the SQL text, so no parameters are passed. The
            // query runs under the current Transaction, columns are mapped to properties by name,
            // and ToList reads all rows before returning.
            return Connection.Query<RelatorioIdentificacao>(sSQL, null, transaction: Transaction).ToList();
        }

        #endregion
    }
}
