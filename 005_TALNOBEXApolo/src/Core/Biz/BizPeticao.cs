/*
 * Builds the petition and document lists for reports: refused petitions, initial documents
 * registered but not distributed, protocolled documents, suspended processes and documents
 * dispatched through Nexped. The table-adapter methods each create a fresh adapter, point its
 * connection at a connection string and return the adapter's own query result. That string comes
 * from the caller or from ApoloApp.GetConnection. GetDocumentosProtocolados and
 * GetProcessosSuspensos instead build SQL text whose WHERE tail depends on their arguments, and
 * they bind values as parameters. The first runs through DataAccessHelper and the second through a
 * LINQ to SQL context. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Data.DataSetPeticoesTableAdapters;
using TALNOBEX.Apolo.Data;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Model.ProcessoModel;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Classe de acesso a todos os dados de peticoes.
    /// </summary>
    public class BizPeticao
    {
        #region Peticoes Recusadas
		
		        public DataSetPeticoes.PeticoesRecusadasDataTable GetPeticoesRecusadas(string connectionString, int codComarca, string codLotacao)
        {
            // A new adapter is created on every call, and its connection string is replaced before
            // the query runs, so the caller decides which database is read.
            PeticoesRecusadasTableAdapter peticoesRecusadas = new PeticoesRecusadasTableAdapter();
			peticoesRecusadas.Connection.ConnectionString = connectionString;
			
			return peticoesRecusadas.GetPeticoesRecusadas(codComarca, codLotacao);
        }

        /// <summary>
        /// Uses the same adapter type as above, but the query that runs here receives only
        /// codComarca.
        /// </summary>
        public DataSetPeticoes.PeticoesRecusadasDataTable GetPeticoesIniciaisRecusadas(string connectionString, int codComarca, string codLotacao)
        {
            PeticoesRecusadasTableAdapter peticoesRecusadas = new PeticoesRecusadasTableAdapter();
			peticoesRecusadas.Connection.ConnectionString = connectionString;
			
			return peticoesRecusadas.GetPeticoesIniciaisRecusadas(codComarca);
        }

        #endregion

        #region Documentos Iniciais Cadastrados nao Distribuidos

        /// <summary>
        /// This overload has no date range. The overload below passes dataInicial and dataFinal to
        /// the adapter's date-filtered query.
        /// </summary>
        public DataSetPeticoes.DocumentosCadastradosDataTable GetDocumentosIniciaisCadastradosNaoDistribuidos(string connectionString)
        {
            DocumentosCadastradosTableAdapter documentosCadastrados = new DocumentosCadastradosTableAdapter();
            documentosCadastrados.Connection.ConnectionString = connectionString;

            return documentosCadastrados.GetDocumentosIniciaisCadastradosNaoDistribuidos();
        }

        public DataSetPeticoes.DocumentosCadastradosDataTable GetDocumentosIniciaisCadastradosNaoDistribuidos(string connectionString, DateTime dataInicial, DateTime dataFinal)
        {
            DocumentosCadastradosTableAdapter documentosCadastrados = new DocumentosCadastradosTableAdapter();
            documentosCadastrados.Connection.ConnectionString = connectionString;

            return documentosCadastrados.GetDocumentosIniciaisCadastradosNaoDistribuidosPorData(dataInicial, dataFinal);
        }

        #endregion
        #region Documentos Protocolados
        /// <summary>
        /// Retorna os Documentos Protocolados (WEB ou Comarca)
        /// </summary>
        /// <param name="origem">Retorna se é Web ou Comarca</param>
        
        public DataSetPeticoes.DocumentosProtocoladosDataTable GetDocumentosProtocolados(string codLotacao, string dataInicial, string dataFinal, byte origem, bool isProtocoladoHoje = false)
        {
            // Holds only the conditions that follow "where" in Sql1. Both branches filter by
            // @origem and by the protocol date, cast to Date, so any time of day on the final date
            // still matches.
            string query = "";

            // For protocols made today, the lotação filter is swapped for "ci.Id_documento is
            // null", which keeps only documents that have no matching Cargas-Itens row. Otherwise
            // @codLotacao '0' works as a wildcard that matches every destination.
            if (isProtocoladoHoje)
                query += "d.Autenticidade = @origem and ci.Id_documento is null and Cast(d.Data_protocolo as Date) between @dataInicial and @dataFinal";            
            else
                query += "d.Autenticidade = @origem and (c.Destino=@codLotacao or  @codLotacao='0') and Cast(d.Data_protocolo as Date) between @dataInicial and @dataFinal";
            #region SQL Peticoes Recusadas

            // "set dateformat dmy" makes SQL Server read the string date parameters day-first. The
            // Situacao CASE is checked in order: received beats cancelled, which beats "Enviado"
            // (in a carga item but not received), and anything else is "Protocolado". Nome_usuario
            // labels Autenticidade 5–7 as WEB and 1 as Comarca. Any other value shows the
            // receiving user, or the cancelling user if there is none. The LEFT JOINs keep
            // documents that have no carga, lotação or user.
            string Sql1 = @"set dateformat dmy 
                                   Select IsNull(Lotacao, 'Não informada') as Lotacao, d.Autenticidade, (
								  case when ci.Cod_usuario_recebeu is not null then 'Recebido' 
								       when ci.Data_cancelamento is not null then 'Recusada'
									   when ci.Id_documento is not null and ci.Cod_usuario_recebeu is null then 'Enviado' else 'Protocolado' end) as Situacao, 
		                        (case when Autenticidade in  (5,6,7) then 'Protocolo WEB' when Autenticidade in (1) then 'Protocolo Comarca' 
			                        else         IsNull(u.Nome_usuario, u1.Nome_usuario) end ) as Nome_usuario,   
			                        d.Protocolo, CONVERT(VARCHAR, d.Data_protocolo, 103) + ' ' + CAST(cast(d.Hora_protocolo as Time) AS VARCHAR) as DataHoraProtocolo,        
			                        d.Protocolo_vinculado, tp.Tipo_protocolo,    (case when Autenticidade in (5,6,7) then null         
			                        when Autenticidade in (5,6,7) and Cod_situacao_d = 4 then d.Data_encerramento else        
			                           IsNull(ci.Data_recebimento,ci.Data_cancelamento) end)    as DataRecusaRecebimento 
			                        from Documentos d 
	                        left join [Cargas-Itens] ci on ci.Protocolo = d.Protocolo and ci.Id_documento = d.Id_documento 
	                        left join Cargas c on c.Seq_Carga = ci.Seq_Carga left join Processo p on p.Protocolo = d.Protocolo_vinculado
                        	left join Lotacao l on l.Cod_lotacao = c.Destino
	                        left join Tipo_de_protocolo tp on tp.Cod_tipo_protocolo = d.Cod_tipo_protocolo 
	                        left join Usuarios u on u.Cod_usuario = ci.Cod_usuario_recebeu 
	                        left join Usuarios u1 on u1.Cod_usuario = ci.Cod_usuario_cancelou 
                            where " + query;

            #endregion            

            // Null arguments are bound as empty strings. The dates stay strings, so they are read
            // under the dmy format set at the top of the batch.
            SqlParameter[] parametros = new SqlParameter[]
            {
                new SqlParameter("@origem", origem),
                new SqlParameter("@codLotacao", codLotacao ?? string.Empty),
                new SqlParameter("@dataInicial", dataInicial ?? string.Empty),
                new SqlParameter("@dataFinal", dataFinal ?? string.Empty)
            };

            DataSetPeticoes.DocumentosProtocoladosDataTable dtDocumentosProtocolados = new DataSetPeticoes.DocumentosProtocoladosDataTable();
                        
            // Unlike the region above, the connection comes from ApoloApp.GetConnection() and not
            // from the caller.
            DataAccessHelper.FillDataByTransactSQL(dtDocumentosProtocolados, Sql1.ToString(), ApoloApp.GetConnection(), parametros);

            return dtDocumentosProtocolados;
        }

        #endregion

        /// <summary>
        /// Returns the processes on the suspension list (Lista_Processos with Tipo_Lista 6000),
        /// optionally narrowed by lotação and by the marked date. The rows are mapped by column
        /// name onto ProcessoSuspensoModel.
        /// </summary>
        public List<ProcessoSuspensoModel> GetProcessosSuspensos(string codLotacao, bool filtrarDatas, string dataInicial, string dataFinal, byte origem)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();

            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // The INNER JOINs drop any listed process that has no matching lotação, process type,
            // CNJ class or escaninho row.
            string sql = @"set dateformat dmy 
                            Select p.Cod_lotacao, 
                                    p.Cod_comarca, 
	                                ps.Data_marcada as DataEvento, 
	                                p.Data_protocolo as DataProtocolo, 
	                                ps.Protocolo,
	                                p.NumeroUnico,
	                                cc.desc_classe,
	                                e.Escaninho,
	                                'Processo Suspenso' as Tipo_suspensao,
	                                p.sub_escaninho as Sub_escaninho,
	                                ps.Cod_procedimento as Cod_tipo_andamento,
                                    Lotacao
                            from Lista_Processos ps 
                                inner join Processo p on p.Protocolo = ps.Protocolo and ps.Tipo_Lista = 6000
                                inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao
                                inner join Tipo_de_Processo tp on tp.Cod_tipo_processo = p.Cod_tipo_processo and tp.Cod_tipo_feito = p.Cod_tipo_feito
                                inner join Classes_CNJ cc on cc.seq_classe = tp.Seq_classe_cnj 
                                inner join Escaninho e on e.Cod_escaninho = p.Cod_escaninho ";

            // Tracks whether a WHERE has already been written. It starts as " where " and becomes
            // " and " after the first filter is appended.
            string complementoQuery = " where ";
            List<object> parametros = new List<object>();

            // The value "0" means all lotações. The placeholders {0}, {1}… are numbered from
            // parametros.Count, so they stay aligned with the list. For example, lotação "12" plus
            // a date filter gives "where p.Cod_lotacao = {0} and ps.Data_marcada between {1} and
            // {2}" with three values. Without a lotação filter, the date clause uses {0} and {1}.
            if (codLotacao != "0")
            {
                // Inside string.Format, "{{" and "}}" become literal braces, so "{{{0}}}" produces
                // a placeholder such as "{0}" for ExecuteQuery.
                sql += String.Format(" where p.Cod_lotacao = {{{0}}} ", parametros.Count);
                parametros.Add(codLotacao ?? string.Empty);
                complementoQuery = " and ";
            }

            if (filtrarDatas)
            {
                sql += string.Format(" {0} ps.Data_marcada between {{{1}}} and {{{2}}} ", complementoQuery, parametros.Count, parametros.Count + 1);
                parametros.Add(dataInicial ?? string.Empty);
                parametros.Add(dataFinal ?? string.Empty);
                complementoQuery = " and ";
            }

            // The earlier fragments end with a space, which is why "order by" can be appended
            // without one.
            sql += "order by Cod_lotacao, ps.Seq_lista";

            // ExecuteQuery turns each {n} into a SQL parameter holding parametros[n]. ToList runs
            // the query before the method returns.
            return dc.ExecuteQuery<ProcessoSuspensoModel>(sql, parametros.ToArray()).ToList();
        }


        #region Peticoes e Processos Nexped

        /// <summary>
        /// Takes the connection from ApoloApp.GetConnection(). Note that the adapter method takes
        /// the dates first and codLotacao last.
        /// </summary>
        public DataSetPeticoes.DocumentosNexpedDataTable GetDocumentosExpedidosNexped(string codLotacao, DateTime dataInicial, DateTime dataFinal)
        {
            DocumentosNexpedTableAdapter tableAdapter = new DocumentosNexpedTableAdapter();
            tableAdapter.Connection.ConnectionString = ApoloApp.GetConnection();
            return tableAdapter.GetDocumentosExpedidosNexped(dataInicial, dataFinal, codLotacao);
        }

        #endregion
    }
}
