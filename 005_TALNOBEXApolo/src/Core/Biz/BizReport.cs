/*
 * Returns report tables keyed by a correicao number, plus a list of open arrest records for a
 * lotação. Most methods build a fresh typed TableAdapter, point its connection at the caller's
 * connection string and return the DataTable from one named adapter query, so nothing is cached
 * between calls. GetRegistroPrisao instead runs hand-written SQL Server text through a LINQ to SQL
 * DataContext. That context gets its connection from ApoloApp.GetConnection, and the rows are
 * mapped onto the nested ReuPresoDetalhado class by column name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data.DataSetReportTableAdapters;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static class BizReport
    {
        /// <summary>
        /// Connection string and both integers go straight to the adapter query, so their valid
        /// values are whatever that query accepts.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.CorreicaoxProcessosDataTable GetCorreicaoxProcessos(string cnx, int correicao, int tipoSituacao)
        {
            var adapter = new CorreicaoxProcessosTableAdapter();
            // This must run before the query. The adapter uses whatever string its Connection
            // holds when it opens, so skipping it would hit the adapter's configured default
            // database.
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetCorreicaoxProcessosbySituacao(correicao, tipoSituacao);
        }

        /// <summary>
        /// Same pattern, with codLotacao forwarded unchanged as a string.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.processosNaoCorreicionadosDataTable GetProcessosNaoCorreicionados(string cnx, int correicao, string codLotacao)
        {
            var adapter = new processosNaoCorreicionadosTableAdapter();
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetProcessosNaoCorreicionados(correicao, codLotacao);
        }

        /// <summary>
        /// Same adapter and table type as GetCorreicaoxProcessos, but it calls the query that takes
        /// only correicao, with no situation argument.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.CorreicaoxProcessosDataTable GetCorreicaoxProcessos2(string cnx, int correicao)
        {
            var adapter = new CorreicaoxProcessosTableAdapter();
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetCorreicaoxProcessos(correicao);
        }

        /// <summary>
        /// Same pattern: a fresh adapter, cnx assigned, then one query by correicao.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.correicaoSituacaoProcessoDataTable GetProcessosSintetico(string cnx, int correicao)
        {
            var adapter = new correicaoSituacaoProcessoTableAdapter();
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetDataByCorreicao(correicao);
        }

        /// <summary>
        /// Same pattern against CorreicaoxLegendaTableAdapter.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.CorreicaoxLegendaDataTable getProcessosSinteticoByRecomendacao(string cnx, int correicao)
        {
            var adapter = new CorreicaoxLegendaTableAdapter();
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetDatabyRecomendacao(correicao);
        }

        /// <summary>
        /// Property names match the column aliases of the final SELECT in GetRegistroPrisao, which
        /// is how ExecuteQuery fills them. IdArtigo is long because ROW_NUMBER yields bigint. Dates
        /// are nullable because the subqueries give NULL when nothing matches.
        /// </summary>
        public class ReuPresoDetalhado
        {
            public long IdArtigo { get; set; }
            public string Nome_parte { get; set; }
            public string Artigo { get; set; }
            public string Filiacao { get; set; }
            public DateTime? Data_nascimento { get; set; }
            public DateTime? Data_prisao { get; set; }
            public string NumeroUnico { get; set; }
            public string Lotacao { get; set; }
            public DateTime? DataRemessa2Instancia { get; set; }
            public DateTime? DataSentenca { get; set; }
            public string NrGuia { get; set; }
            public DateTime? UltimoAndamento { get; set; }
            public string Tipo { get; set; }
            public int Protocolo { get; set; }
        }

        /// <summary>
        /// Returns rows for parties whose arrest record is in the given lotação and has no
        /// Data_soltura_fuga. The rp CTE joins each record to its process, lotação and party, and
        /// to the process's last andamento through Chave_ult_and; an inner join, so a process
        /// without that andamento is dropped. Filiacao falls back to the father's name plus the
        /// mother's, with NULLs treated as empty. DataRemessa, DataSentenca and NrGuia each come
        /// from a top 1 subquery and stay NULL when nothing matches.
        /// </summary>
        public static List<ReuPresoDetalhado> GetRegistroPrisao(string codLotacao)
        {
            // artigoX adds Artigo by joining every Enquadramento_penal row of the party's highest
            // Fase_prescricao through FOR XML PATH(''), each prefixed ", "; STUFF(...,1,2,'') then
            // drops the first two characters. Optional parts use COALESCE(' x' +
            // NULLIF(col,''),''), so NULL or empty columns add nothing, and the second c/c block
            // appears only when Artigo_c2 is non-empty. For example, "L1 Art. 10" and "L1 Art. 12
            // § 1" become ", L1 Art. 10, L1 Art. 12 § 1", then "L1 Art. 10, L1 Art. 12 § 1". A
            // party with no rows gets NULL.
            var sql = @";with rp as 
                                            (
	                                            Select pa.Nome_parte, 
		                                                IsNull(pa.Filiacao, 
		                                                IsNull(pa.NomePai, '') + IsNUll(pa.NomeMae, '')) as Filiacao, 
		                                                CAST(pa.Data_Nascimento as Date) as Data_Nascimento,
		                                                CAST(rp.Data_prisao as Date) as Data_prisao,
		                                                p.NumeroUnico,
		                                                l.Lotacao,
		                                                (select top 1 Data_andamento from Andamento a where a.Cod_Comarca = rp.Cod_Comarca and  a.Protocolo = rp.Protocolo and a.Cod_tipo_andamento in (150,218)) as DataRemessa,
		                                                (select top 1 Data_andamento from Andamento a1 inner join Tipo_de_andamento ta on a1.Cod_tipo_andamento = ta.Cod_tipo_andamento
		                                                        where a1.Cod_Comarca = rp.Cod_Comarca and  a1.Protocolo = rp.Protocolo and  ta.Cod_grupo_andamento in (61,62,63,85)) as DataSentenca,
		                                                (Select top 1 p2.NumeroUnico from ProcessoOrigem po
		                                                    inner join Processo p2 on p2.Protocolo = po.Protocolo 
			                                                    where  po.NumeroUnicoOrigem = p.NumeroUnico) as NrGuia,
		                                                pp.Seq_parte,
		                                                pp.Protocolo,
														a.Data_andamento as UltimoAndamento,
														ta.Tipo_andamento as Tipo
			                                            from Registro_de_prisoes rp
	                                            inner join Processo p on p.Cod_Comarca = rp.Cod_Comarca and p.Protocolo = rp.Protocolo
	                                            inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao
	                                            inner join Processo_Parte pp on rp.Cod_Comarca = pp.Cod_Comarca and pp.Protocolo = rp.Protocolo and rp.Seq_parte = pp.Seq_parte
	                                            inner join Parte  pa on pa.Cod_Comarca = pp.Cod_Comarca and pa.Cod_parte = pp.Cod_parte
														inner join Andamento a on a.Chave_ocorrencia = p.Chave_ult_and
														inner join Tipo_de_andamento ta on a.Cod_tipo_andamento = ta.Cod_tipo_andamento
	                                            where p.Cod_lotacao = {0} and Data_soltura_fuga is null
                                            ),
                                            artigoX as  
                                            (
                                                Select rp.*, 
						                                STUFF((Select ', ' + l.Legislacao + ' Art. ' + Artigo + 
										                    COALESCE(' § ' + NULLIF(Paragrafo, ''),'') +
										                    COALESCE(' ' + NULLIF(Inciso, ''),'')+
										                    COALESCE(' ' + NULLIF(Alinea, ''),'') +
										                    COALESCE(' c/c ' + NULLIF(l1.Legislacao, ''),'') +
										                    COALESCE(' Art. ' + NULLIF(Artigo_c, ''),'') +
										                    COALESCE(' § ' + NULLIF(Paragrafo_c, ''),'') +
										                    COALESCE(' ' + NULLIF(Inciso_c, ''),'')+
										                    COALESCE(' ' + NULLIF(Alinea_c, ''),'') +
										                    (case when len(Artigo_c2) > 0 then 
										                    COALESCE(' c/c ' + NULLIF(l2.Legislacao, ''),'') +
										                    COALESCE(' Art. ' + NULLIF(Artigo_c2, ''),'') +
										                    COALESCE(' § ' + NULLIF(Paragrafo_c2, ''),'') +
										                    COALESCE(' ' + NULLIF(Inciso_c2, ''),'')+
										                    COALESCE(' ' + NULLIF(Alinea_c2, ''),'')  else '' end) 
							                            from Enquadramento_penal ep
						                                inner join Legislacao l on l.Cod_legislacao = ep.Cod_legislacao
						                                left join Legislacao l1 on l1.Cod_legislacao = ep.Cod_legislacao_c
						                                left join Legislacao l2 on l2.Cod_legislacao = ep.Cod_legislacao_c2
						                                    where Protocolo = rp.Protocolo and Seq_parte = rp.Seq_parte and 
											                    ep.Fase_prescricao = (select max(Fase_prescricao) as fase from Enquadramento_penal ep1
												                        where ep1.Protocolo = rp.Protocolo and ep1.Seq_parte = rp.Seq_parte)
						                                    order by ep.Protocolo, ep.Seq_parte, ep.Fase_prescricao  desc
							                                for XMl PATH('')), 1, 2, '') [Artigo]
					                                    from rp
                                            )
                                            Select ROW_NUMBER() OVER (order by Data_prisao, Protocolo, Nome_parte) as IdArtigo, Nome_parte, 
                                                        Artigo, Filiacao, 
		                                                Data_nascimento as Data_nascimento, 
		                                                Data_prisao as Data_prisao,
		                                                NumeroUnico, Lotacao,
		                                                Cast(DataRemessa as Date) as DataRemessa2Instancia,
		                                                Cast(DataSentenca as Date) as DataSentenca,
                                                        Protocolo,
		                                                NrGuia,
														UltimoAndamento,
														Tipo
		                                                from artigoX";

            var contexto = new SQLMandadosDataContext();
            // Uses the application connection rather than a passed-in string, unlike the adapter
            // methods above.
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // ExecuteQuery binds codLotacao to {0} as a query parameter rather than pasting its
            // text into the SQL. ToList reads every row before the method returns.
            return contexto.ExecuteQuery<ReuPresoDetalhado>(sql, codLotacao).ToList();
        }

        /// <summary>
        /// Same adapter pattern; returns the GetImpulsionamentos result for the correicao.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.sumarioImpulsionamentoDataTable getSumarioImpulsionamento(string cnx, int correicao)
        {
            var adapter = new sumarioImpulsionamentoTableAdapter();
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetImpulsionamentos(correicao);
        }


        /// <summary>
        /// Same adapter pattern; returns the GetTotalizacao result for the correicao.
        /// </summary>
        public static TALNOBEX.Apolo.Core.Data.DataSetReport.SumarioDataTable getSumarioCorreicao(string cnx, int correicao)
        {
            var adapter = new SumarioTableAdapter();
            adapter.Connection.ConnectionString = cnx;
            return adapter.GetTotalizacao(correicao);
        }
    }
}
