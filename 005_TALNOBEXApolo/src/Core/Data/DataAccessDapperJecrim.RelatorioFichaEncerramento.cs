/*
 * Builds and runs two closing-interview reports against SQL Server through Dapper: drug use and
 * psychosocial outcome. Each report reads its filters from a dictionary and turns them into one
 * WHERE text. That text is used twice: in the row query and in a CROSS APPLY that counts every
 * filtered closing as TotalGeral. A report-type flag picks either a plain GROUP BY over all label
 * columns or a ROLLUP over caller-chosen columns. In the ROLLUP case ValidarColunasAgrupamento
 * must accept the column list before it is concatenated into the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Dapper;
using System.Data.SqlClient;
using System.Data;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.FichaEncerramentoUsoDrogas;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.FichaEncerramentoAspectoPsicossocial;

namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<TALNOBEX.Apolo.Model.JECRIM.JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Returns one row per group of closing interviews
        /// (JecrimEntrevistaEncerramentoAcompanhamento) joined to their initial interview, labelled
        /// by educational measure, drugs, drug frequency, time without use and reduction of use.
        /// Each row carries its count and the overall filtered count. The query runs on the class's
        /// Connection and Transaction.
        /// </summary>
        public List<FichaEncerramentoUsoDrogas> RelatorioFichaEncerramentoUsoDrogas(IDictionary<string, object> filtro)
        {
            string sql = "";
            string where = "";

            // INICIO is later written as yyyyMMdd only, so its time of day is dropped and the
            // range starts at midnight. FINAL keeps its time, so a FINAL at midnight leaves out
            // everything registered later that day.
            DateTime dataInicio = filtro.GetValue<DateTime>("INICIO");
            DateTime dataFim = filtro.GetValue<DateTime>("FINAL");
            // Zero or a negative value leaves the procedure unfiltered.
            int procedimento = filtro.GetValue<int>("PROCEDIMENTO");
            // USO_DROGAS chooses the drug-use branch below; the two boolean flags after it are
            // read only when it is Sim.
            eFiltroFlag usoDrogas = filtro.GetValue<eFiltroFlag>("USO_DROGAS");
            bool usoDrogasLicitas = filtro.GetValue<bool>("USO_DROGAS_LICITAS");
            bool usoDrogasIlicitas = filtro.GetValue<bool>("USO_DROGAS_ILICITAS");
            eFiltroFlag medidaEducativa = filtro.GetValue<eFiltroFlag>("MEDIDA_EDUTATIVA");
            // Analitico selects the flat grouping; any other value selects the ROLLUP summary
            // driven by LIST_GROUP.
            eTipoRelatorioFlag tipoRelatorio = filtro.GetValue<eTipoRelatorioFlag>("TIPO_RELATORIO");
            // Ordered column names for the ROLLUP; only the summary branch reads it.
            List<string> listGroup = filtro.GetValue<List<string>>("LIST_GROUP");

            where += " jei.DataCadastro between '" + dataInicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dataFim.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";

            // procedimento is an int, so the formatted text is always a plain number.
            if (procedimento > 0)
            {
                where += String.Format(" and jei.ProcedimentoGeradoPorID = {0} ", procedimento);
            }

            // A value outside these three cases adds no condition, so drug use is then not
            // filtered. Every condition refers to jcsaud, which both the row query and the
            // TotalGeral subquery left-join, so the same text is valid in both.
            switch (usoDrogas)
            {
                case eFiltroFlag.SemDefinicao:
                    where += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                // The two flags are applied independently. For example, licit false and illicit
                // true gives (UsuarioDeDrogas 0 or null) and UsuarioDeDrogasIlicitas = 1, which
                // means illicit-only users. Both false keeps rows where neither flag is 1.
                case eFiltroFlag.Sim:
                    if (usoDrogasLicitas)
                    {
                        where += " and jcsaud.UsuarioDeDrogas = 1 ";
                    }
                    else
                    {
                        where += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";
                    }
                    if (usoDrogasIlicitas)
                    {
                        where += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    }
                    else
                    {
                        where += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)";
                    }
                    break;
                // Nao tests only UsuarioDeDrogas and puts no condition on UsuarioDeDrogasIlicitas.
                case eFiltroFlag.Nao:
                    where += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }

            // As with drug use, a value outside these three cases leaves the measure unfiltered;
            // jeea exists in both FROM clauses.
            switch (medidaEducativa)
            {
                case eFiltroFlag.SemDefinicao:
                    where += " and jeea.CumpriuMedidaEducativa is null";
                    break;
                case eFiltroFlag.Sim:
                    where += " and jeea.CumpriuMedidaEducativa = 1";
                    break;
                case eFiltroFlag.Nao:
                    where += " and jeea.CumpriuMedidaEducativa = 0";
                    break;
            }

            // This one flag decides both the select list and the GROUP BY appended later.
            bool isAnalitico = tipoRelatorio == eTipoRelatorioFlag.Analitico;

            if (isAnalitico)
            {
                // One row per distinct combination of the five labels. Porcentagem is the row
                // count over TotalGeral, rounded to two decimals. For example, 3 of 12 gives
                // 3*100.0/12 = 25.000, shown as "25.00%".
                sql = @"select 
	                        tab.CumpriuMedidaEducativa,
	                        tab.Drogas,
	                        tab.DrogaPeriodo,
	                        tab.ParouUsar,
	                        tab.HouveReducaoUsoDrogas,
	                        count(0) Total,
	                        max(tab.TotalGeral) TotalGeral,
	                        cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem";
            }
            else
            {
                // On rolled-up rows GROUPING_ID of that column is 1, so its label becomes
                // 'Total--->'. Porcentagem is filled only when at least one of the five columns is
                // rolled up; rows where none is rolled up show '-'.
                sql = @"select 
	                        case when GROUPING_ID(tab.CumpriuMedidaEducativa) > 0 then 'Total--->' else tab.CumpriuMedidaEducativa end CumpriuMedidaEducativa,
	                        case when GROUPING_ID(tab.Drogas) > 0 then 'Total--->' else tab.Drogas end Drogas,
	                        case when GROUPING_ID(tab.DrogaPeriodo) > 0 then 'Total--->' else tab.DrogaPeriodo end DrogaPeriodo,
	                        case when GROUPING_ID(tab.ParouUsar) > 0 then 'Total--->' else tab.ParouUsar end ParouUsar,
	                        case when GROUPING_ID(tab.HouveReducaoUsoDrogas) > 0 then 'Total--->' else tab.HouveReducaoUsoDrogas end HouveReducaoUsoDrogas,
	                        count(0) Total,
	                        max(tab.TotalGeral) TotalGeral,
	                        case when
	                        GROUPING(tab.CumpriuMedidaEducativa)+
	                        GROUPING(tab.Drogas)+
	                        GROUPING(tab.DrogaPeriodo)+
	                        GROUPING(tab.ParouUsar)+
	                        GROUPING(tab.HouveReducaoUsoDrogas) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem";
            }
            // The inner query turns flags 1/0/NULL into Sim/Não/Indefinido and missing lookups
            // into Indefinido, so NULLs in the outer query come only from ROLLUP. Each drug
            // subquery is DISTINCT per closing ID, so a closing gains at most one row. FOR XML
            // PATH('') concatenates the names, and STUFF replaces the first character (the comma)
            // with char(13). For example, ", A, B" becomes a carriage return followed by " A, B".
            // TotalGeral holds the same value on every row.
            sql += @"
                from (
	                select
		                case 
			                when jeea.CumpriuMedidaEducativa = 1 then 'Sim'
			                when jeea.CumpriuMedidaEducativa = 0 then 'Não'
			                else 'Indefinido' end CumpriuMedidaEducativa,
		                case 		
			                when jdrog.Drogas is not null then jdrog.Drogas
			                else 'Indefinido' end Drogas,
		                case 		
			                when jdrogFreq.DrogaPeriodo is not null then jdrogFreq.DrogaPeriodo
			                else 'Indefinido' end DrogaPeriodo,
		                case 		
			                when jvlsud.Nome is not null then jvlsud.Nome
			                else 'Indefinido' end ParouUsar,
		                case 
			                when jeea.HouveReducaoUsoDrogas = 1 then 'Sim'
			                when jeea.HouveReducaoUsoDrogas = 0 then 'Não'
			                else 'Indefinido' end HouveReducaoUsoDrogas,
		                TabTotalGeral.TotalGeral
	                from
		                JecrimEntrevistaEncerramentoAcompanhamento jeea
		                inner join JecrimEntrevistaInicial jei on jeea.EntrevistaInicialID = jei.EntrevistaInicialID
		                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
		                left join (select distinct
						                jeeaDroga.EntrevistaEncerramentoAcompanhamentoID,
						                STUFF((select ', ' + 		
								                jld.Nome
							                from
								                JecrimEntrevistaEncerramentoAcompanhamento_Droga jeeaDrogaIn
								                left join JecrimVlDroga jld on jeeaDrogaIn.DrogaID = jld.DrogaID
							                where
								                jeeaDrogaIn.EntrevistaEncerramentoAcompanhamentoID = jeeaDroga.EntrevistaEncerramentoAcompanhamentoID
						                FOR XML PATH('')), 1, 1,char(13)) Drogas
					                from
						                JecrimEntrevistaEncerramentoAcompanhamento_Droga jeeaDroga) jdrog on jeea.EntrevistaEncerramentoAcompanhamentoID = jdrog.EntrevistaEncerramentoAcompanhamentoID
		                left join (select distinct
						                jdrogFreq.EntrevistaEncerramentoAcompanhamentoID,
						                STUFF((select ', ' + 		
								                jvtd.Nome + ' - (' +
								                jfq.Frequencia+')'
							                from
								                JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso jdrogFreqIn
								                left join JecrimVlDroga jvtd on jvtd.DrogaID = jdrogFreqIn.DrogaID
								                left join JecrimVlFrequenciaUsoDroga jfq on jfq.FrequenciaUsoDrogaID = jdrogFreqIn.FrequenciaUsoDrogaID
							                where
								                jdrogFreqIn.EntrevistaEncerramentoAcompanhamentoID = jdrogFreq.EntrevistaEncerramentoAcompanhamentoID
						                FOR XML PATH('')), 1, 1,char(13)) DrogaPeriodo
					                from
						                JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso jdrogFreq) jdrogFreq on jeea.EntrevistaEncerramentoAcompanhamentoID = jdrogFreq.EntrevistaEncerramentoAcompanhamentoID
		                left join JecrimVlQuantoTempoSemUsoDrogas jvlsud on jvlsud.QuantoTempoSemUsoDrogasID = jeea.QuantoTempoSemUsoDrogasID
		                cross apply (select				
						                count(0) TotalGeral
					                from
						                JecrimEntrevistaEncerramentoAcompanhamento jeea
						                inner join JecrimEntrevistaInicial jei on jeea.EntrevistaInicialID = jei.EntrevistaInicialID
						                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
					                where " + where + @"
		                ) TabTotalGeral
	                where " + where + @"		
                ) tab";

            // The flat report groups on all five labels, so every combination seen in the data is
            // its own row.
            if (isAnalitico)
            {
                sql += " GROUP BY tab.CumpriuMedidaEducativa, tab.Drogas, tab.DrogaPeriodo, tab.ParouUsar, tab.HouveReducaoUsoDrogas";
            }
            else
            {
                // Names are checked before they are concatenated into the SQL text; an invalid one
                // throws ArgumentException and no query runs.
                ValidarColunasAgrupamento(listGroup, "CumpriuMedidaEducativa", "Drogas", "DrogaPeriodo", "ParouUsar", "HouveReducaoUsoDrogas");
                // String.Join inserts "tab." only between entries, so the first entry carries no
                // prefix unless it is supplied with one. ROLLUP(a, b, c) yields the sets (a,b,c),
                // (a,b), (a) and (). With two or more entries, HAVING GROUPING(b) > 0 keeps only
                // (a) and (): one subtotal per first-column value plus the grand total. Rolled-up
                // columns are NULL, and SQL Server sorts NULL lowest, so with DESC the grand total
                // comes last.
                sql += " GROUP BY ROLLUP(" + String.Join(", tab.", listGroup.ToArray()) + @")
                    " + (listGroup.Count > 1 ? "having GROUPING(tab." + listGroup[1] + ") > 0" : "") + @"
                    order by
	                    tab.CumpriuMedidaEducativa desc, 
	                    tab.Drogas desc, 
	                    tab.DrogaPeriodo desc, 
	                    tab.ParouUsar desc, 
	                    tab.HouveReducaoUsoDrogas desc";
            }

            // Dapper maps result columns to FichaEncerramentoUsoDrogas properties by name; ToList
            // materialises the rows before returning.
            return Connection.Query<FichaEncerramentoUsoDrogas>(sql, transaction: Transaction).ToList();
        }

        /// <summary>
        /// Same construction as the drug-use report, with an extra NATUREZA filter and six
        /// psychosocial labels: educational measure, benefit from the follow-up, benefits received,
        /// job-vacancy candidate, death, and death linked to drug use.
        /// </summary>
        public List<FichaEncerramentoAspectoPsicossocial> RelatorioFichaEncerramentoAspectoPsicossocial(IDictionary<string, object> filtro)
        {
            string sql = "";
            string where = "";

            DateTime dataInicio = filtro.GetValue<DateTime>("INICIO");
            DateTime dataFim = filtro.GetValue<DateTime>("FINAL");
            int procedimento = filtro.GetValue<int>("PROCEDIMENTO");
            // The natureza filter refers to vln, which comes from left joins through
            // JecrimEntrevistaInicial_VlNatureza in both the row query and the TotalGeral
            // subquery.
            int natureza = filtro.GetValue<int>("NATUREZA");
            eFiltroFlag usoDrogas = filtro.GetValue<eFiltroFlag>("USO_DROGAS");
            bool usoDrogasLicitas = filtro.GetValue<bool>("USO_DROGAS_LICITAS");
            bool usoDrogasIlicitas = filtro.GetValue<bool>("USO_DROGAS_ILICITAS");
            eFiltroFlag medidaEducativa = filtro.GetValue<eFiltroFlag>("MEDIDA_EDUTATIVA");
            eTipoRelatorioFlag tipoRelatorio = filtro.GetValue<eTipoRelatorioFlag>("TIPO_RELATORIO");
            List<string> listGroup = filtro.GetValue<List<string>>("LIST_GROUP");

            where += " jei.DataCadastro between '" + dataInicio.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dataFim.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";

            // As in the drug-use report, zero or a negative value skips the procedure filter.
            if (procedimento > 0)
            {
                where += String.Format(" and jei.ProcedimentoGeradoPorID = {0} ", procedimento);
            }

            // An initial interview linked to several naturezas appears once per link, in both
            // Total and TotalGeral. A positive natureza keeps only the rows for that link.
            if (natureza > 0)
            {
                where += String.Format(" and vln.NaturezaID = {0} ", natureza);
            }

            // Identical drug-use logic to the other report: Sim combines the licit and illicit
            // flags, Nao tests only UsuarioDeDrogas, and other values add nothing.
            switch (usoDrogas)
            {
                case eFiltroFlag.SemDefinicao:
                    where += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                case eFiltroFlag.Sim:
                    if (usoDrogasLicitas)
                    {
                        where += " and jcsaud.UsuarioDeDrogas = 1 ";
                    }
                    else
                    {
                        where += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";
                    }
                    if (usoDrogasIlicitas)
                    {
                        where += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    }
                    else
                    {
                        where += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)";
                    }
                    break;
                case eFiltroFlag.Nao:
                    where += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }

            // Measure filter on jeea; a value outside these three cases leaves it unfiltered.
            switch (medidaEducativa)
            {
                case eFiltroFlag.SemDefinicao:
                    where += " and jeea.CumpriuMedidaEducativa is null";
                    break;
                case eFiltroFlag.Sim:
                    where += " and jeea.CumpriuMedidaEducativa = 1";
                    break;
                case eFiltroFlag.Nao:
                    where += " and jeea.CumpriuMedidaEducativa = 0";
                    break;
            }

            // Decides both the select list and the grouping appended after the FROM clause.
            bool isAnalitico = tipoRelatorio == eTipoRelatorioFlag.Analitico;

            if (isAnalitico)
            {
                // Flat variant: one row per distinct combination of the six labels. The percentage
                // base is TotalGeral, so 5 of 20 gives "25.00%".
                sql = @"select	
	                tab.CumpriuMedidaEducativa,
	                tab.BeneficiouComOAcompanhamentoPsicossocial,
	                tab.Beneficios,
	                tab.CandidatoVagaSine,
	                tab.UsuarioFoiAObito,
	                tab.ObitoDecorrenteUsoDrogas,
	                count(0) Total,
	                max(tab.TotalGeral) TotalGeral,
	                cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' Porcentagem	";
            }
            else
            {
                // Summary variant: rolled-up columns show 'Total--->', and only rows with at least
                // one rolled-up column get a percentage; the others show '-'.
                sql = @"select	
	                case when GROUPING_ID(tab.CumpriuMedidaEducativa) > 0 then 'Total--->' else tab.CumpriuMedidaEducativa end CumpriuMedidaEducativa,
	                case when GROUPING_ID(tab.BeneficiouComOAcompanhamentoPsicossocial) > 0 then 'Total--->' else tab.BeneficiouComOAcompanhamentoPsicossocial end BeneficiouComOAcompanhamentoPsicossocial,
	                case when GROUPING_ID(tab.Beneficios) > 0 then 'Total--->' else tab.Beneficios end Beneficios,
	                case when GROUPING_ID(tab.CandidatoVagaSine) > 0 then 'Total--->' else tab.CandidatoVagaSine end CandidatoVagaSine,
	                case when GROUPING_ID(tab.UsuarioFoiAObito) > 0 then 'Total--->' else tab.UsuarioFoiAObito end UsuarioFoiAObito,
	                case when GROUPING_ID(tab.ObitoDecorrenteUsoDrogas) > 0 then 'Total--->' else tab.ObitoDecorrenteUsoDrogas end ObitoDecorrenteUsoDrogas,
	                count(0) Total,
	                max(tab.TotalGeral) TotalGeral,
	                case when
	                GROUPING(tab.CumpriuMedidaEducativa)+
	                GROUPING(tab.BeneficiouComOAcompanhamentoPsicossocial)+
	                GROUPING(tab.Beneficios)+
	                GROUPING(tab.CandidatoVagaSine)+
	                GROUPING(tab.UsuarioFoiAObito)+
	                GROUPING(tab.ObitoDecorrenteUsoDrogas) > 0 then cast(CAST(round((count(0)*100.0)/max(tab.TotalGeral), 2) as decimal(8,2)) as varchar(max)) +'%' else '-' end Porcentagem ";
            }
            // Flags map to Sim/Não/Indefinido, and the benefit names are joined per closing with
            // the same FOR XML PATH and STUFF pattern. So Beneficios starts with a carriage return
            // instead of a comma, or reads Indefinido when the closing has no benefit rows.
            sql += @"from (
	                select
		                case 
			                when jeea.CumpriuMedidaEducativa = 1 then 'Sim'
			                when jeea.CumpriuMedidaEducativa = 0 then 'Não'
			                else 'Indefinido' end CumpriuMedidaEducativa,
		                case 
			                when jeea.BeneficiouComOAcompanhamentoPsicossocial = 1 then 'Sim'
			                when jeea.BeneficiouComOAcompanhamentoPsicossocial = 0 then 'Não'
			                else 'Indefinido' end BeneficiouComOAcompanhamentoPsicossocial,
		                case 
			                when jben.Beneficios is null then 'Indefinido'
			                else jben.Beneficios end Beneficios,
		                case 
			                when jeea.CandidatoVagaSine = 1 then 'Sim'
			                when jeea.CandidatoVagaSine = 0 then 'Não'
			                else 'Indefinido' end CandidatoVagaSine,
		                case 
			                when jeea.UsuarioFoiAObito = 1 then 'Sim'
			                when jeea.UsuarioFoiAObito = 0 then 'Não'
			                else 'Indefinido' end UsuarioFoiAObito,
		                case 
			                when jeea.ObitoDecorrenteUsoDrogas = 1 then 'Sim'
			                when jeea.ObitoDecorrenteUsoDrogas = 0 then 'Não'
			                else 'Indefinido' end ObitoDecorrenteUsoDrogas,			
		                TabTotalGeral.TotalGeral					
	                from
		                JecrimEntrevistaEncerramentoAcompanhamento jeea
		                inner join JecrimEntrevistaInicial jei on jeea.EntrevistaInicialID = jei.EntrevistaInicialID
		                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
				        left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
                        left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
		                left join (select distinct
						                jben.EntrevistaEncerramentoAcompanhamentoID,
						                STUFF((select ', ' + 		
								                jPsi.Nome 
							                from
								                JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial jbenIn
								                left join JecrimVlBeneficioPsicossocial jPsi on jPsi.BeneficioPsicossocialID = jbenIn.BeneficioPsicossocialID			
							                where
								                jbenIn.EntrevistaEncerramentoAcompanhamentoID = jben.EntrevistaEncerramentoAcompanhamentoID
						                FOR XML PATH('')), 1, 1,char(13)) Beneficios
					                from
						                JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial jben) jben on jben.EntrevistaEncerramentoAcompanhamentoID = jeea.EntrevistaEncerramentoAcompanhamentoID
		                left join JecrimVlQuantoTempoSemUsoDrogas jvlsud on jvlsud.QuantoTempoSemUsoDrogasID = jeea.QuantoTempoSemUsoDrogasID
		                cross apply (select				
						                count(0) TotalGeral
					                from
						                JecrimEntrevistaEncerramentoAcompanhamento jeea
						                inner join JecrimEntrevistaInicial jei on jeea.EntrevistaInicialID = jei.EntrevistaInicialID
						                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
                                        left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
                                        left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
					                where " + where + @"					
		                ) TabTotalGeral
	                where " + where + @"
                ) tab";

            // The flat grouping covers all six labels, so each distinct combination is a separate
            // row.
            if (isAnalitico)
            {
                sql += " GROUP BY tab.CumpriuMedidaEducativa, tab.BeneficiouComOAcompanhamentoPsicossocial, tab.Beneficios, tab.CandidatoVagaSine, tab.UsuarioFoiAObito, tab.ObitoDecorrenteUsoDrogas";
            }
            else
            {
                // The allowed names match the six label columns of the inner query; anything else
                // throws before the SQL is built.
                ValidarColunasAgrupamento(listGroup, "CumpriuMedidaEducativa", "BeneficiouComOAcompanhamentoPsicossocial", "Beneficios", "CandidatoVagaSine", "UsuarioFoiAObito", "ObitoDecorrenteUsoDrogas");
                // Same ROLLUP pattern as the drug-use report: the first entry goes in as given and
                // later entries get "tab.". With two or more entries, HAVING keeps only the
                // first-column subtotals and the grand total, and DESC ordering puts the NULL
                // grand-total row last.
                sql += " GROUP BY ROLLUP(" + String.Join(", tab.", listGroup.ToArray()) + @")
                    " + (listGroup.Count > 1 ? "having GROUPING(tab." + listGroup[1] + ") > 0" : "") + @"
                    order by
	                    tab.CumpriuMedidaEducativa desc, 
	                    tab.BeneficiouComOAcompanhamentoPsicossocial desc,
	                    tab.Beneficios desc, 
	                    tab.CandidatoVagaSine desc, 
	                    tab.UsuarioFoiAObito desc,
                        tab.ObitoDecorrenteUsoDrogas desc";
            }

            // Columns map by name onto FichaEncerramentoAspectoPsicossocial, and the query runs in
            // the class's current Transaction.
            return Connection.Query<FichaEncerramentoAspectoPsicossocial>(sql, transaction: Transaction).ToList();
        }

        /// <summary>
        /// Checks every LIST_GROUP entry against the column names the calling report allows. An
        /// empty list passes here, yet the callers then build an empty ROLLUP, so the summarised
        /// reports need at least one entry.
        /// </summary>
        private static void ValidarColunasAgrupamento(List<string> listGroup, params string[] colunas)
        {
            // Every entry is checked in order; the first invalid one stops the loop with an
            // exception.
            for (int i = 0; i < listGroup.Count; i++)
            {
                // A null entry stays null so that the check below rejects it; other entries are
                // trimmed only for the comparison.
                string nome = listGroup[i] == null ? null : listGroup[i].Trim();
                // Only index 0 may carry the "tab." prefix, because String.Join adds it before
                // every later entry. "tab.Drogas" passes as the first entry, but as the second it
                // would fail the name check.
                if (i == 0 && nome != null && nome.StartsWith("tab.", StringComparison.OrdinalIgnoreCase))
                {
                    nome = nome.Substring(4);
                }
                // The match ignores case, so "drogas" is accepted for "Drogas". The list must name
                // only columns the calling report passed in colunas.
                if (nome == null || !colunas.Contains(nome, StringComparer.OrdinalIgnoreCase))
                {
                    // The message shows the entry as received, before trimming, and names filtro
                    // as the faulty argument.
                    throw new ArgumentException("Coluna de agrupamento inválida: " + listGroup[i], "filtro");
                }
            }
        }
    }
}
