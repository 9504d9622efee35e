/*
 * Reads and writes the SQL Server tables behind public auctions: the goods in HastaPublica, their
 * photos and depreciation values, the lots that group them through HastaPublicaBemxLote, the
 * auctioneers in HastaPublicaLeiloeiro with their draw order, lot results, control actions and
 * Outras_Entidades records. Queries either go through the typed table adapters of
 * DataSetHastaPublica or run hand-written T-SQL, mostly against the connection string from
 * ApoloApp.GetConnection. A good is created with Situacao 1 by InsertHastaPublica, gathered into
 * lots by InserirLote and AtualizarLote, and scheduled with an auctioneer by AgendarHastaPublica.
 * LancarResultadoLote then closes a lot and spreads its sale total over its goods. The class keeps
 * no state of its own: each method opens and closes its own connection or adapter, and multi-step
 * writes share one SqlTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using System.Windows.Forms;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Core.Data.DataSetHastaPublicaTableAdapters;
using System.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Error handling differs by method, and callers must match it. Several readers show a
    /// MessageBox and return null. Most writers close the connection and rethrow a new Exception
    /// carrying the database message. AtualizarLote and AtualizaHastaPublica report the error
    /// themselves and return normally, AtualizaHastaPublica with 0. The adapter-only readers
    /// without a try block let exceptions reach the caller unchanged.
    /// </summary>
    public static class BizHastaPublica
    {
        /// <summary>
        /// Fetches the HastaPublica rows for a protocol number through the typed adapter, pointed
        /// at cnx with a timeout argument of 100. Any database error reaches the caller unchanged.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaDataTable GetRegistroByProtocolo(int protocolo, String cnx)
        {
            HastaPublicaTableAdapter dt = new HastaPublicaTableAdapter();

            ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dt, cnx, 100);

            return dt.GetDataByProtocolo(protocolo);
        }

        /// <summary>
        /// Loads the good whose IdHastaPublica equals idHasta into a new HastaPublicaDataTable. An
        /// unknown id gives an empty table, not null.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaDataTable  GetRegistroByIdHasta(String  cnx, int idHasta)
        {
            HastaPublicaTableAdapter dt = new HastaPublicaTableAdapter();

            // The column list is spelled out to fit HastaPublicaDataTable. The id goes in as the
            // @IdHasta parameter, not as concatenated text.
            var sql = "SELECT DataAvaliacao, DataInclusao, Depositario, Descricao, IDLotacao, IDTipoBem, IdHastaPublica, LocalBem, Observacao, Protocolo, Situacao, ValorAvaliacao, ValorVenda FROM HastaPublica WHERE (IdHastaPublica = @IdHasta)";

            List<SqlParameter> Params = new List<SqlParameter>();

            Params.Add(new SqlParameter("@IdHasta", idHasta));

            DataSetHastaPublica.HastaPublicaDataTable data = new DataSetHastaPublica.HastaPublicaDataTable();

            // The fill runs against ApoloApp.GetConnection(), the same connection string most
            // methods here use.
            DataAccessHelper.FillDataByTransactSQL(data, sql, ApoloApp.GetConnection(), Params.ToArray());

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(data);


            return data;
        }


        /// <summary>
        /// Returns the text of the situation whose code is idSituacao, built by calling ToString on
        /// the adapter's scalar result. The using block disposes the adapter after the call.
        /// </summary>
        public static String getDescricaoSituacaoHastaPublica(String cnx, Int32 idSituacao)
        {
            using (SituacaoHastaPublicaTableAdapter dt = new SituacaoHastaPublicaTableAdapter())
            {

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dt, cnx, 100);

                return dt.GetDescricao(idSituacao).ToString();
            }
        }

        

        /// <summary>
        /// Lists goods ready for auction through HastaPublicaFullTableAdapter.GetBensLeiloar,
        /// filtered by tipoBem. On failure it shows a MessageBox titled "Erro ao efetuar a
        /// consulta" and returns null, so callers must test for null before binding the result.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensaLeiloar(String cnx, Int32? tipoBem, bool? reagendamento)
        {
            try
            {
                HastaPublicaFullTableAdapter dtatd = new HastaPublicaFullTableAdapter();

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dtatd, cnx, 100);

                // GetValueOrDefault turns a null tipoBem into 0, so the adapter always receives an
                // int. For example, the cnx-only overload ends up calling GetBensLeiloar(0).
                return dtatd.GetBensLeiloar( tipoBem.GetValueOrDefault() );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }
        /// <summary>
        /// Convenience overload: passes a null tipoBem, which reaches the query as 0.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensaLeiloar(String cnx, bool? reagendamento)
        {
            Int32? tipoBem = null;

            return GetBensaLeiloar(cnx, tipoBem, reagendamento);
        }
        /// <summary>
        /// Convenience overload: fixes reagendamento to false and keeps the caller's tipoBem.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensaLeiloar(String cnx, int? tipoBem)
        {
            bool? reagendamento = false;

            return GetBensaLeiloar(cnx, tipoBem, reagendamento);
        }
        /// <summary>
        /// Convenience overload with both defaults: a null tipoBem, sent as 0, and reagendamento
        /// false.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensaLeiloar(String cnx)
        {
            Int32? tipoBem = null;

            bool? reagendamento = false;

            return GetBensaLeiloar(cnx, tipoBem, reagendamento);
        }

        /// <summary>
        /// Reads one good with its joined full-row data through GetHastaByIdFull. Like
        /// GetBensaLeiloar, it shows a MessageBox and returns null on any error.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetHastaByIdFull(String cnx, int idHasta)
        {
            try
            {
                HastaPublicaFullTableAdapter dtatd = new HastaPublicaFullTableAdapter();

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dtatd, cnx, 100);

                return dtatd.GetHastaByIdFull(idHasta);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }

        /// <summary>
        /// Lists the goods whose IDLotacao equals codLotacao and whose Situacao matches, ordered by
        /// IdHastaPublica, into a HastaPublicaCargaDataTable. Errors give a MessageBox and a null
        /// result.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaCargaDataTable GetBensNaVara(String cnx, Int32 Situacao, String codLotacao)
        {
            try
            {
                var sql = @"Select	h.IdHastaPublica,
									h.protocolo,
									h.dataAvaliacao, 
									h.ValorAvaliacao,
									h.Depositario,
									h.LocalBem,
									h.Descricao,
									h.DataInclusao,
									h.ValorVenda 
							from	HastaPublica h
								
							where h.Situacao = @Situacao and h.IDLotacao = @codLotacao 
								order by IdHastaPublica";

                List<SqlParameter> Params = new List<SqlParameter>();

                // Both values are bound by name, so the order of the Add calls need not follow
                // their order in the SQL.
                Params.Add(new SqlParameter("@codLotacao", codLotacao));
                Params.Add(new SqlParameter("@Situacao", Situacao));

                DataSetHastaPublica.HastaPublicaCargaDataTable data = new DataSetHastaPublica.HastaPublicaCargaDataTable();

                DataAccessHelper.FillDataByTransactSQL(data, sql, ApoloApp.GetConnection(), Params.ToArray());

                DataSetHastaPublica ds = new DataSetHastaPublica();

                ds.Merge(data);

                return data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }

        /// <summary>
        /// Uses the same projection and ordering as GetBensNaVara but has no IDLotacao condition,
        /// so it returns every good in the Situacao, whatever its lotação.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaCargaDataTable GetBensNaDiretoria(String cnx, Int32 Situacao)
        {
            try
            {

                var sql = @"Select	h.IdHastaPublica,
									h.protocolo,
									h.dataAvaliacao, 
									h.ValorAvaliacao,
									h.Depositario,
									h.LocalBem,
									h.Descricao,
									h.DataInclusao,
									h.ValorVenda 
							from	HastaPublica h
							Where 
									Situacao = @Situacao 
							Order By 
									idHastaPublica";

                List<SqlParameter> Params = new List<SqlParameter>(); 

                Params.Add(new SqlParameter("@Situacao", Situacao));

                DataSetHastaPublica.HastaPublicaCargaDataTable data = new DataSetHastaPublica.HastaPublicaCargaDataTable();

                DataAccessHelper.FillDataByTransactSQL(data, sql, ApoloApp.GetConnection(), Params.ToArray());

                DataSetHastaPublica ds = new DataSetHastaPublica();

                ds.Merge(data);

                return data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }

        /// <summary>
        /// Reads the whole HastaPublicaResultado table, the lookup that the full queries join on
        /// CodResultado to get the Resultado text. Returns null after a MessageBox on error.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaResultadoDataTable GetHastaPublicaResultados(string cnx)
        {
            try
            {
                var sql = @"select * from HastaPublicaResultado";

                DataSetHastaPublica.HastaPublicaResultadoDataTable data = new DataSetHastaPublica.HastaPublicaResultadoDataTable();

                DataAccessHelper.FillDataByTransactSQL(data, sql, ApoloApp.GetConnection());

                DataSetHastaPublica ds = new DataSetHastaPublica();

                ds.Merge(data);

                return data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }

        /// <summary>
        /// Lists goods that belong to no lot and are not suspended (Sustado = 0), optionally
        /// limited to one IDLotacao. Because hpbl.Cod_Lote must be null, every LEFT JOIN through
        /// the lot finds nothing. Each row therefore comes back with Resultado 'Sem Resultado',
        /// null auctioneer columns and Cod_Lote 0.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetHastaPublicaByFinalizar(String Conexao, String lotacao)
        {

            // CONVERT to Numeric(10,2) rounds the evaluation and sale values to two decimals, and
            // ISNULL returns a missing sale value as 0 rather than NULL.
            var sql = @"

							SELECT IdHastaPublica,
								   h.protocolo,
								   h.dataAvaliacao,
								   h.Descricao,								   
								   CONVERT( Numeric(10,2),h.ValorAvaliacao) AS ValorAvaliacao,
								   h.Depositario,
								   h.LocalBem,
								   h.DataInclusao,
								   ISNULL(CONVERT( Numeric(10,2),h.ValorVenda), 0) AS ValorVenda,
								   h.Observacao,
								   h.Situacao,								   								   
								   IDLotacao,
								   h.IDTipoBem,
								   hptb.DescricaoTipoBem,
								   ISNULL(hpr.Resultado,'Sem Resultado') AS Resultado,
								   hpr.CodResultado as cod_resultado,
								   oe.Nome_Entidade AS leiloeiro,
								   hpll.cod_leiloeiro AS cod_leiloeiro,
								   hpll.entidade_leiloeiro AS cod_entidade_leiloeiro,
								   ISNULL(hpl.cod_lote,0) as Cod_Lote,
								   Sustado
							FROM   HastaPublica h
								   
								   INNER JOIN HastaPublicaTipoBem hptb
										ON  hptb.IDTipoBem = h.IDTipoBem
								   LEFT JOIN HastaPublicaBemxLote hpbl ON hpbl.Cod_HastaPublica = h.IdHastaPublica
								   LEFT JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
								   LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado 
									 LEFT JOIN HastaPublicaLeiloeiro hpll ON hpl.cod_leiloeiro = hpll.cod_leiloeiro
								   LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpll.entidade_leiloeiro
							     
							WHERE 
							(
							   ( hpbl.Cod_Lote IS NULL ) 
							   AND
							   ( h.Sustado = 0 ) 
							)	    
							AND
							(
							   ( @lotacao is  NULL )
								OR 
							   ( h.IDLotacao = @lotacao )
							)
";
            // The parameter is created with an explicit VarChar type so that a DBNull value still
            // carries a SQL type.
            SqlParameter param_lotacao = new SqlParameter("@lotacao", SqlDbType.VarChar);
            // A null lotacao is sent as DBNull, which makes "@lotacao is NULL" true and drops the
            // lotação filter. Any other value keeps only goods with that IDLotacao.
            param_lotacao.Value = lotacao ?? (object)DBNull.Value;

            
            var data = new DataSetHastaPublica.HastaPublicaFullDataTable();

            DataAccessHelper.FillDataByTransactSQL(data, sql, ApoloApp.GetConnection(), param_lotacao);

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(data);

            return data;
        }

        /// <summary>
        /// Adds to HastaPublicaLeiloeiro every active entity of the matching entity type that is
        /// not yet an auctioneer, giving each new row the next draw positions for the lot type. The
        /// new ordem_sorteio values continue from the highest existing one for that tipo_leiloeiro.
        /// With a current maximum of 4 and new entities 10 and 12, ROW_NUMBER ordered by
        /// cod_entidade gives 10 position 5 and 12 position 6. With no rows of that type yet,
        /// ISNULL starts the count from 0.
        /// </summary>
        public static void AjustarLeiloeiros(String cnx, EnumHastaPublicaTipoLote tipo)
        {
            //"Adiciona os leiloerios que nao estão na tabela"
            var sql = @"
                            INSERT INTO HastaPublicaLeiloeiro
                            SELECT entidade.cod_entidade,
                                   entidade.cod_entidade,
                                   ISNULL(
                                       (
                                           SELECT TOP 1 (ordem_sorteio) ordem_sorteio
                                           FROM   HastaPublicaLeiloeiro hpl
                                           where tipo_leiloeiro = @tipoLote
                                           ORDER BY
                                                  hpl.ordem_sorteio DESC
                                       ),
                                       0
                                   ) + ROW_NUMBER() OVER(ORDER BY entidade.cod_entidade) AS ordem_sorteio,
                                   @tipoLote as tipo_leiloeiro
                            FROM   (
                                       SELECT cod_entidade
                                       FROM   Outras_Entidades oe
                                       WHERE  oe.Cod_Tipo_Entidade = @tipoEntidade
                                              AND oe.Ativo = 1 
                                              AND oe.Cod_Entidade NOT IN (SELECT entidade_leiloeiro
                                                                          FROM   HastaPublicaLeiloeiro hpl)
                                   ) AS entidade                                    
                            WHERE  entidade.cod_entidade IS NOT NULL ";
                 
            // The connection object is created outside the try so the catch can check its state
            // and close it when the insert fails.
            SqlConnection sqlConexao = new SqlConnection(cnx);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                // Rural lots look up entities of type 55, and every other lot type looks up type
                // 53. The enum's own int value is what gets stored as tipo_leiloeiro and used to
                // find the current highest position.
                sqlCommand.Parameters.Add("@tipoEntidade", SqlDbType.Int).Value = tipo == EnumHastaPublicaTipoLote.Rural ? 55 : 53;
                sqlCommand.Parameters.Add("@tipoLote", SqlDbType.Int).Value = (int)tipo;

                sqlCommand.CommandText = sql;
                
                // An entity is selected only when its cod_entidade appears as entidade_leiloeiro
                // in no row of HastaPublicaLeiloeiro, whatever that row's tipo_leiloeiro. It must
                // also have Ativo = 1.
                sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                // The failure is rethrown as a new Exception whose message starts with "Erro ao
                // alterar o registro!" followed by the database message.
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
                        
        }

        /// <summary>
        /// Returns the auctioneer name that the adapter's GetNomeLeiloeiro gives for idLeiloeiro,
        /// or null after a MessageBox when the query fails.
        /// </summary>
        public static String GetHastaPublicaLeiloeiro(String cnx, int idLeiloeiro)
        {
            try
            {
                HastaPublicaLeiloeiroTableAdapter dtatd = new HastaPublicaLeiloeiroTableAdapter();

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dtatd, cnx, 100);

                return dtatd.GetNomeLeiloeiro(idLeiloeiro);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }

        /// <summary>
        /// Returns the goods of one lotação assigned to an auctioneer for a scheduled date, as a
        /// plain DataTable. Returns null after a MessageBox on error.
        /// </summary>
        internal static DataTable GetHastaPublicaByLeiloeiroDataAgendada(string Conexao, string lotacao, int Leiloeiro, DateTime dataAgendada)
        {
            try
            {
                HastaPublicaTableAdapter dtatd = new HastaPublicaTableAdapter();

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dtatd, Conexao, 100);

                return dtatd.GetHastaPublicaByLeiloeiroDataAgendada(lotacao, Leiloeiro, dataAgendada);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro ao efetuar a consulta");
                return null;
            }
        }

        /// <summary>
        /// Returns the goods matching lotacao through GetHastaPublicaByLotacao. There is no catch
        /// here, so errors reach the caller.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaDataTable BuscarHastaPublica(string cnx, string lotacao)
        {
            using (HastaPublicaTableAdapter dtatd = new HastaPublicaTableAdapter())
            {

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dtatd, cnx, 100);

                return dtatd.GetHastaPublicaByLotacao(lotacao);
            }
        }

        /// <summary>
        /// Lists the goods linked to lot codLote that are not suspended, with the lot result and
        /// auctioneer name joined in. LancarResultadoLote uses this list both to total the
        /// evaluation values and to choose which goods get a sale value.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensNoLote(String cnx, int codLote)
        {
            string sql = @"SELECT IdHastaPublica,
								   h.protocolo,
								   h.dataAvaliacao,
								   h.Descricao,								   
								   CONVERT( Numeric(10,2),h.ValorAvaliacao) AS ValorAvaliacao,
								   h.Depositario,
								   h.LocalBem,
								   h.DataInclusao,
								   ISNULL(CONVERT( Numeric(10,2),h.ValorVenda), 0) AS ValorVenda,
								   h.Observacao,
								   h.Situacao,								   								   
								   IDLotacao,
								   h.IDTipoBem,
								   hptb.DescricaoTipoBem,
								   ISNULL(hpr.Resultado,'Sem Resultado') AS Resultado,
								   hpr.CodResultado as cod_resultado,
								   oe.Nome_Entidade AS leiloeiro,
								   hpll.cod_leiloeiro AS cod_leiloeiro,
								   hpll.entidade_leiloeiro AS cod_entidade_leiloeiro,
								   ISNULL(hpl.cod_lote,0) as Cod_Lote,
								   Sustado
							FROM   HastaPublica h
								   
								   INNER JOIN HastaPublicaTipoBem hptb
										ON  hptb.IDTipoBem = h.IDTipoBem
								   LEFT JOIN HastaPublicaBemxLote hpbl ON hpbl.Cod_HastaPublica = h.IdHastaPublica
								   LEFT JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
								   LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado 
									 LEFT JOIN HastaPublicaLeiloeiro hpll ON hpl.cod_leiloeiro = hpll.cod_leiloeiro
								   LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpll.entidade_leiloeiro
							     
							WHERE 
									(hpl.cod_lote = @cod_lote) AND
									(@sustado is NULL or h.Sustado = @sustado ) AND
									(@data_inicial is NULL or h.DataInclusao >= @data_inicial  ) AND
									(@data_final is NULL or h.DataInclusao <= @data_final ) 
                ";

            var dt = new DataSetHastaPublica.HastaPublicaFullDataTable();

            // The date bounds are sent as DBNull so they filter nothing. @sustado is fixed to
            // false, so only goods with Sustado = 0 remain.
            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection(), new SqlParameter("@cod_lote", codLote),new SqlParameter("@data_inicial",System.DBNull.Value),new SqlParameter("@data_final",System.DBNull.Value), new SqlParameter("@sustado",false));

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(dt);

            return dt;
        }

        /// <summary>
        /// Returns the suspended goods of a lot, read through the adapter's GetBensByLote with the
        /// sustado argument true and no date bounds.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensSustadosNoLote(String cnx, int codLote)
        {
            using (HastaPublicaFullTableAdapter dtatd = new HastaPublicaFullTableAdapter())
            {
                // The timeout argument here is 10, not the 100 used by most other adapter calls in
                // this class.
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(dtatd, cnx, 10);

                return dtatd.GetBensByLote(codLote, true, null, null);
            }
        }

        /// <summary>
        /// Returns every good linked to the lot, suspended or not. It runs the same query as
        /// GetBensNoLote with only the lot condition.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFullDataTable GetBensTodosNoLote(String cnx, int codLote)
        {
            string sql = @"SELECT IdHastaPublica,
								   h.protocolo,
								   h.dataAvaliacao,
								   h.Descricao,								   
								   CONVERT( Numeric(10,2),h.ValorAvaliacao) AS ValorAvaliacao,
								   h.Depositario,
								   h.LocalBem,
								   h.DataInclusao,
								   ISNULL(CONVERT( Numeric(10,2),h.ValorVenda), 0) AS ValorVenda,
								   h.Observacao,
								   h.Situacao,								   								   
								   IDLotacao,
								   h.IDTipoBem,
								   hptb.DescricaoTipoBem,
								   ISNULL(hpr.Resultado,'Sem Resultado') AS Resultado,
								   hpr.CodResultado as cod_resultado,
								   oe.Nome_Entidade AS leiloeiro,
								   hpll.cod_leiloeiro AS cod_leiloeiro,
								   hpll.entidade_leiloeiro AS cod_entidade_leiloeiro,
								   ISNULL(hpl.cod_lote,0) as Cod_Lote,
								   Sustado
							FROM   HastaPublica h
								   
								   INNER JOIN HastaPublicaTipoBem hptb
										ON  hptb.IDTipoBem = h.IDTipoBem
								   LEFT JOIN HastaPublicaBemxLote hpbl ON hpbl.Cod_HastaPublica = h.IdHastaPublica
								   LEFT JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
								   LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado 
									 LEFT JOIN HastaPublicaLeiloeiro hpll ON hpl.cod_leiloeiro = hpll.cod_leiloeiro
								   LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpll.entidade_leiloeiro
							     
							WHERE 
									(hpl.cod_lote = @cod_lote)";
            var dt = new DataSetHastaPublica.HastaPublicaFullDataTable();

            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection(),new SqlParameter("@cod_lote", codLote));

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(dt);

            return dt;
        }

        /// <summary>
        /// Returns the newest HastaPublicaControle row, the one with the highest
        /// cod_hastapublica_controle, or an empty table when there are none.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaControleDataTable GetUltimaAcao()
        {
            string sql = "SELECT TOP 1 * from HastaPublicaControle order by cod_hastapublica_controle desc ";

            DataSetHastaPublica.HastaPublicaControleDataTable dt = new DataSetHastaPublica.HastaPublicaControleDataTable();
            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection());
            DataSetHastaPublica ds = new DataSetHastaPublica();
            ds.Merge(dt);

            return dt;
        }

        /// <summary>
        /// Returns a one-row table holding the row at index 1 of GetUltimos5Acoes, the second row
        /// in the order that query yields. Returns null when the query yields fewer than two rows.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaControleDataTable GetRetomarAcao()
        {
            using (var controle = new HastaPublicaControleTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(controle, ApoloApp.GetConnection(), 10);

                var data = controle.GetUltimos5Acoes();

                // With zero or one recorded action there is no earlier row to hand back, so null
                // is returned rather than an empty table.
                if (data.Count < 2)
                {
                    return null;

                }
                else
                {
                    DataSetHastaPublica.HastaPublicaControleDataTable temp = new DataSetHastaPublica.HastaPublicaControleDataTable();
                    // ImportRow copies the row into the new table, because a DataRow that already
                    // belongs to one table cannot be added to another.
                    temp.ImportRow(data[1]);
                    return temp;
                }
            }
        }

        /// <summary>
        /// Lists lots with their totals, and each filter is disabled when its argument is null. For
        /// each lot it sums the evaluation and sale values of its non-suspended goods and counts
        /// them. It also computes two depreciated totals: each good contributes its depreciation
        /// value for round 1 or 2, or its evaluation value when it has no depreciation row.
        /// Example: good A evaluated at 100 with a round-1 value of 80, plus good B evaluated at 50
        /// with no depreciation, gives Valor1depreciacao 80 + 50 = 130.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaLoteListaDataTable GetLotesFiltrado(String cnx, int? codLote, int? codRestultado, int? codBem, int? codTipoBem)
        {
            // A codRestultado of -1 is a special case: "@cod_resultado = -1 AND hpl.cod_resultado
            // IS NULL" keeps only lots with no result yet. The bem and tipo filters keep a lot
            // when any of its goods has that id or type. A lot with no non-suspended goods gets
            // NULL sums and a count of 0.
            string sql = @"
						SELECT hpl.cod_lote,
							   hpl.data_inclusao,
							   hpl.data_finalizacao,
							   hpl.cod_resultado,
							   hpl.data_agendamento,
							   hpl.data_segundo_agendamento,
							   hpl.data_terceiro_agendamento,
							   ISNULL(hpr.Resultado, 'Sem Resultado') AS Resultado,
							   (
								   SELECT SUM(ISNULL(hp.ValorAvaliacao, 0))
								   FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
								   WHERE  hpbxl.cod_lote = hpl.cod_lote
										  AND hp.Sustado = 0
							   ) AS 'ValorAvaliacao',
							   (
								   SELECT SUM(ISNULL(hpd.Valor, hp.ValorAvaliacao))
								   FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
										  LEFT JOIN HastaPublicaDepreciacao hpd
											   ON  hpd.Cod_HastaPublica = hp.IdHastaPublica
								   WHERE  hpbxl.cod_lote = hpl.cod_lote
										  AND hp.Sustado = 0
										  AND (hpd.Ordem_Hasta IS NULL OR hpd.Ordem_Hasta = 1)
							   ) AS 'Valor1depreciacao',
							   (
								   SELECT SUM(ISNULL(hpd.Valor, hp.ValorAvaliacao))
								   FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
										  LEFT JOIN HastaPublicaDepreciacao hpd
											   ON  hpd.Cod_HastaPublica = hp.IdHastaPublica
								   WHERE  hpbxl.cod_lote = hpl.cod_lote
										  AND hp.Sustado = 0
										  AND (hpd.Ordem_Hasta IS NULL OR hpd.Ordem_Hasta = 2)
							   ) AS 'Valor2depreciacao',
							   ISNULL(hpr.Resultado, 'Sem Resultado') AS Resultado,
							   (
								   SELECT SUM(ISNULL(hp.ValorVenda, 0))
								   FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
								   WHERE  (hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0)
							   ) AS 'ValorVenda',
							   (
								   SELECT COUNT(*)
								   FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
								   WHERE  (hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0)
							   ) AS 'QuantidadeLote',
							   hpl2.cod_leiloeiro,
							   oe.Nome_Entidade AS 'Leiloeiro',
							   observacao
						,
							   hpl.IDTipoLote,
							   hptl.Descricao as 'TipoLote'
						FROM   HastaPublicaLote hpl
							   INNER JOIN HastaPublicaTipoLote hptl
									ON hpl.IDTipoLote = hptl.IDTipoLote
							   LEFT JOIN HastaPublicaResultado hpr
									ON  hpl.Cod_Resultado = hpr.CodResultado
							   LEFT JOIN HastaPublicaLeiloeiro hpl2
									ON  hpl2.cod_leiloeiro = hpl.cod_leiloeiro
							   LEFT JOIN Outras_Entidades oe
									ON  oe.Cod_Entidade = hpl2.entidade_leiloeiro
										--
						WHERE  (@cod_lote IS NULL OR hpl.cod_lote = @cod_lote)
							   AND (
									   @cod_resultado IS NULL
									   OR (@cod_resultado = -1 AND hpl.cod_resultado IS NULL)
									   OR hpl.cod_resultado = @cod_resultado
								   )
							   AND (
									   (@cod_bem IS NULL AND @cod_tipo IS NULL)
									   OR (
											  hpl.cod_lote IN (SELECT hpbl.Cod_Lote
															   FROM   hastapublicabemxlote hpbl
																	  INNER JOIN hastapublica hp
																		   ON  hp.IdHastaPublica = hpbl.cod_hastapublica
															   WHERE  (@cod_bem IS NULL OR hp.IdHastaPublica = @cod_bem)
																	  AND (@cod_tipo IS NULL OR hp.IDTipoBem = @cod_tipo))
										  )
								   ) 
						           
						           
						           
						           
						";


            // The values below are set by list index, so each index must follow the Add order: 0
            // is @cod_tipo, 1 is @cod_lote, 2 is @cod_bem and 3 is @cod_resultado.
            List<SqlParameter> listSQLParameter = new List<SqlParameter>();

            listSQLParameter.Add(new SqlParameter("@cod_tipo", SqlDbType.Int));
            // A null argument becomes DBNull, which satisfies the "IS NULL" branch of the matching
            // condition in the SQL.
            listSQLParameter[0].Value = codTipoBem.HasValue ? codTipoBem.Value : (object)System.DBNull.Value;

            listSQLParameter.Add(new SqlParameter("@cod_lote", SqlDbType.Int));
            listSQLParameter[1].Value = codLote.HasValue ? codLote.Value : (object)System.DBNull.Value;

            listSQLParameter.Add(new SqlParameter("@cod_bem", SqlDbType.Int));
            listSQLParameter[2].Value = codBem.HasValue ? codBem.Value : (object)System.DBNull.Value;

            listSQLParameter.Add(new SqlParameter("@cod_resultado", SqlDbType.Int));
            listSQLParameter[3].Value = codRestultado.HasValue ? codRestultado.Value : (object)System.DBNull.Value;


            var dt = new DataSetHastaPublica.HastaPublicaLoteListaDataTable();
            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection(), listSQLParameter.ToArray());
            DataSetHastaPublica ds = new DataSetHastaPublica();
            ds.Merge(dt);

            return dt;
        }

        /// <summary>
        /// Returns lots for an auctioneer through GetLotesParaLeilao, with the nullable leiloeiro
        /// passed to the adapter as is.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaLoteListaDataTable GetLotesParaLeilao(int? leiloeiro)
        {

            using (var loteLista = new HastaPublicaLoteListaTableAdapter())
            {

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(loteLista, ApoloApp.GetConnection(), 100);

                return loteLista.GetLotesParaLeilao(leiloeiro);
            }
        }

        /// <summary>
        /// Returns the photos of one good through the photo adapter, on the application connection.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaFotoDataTable GetHastaPublicaFotos(int idHastaPublica)
        {
            using (var foto = new HastaPublicaFotoTableAdapter())
            {

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(foto, ApoloApp.GetConnection(), 100);

				return foto.GetHastaPublicaFotos(idHastaPublica);
            }
        }

        /// <summary>
        /// Writes the sale data of one good and returns true when the UPDATE changed at least one
        /// row, since Convert.ToBoolean maps any nonzero count to true. An unknown idHasta returns
        /// false.
        /// </summary>
        public static bool AtualizarVendaHastaPublica(String cnx, DateTime? dataVenda, int codResultado, double? valorVenda, int idHasta, bool reagendamento)
        {
            string sql = @"   update HastaPublica 
                           set  
                                DataVenda = @dataVenda,
                                codResultado = @CodResultado,
                                ValorVenda = @valorVenda ,
                                Reagendamento = @reagendamento


                         where IdHastaPublica = @idHasta";
            // The using block disposes the connection both after the return and when the catch
            // rethrows.
            using (SqlConnection sqlConexao = new SqlConnection(cnx))
            {
                try
                {
                    sqlConexao.Open();

                    SqlCommand sqlCommand = new SqlCommand();

                    sqlCommand.Connection = sqlConexao;

                    sqlCommand.CommandText = sql;

                    sqlCommand.CommandType = CommandType.Text;

                    // A null dataVenda or valorVenda is stored as database NULL.
                    sqlCommand.Parameters.Add("@dataVenda", System.Data.SqlDbType.DateTime).Value = (dataVenda == null) ? System.DBNull.Value : (object)dataVenda;

                    sqlCommand.Parameters.Add("@CodResultado", System.Data.SqlDbType.Int).Value = codResultado;

                    sqlCommand.Parameters.Add("@valorVenda", System.Data.SqlDbType.Float).Value = (valorVenda == null) ? System.DBNull.Value : (object)valorVenda;

                    sqlCommand.Parameters.Add("@idHasta", System.Data.SqlDbType.Int).Value = idHasta;

                    sqlCommand.Parameters.Add("@reagendamento", System.Data.SqlDbType.Bit).Value = reagendamento;


                    Int32 linhasAfetadas = sqlCommand.ExecuteNonQuery();

                    sqlConexao.Close();

                    return Convert.ToBoolean((linhasAfetadas));
                }
                catch (Exception e)
                {
                    if (sqlConexao.State == ConnectionState.Open)
                    {
                        sqlConexao.Close();
                    }
                    throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Sets Situacao to status for every good in idsHasta and returns true when any row
        /// changed. An empty list returns true without touching the database, which also keeps an
        /// empty "in ()" out of the SQL.
        /// </summary>
        public static bool EnviaCargaHastaPublica(String cnx, int status, List<int> idsHasta)
        {
            if (idsHasta.Count <= 0)
            {
                return true;
            }
            // The ids are ints written straight into the text, so [3, 7, 9] gives "IdHastaPublica
            // in (3,7,9)". Only the status is a parameter.
            string sql = @"update 
                            HastaPublica 
                        set 
                            Situacao = @Situacao 
                      where 
                            IdHastaPublica in (" + String.Join(",", idsHasta.Select(x => x.ToString()).ToArray()) + ")";
            SqlConnection sqlConexao = new SqlConnection(cnx);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@Situacao", System.Data.SqlDbType.Int).Value = status;


                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();

                return Convert.ToBoolean((linhasAfetadas));
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao alterar os registros! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Sets or clears the DataVenda of one good and returns true when a row changed.
        /// SqlDbType.Date sends only the date part, so any time of day in date is dropped.
        /// </summary>
        public static bool AtualizaHastaPublicaDataVenda(String cnx, DateTime? date, int idHasta)
        {
            string sql = @"update 
                            HastaPublica 
                    set     
                         DataVenda = @DataVenda
                    where
                            IdHastaPublica = @idHasta";
            SqlConnection sqlConexao = new SqlConnection(cnx);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@DataVenda", System.Data.SqlDbType.Date).Value = (date == null) ? System.DBNull.Value : (object)date;

                sqlCommand.Parameters.Add("@idHasta", System.Data.SqlDbType.Int).Value = idHasta;

                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();

                return Convert.ToBoolean((linhasAfetadas));
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the smallest IdHastaPublica in Situacao situacao that has no DataVenda. When no
        /// good matches, MIN yields NULL and ExecuteScalar returns DBNull, so the int cast throws.
        /// The catch then rethrows it as "Nenhum registro encontrado!".
        /// </summary>
        public static int PrimeiroRegistroHasta(String cnx, int situacao)
        {
            string sql = "Select Min(IdHastaPublica) from HastaPublica where Situacao = @Situacao and DataVenda is null";
            SqlConnection sqlConexao = new SqlConnection(cnx);
            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.CommandText = sql;

                sqlCommand.Parameters.Add("@Situacao", System.Data.SqlDbType.Int).Value = situacao;

                return (int)sqlCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Nenhum registro encontrado! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Mirrors PrimeiroRegistroHasta using MAX: it returns the largest matching id, and throws
        /// the same "Nenhum registro encontrado!" exception when none match.
        /// </summary>
        public static int UltimoRegistroHasta(String cnx, int situacao)
        {
            var sql = "Select Max(IdHastaPublica) from HastaPublica where Situacao = @Situacao and DataVenda is null";
            SqlConnection sqlConexao = new SqlConnection(cnx);
            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.CommandText = sql;

                sqlCommand.Parameters.Add("@Situacao", System.Data.SqlDbType.Int).Value = situacao;


                return (int)sqlCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Nenhum registro encontrado! \n" + e.Message.ToString());
            }
        }


        /// <summary>
        /// Sets or clears the ValorVenda of one good, sent as Decimal, and returns true when a row
        /// changed.
        /// </summary>
        public static bool AtualizaHastaPublicaValorVenda(String cnx, decimal? valorVenda, int idHasta)
        {
            string sql = @"update 
                            HastaPublica 
                    set     
                         ValorVenda = @ValorVenda
                    where
                            IdHastaPublica = @idHasta";
            SqlConnection sqlConexao = new SqlConnection(cnx);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@ValorVenda", System.Data.SqlDbType.Decimal).Value = (valorVenda == null) ? System.DBNull.Value : (object)valorVenda;

                sqlCommand.Parameters.Add("@idHasta", System.Data.SqlDbType.Int).Value = idHasta;

                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();

                return Convert.ToBoolean((linhasAfetadas));
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Deletes a good only while it has no sale date, sale value, scheduled date or result, and
        /// returns whether it was deleted.
        /// </summary>
        public static bool ExcluirHastaPublica(String cnx, int id)
        {

            // For an existing id the query returns one row. Its possivel column holds the id when
            // the inner filter accepts the good, and NULL otherwise. An unknown id returns no row.
            // Example: id 15 with a DataVenda set gives possivel NULL, so nothing is deleted and
            // false is returned.
            string query = @" 
                            SELECT filtrado.IdHastaPublica possivel
                            FROM   HastaPublica todas
                                   LEFT OUTER JOIN (
                                            SELECT IdHastaPublica
                                            FROM   HastaPublica hp
                                            WHERE  DataVenda IS NULL
                                                   AND ValorVenda IS NULL
                                                   AND DataAgendada IS NULL
                                                   AND codresultado IS NULL
                                                   AND hp.IdHastaPublica = @id
                                        ) filtrado
                                        ON  filtrado.IdHastaPublica = todas.IdHastaPublica
                            WHERE  todas.IdHastaPublica = @id   ";
            SqlConnection sqlConexao = new SqlConnection(cnx);

            Boolean possivelApagar = false;
            try
            {
                sqlConexao.Open();

                SqlDataReader reader;

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = query;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = id;


                reader = sqlCommand.ExecuteReader();

                if (reader.Read())
                {
                    // possivelApagar is true only when the column holds an int equal to id. A
                    // DBNull value fails the "as int?" conversion and yields null.
                    possivelApagar = (reader["possivel"] as int?) != null && (reader["possivel"] as int?) == id;
                }

                try
                {
                    // The reader is closed before the same connection runs the DELETE, because a
                    // SqlConnection without multiple active result sets refuses a second command
                    // while a reader is open.
                    reader.Dispose();
                }
                catch (Exception)
                {

                }
                if (possivelApagar)
                {
                    // The command is reused, so the @id parameter already bound for the check also
                    // picks the row to delete.
                    query = "DELETE FROM HastaPublica WHERE IdHastaPublica = @id";

                    sqlCommand.CommandText = query;

                    sqlCommand.ExecuteNonQuery();
                }

                try
                {
                    sqlConexao.Close();
                    sqlConexao.Dispose();
                }
                catch (Exception)
                {

                }
                return possivelApagar;
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns, in ascending order, the ids of goods in Situacao situacao with no DataVenda.
        /// Returns an empty list when none match.
        /// </summary>
        public static List<int> GetChavesHastas(String cnx, int situacao)
        {
            string sql = "Select IdHastaPublica id from HastaPublica where Situacao = @Situacao and DataVenda is null order by IdHastaPublica";
            SqlConnection sqlConexao = new SqlConnection(cnx);
            try
            {
                List<int> retorno = new List<int>();
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.CommandText = sql;

                sqlCommand.Parameters.Add("@Situacao", System.Data.SqlDbType.Int).Value = situacao;
                SqlDataReader reader = sqlCommand.ExecuteReader();

                while (reader.Read())
                {
                    // The SQL alias "id" is the column name read here.
                    retorno.Add((int)reader["id"]);
                }
                return retorno;
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Nenhum registro encontrado! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Saves one depreciation value in its own transaction on the application connection: it
        /// opens the connection, delegates to the transactional overload and commits.
        /// </summary>
        public static void SalvarDepreciacao(int id, int ordem, float valor)
        {
            SqlConnection cnx = null;
            cnx = new SqlConnection(ApoloApp.GetConnection());
            cnx.Open();
            SqlTransaction transaction = cnx.BeginTransaction();
            SalvarDepreciacao(id, ordem, valor, transaction);
            transaction.Commit();
            if (cnx.State == ConnectionState.Open)
            {
                cnx.Close();
            }
        }

        /// <summary>
        /// Stores valor as the depreciation for round ordem of good id, inside the caller's
        /// transaction; the caller commits or rolls back. Deleting before inserting leaves exactly
        /// one row per (cod_hastaPublica, ordem_hasta) pair, so calling it again with a new value
        /// replaces the old one.
        /// </summary>
        public static void SalvarDepreciacao(int id, int ordem, float valor, SqlTransaction trans)
        {
            string sql = @"
            begin

            DELETE FROM HASTAPUBLICADEPRECIACAO WHERE cod_hastaPublica = @cod AND ordem_hasta = @hasta
            
            INSERT INTO HASTAPUBLICADEPRECIACAO (cod_hastaPublica, ordem_hasta, valor) values (@cod, @hasta, @valor)
            

            end
            ";
            // The command runs on the transaction's own connection, since SqlClient requires a
            // command's Transaction to belong to its Connection.
            SqlConnection con = trans.Connection;
           


            SqlCommand comando = new SqlCommand(sql, con);
            comando.Transaction = trans;

            comando.Parameters.Add("@cod", SqlDbType.Int).Value = id;
            comando.Parameters.Add("@hasta", SqlDbType.Int).Value = ordem;
            comando.Parameters.Add("@valor", SqlDbType.Money).Value = valor;
        
            comando.ExecuteNonQuery();
                        
          
        }



        /// <summary>
        /// Creates a good with its photos and its two depreciation values in one transaction, and
        /// returns the HastaPublica table holding the new row. The good starts with Situacao 1, and
        /// DataInclusao is set to the client's current local time. On failure the error is shown in
        /// a MessageBox and the table is still returned, with nothing saved.
        /// </summary>
        public static DataSetHastaPublica.HastaPublicaDataTable InsertHastaPublica(string cnx, int Protocolo, string Descricao, DateTime dataAvaliacao, float ValorAvaliacao, float Valor1Depreciacao, float Valor2Depreciacao, string LocalBem, string Depositario, string Observacao, int tipoDoBem, string lotacao, params DataSetHastaPublica.HastaPublicaFotoRow[] fotos)
        {
            DataSetHastaPublica ds = new DataSetHastaPublica();

            try
            {

                // The row is built in a fresh DataSetHastaPublica so the photo rows can be tied to
                // it through the dataset's relation.
                var row = ds.HastaPublica.NewHastaPublicaRow();
                row.Protocolo = Protocolo;
                row.Descricao = Descricao;
                row.DataInclusao = DateTime.Now;
                row.DataAvaliacao = dataAvaliacao;
                row.ValorAvaliacao = ValorAvaliacao;
                row.LocalBem = LocalBem;
                row.Depositario = Depositario;
                row.Observacao = Observacao;
                row.Situacao = 1;
                row.IDTipoBem = tipoDoBem;
                row.IDLotacao = lotacao;

                ds.HastaPublica.AddHastaPublicaRow(row);

                foreach (var x in fotos)
                {
                    DataSetHastaPublica.HastaPublicaFotoRow temp = ds.HastaPublicaFoto.NewHastaPublicaFotoRow();
                    temp.arquivo = x.arquivo;
                    temp.altura = x.altura;
                    temp.largura = x.largura;
                    temp.descricao = x.descricao;
                    temp.ordem = x.ordem;

                    // ParentRelations[0] is used as the photo-to-good relation. It links each
                    // photo to the new good before any database id exists.
                    temp.SetParentRow(row, ds.HastaPublicaFoto.ParentRelations[0]);

                    ds.HastaPublicaFoto.AddHastaPublicaFotoRow(temp);
                }

                SqlTransaction trans = null;
                var sqlConexao = new SqlConnection(ApoloApp.GetConnection());
                sqlConexao.Open();
                trans = sqlConexao.BeginTransaction();


                try
                {
                    using (var hpTable = new HastaPublicaTableAdapter())
                    {
                        hpTable.Connection = sqlConexao;
                        hpTable.Transaction = trans;
                        // The good is written first, because the photos and depreciations below
                        // take row.IdHastaPublica as their key.
                        hpTable.Update(ds.HastaPublica);


                        using (var fotoTable = new HastaPublicaFotoTableAdapter())
                        {
                            foreach (var foto in ds.HastaPublicaFoto)
                            {
                                // Each photo gets the good's id copied in before its own Update,
                                // so its HastaPublicaId holds the value read from the saved row.
                                foto.HastaPublicaId = row.IdHastaPublica;
                            }

                            fotoTable.Connection = sqlConexao;
                            fotoTable.Transaction = trans;
                            fotoTable.Update(ds.HastaPublicaFoto);
                        }

                        Int32 idHasta = row.IdHastaPublica;

                        // Depreciation rounds 1 and 2 are always written, even when a value is 0.
                        SalvarDepreciacao(idHasta, 1, Valor1Depreciacao, trans);

                        SalvarDepreciacao(idHasta, 2, Valor2Depreciacao, trans);

                        trans.Commit();
                    }
                }
                catch (Exception esql)
                {
                    // Any failure in the good, photo or depreciation writes undoes all of them.
                    // The error is then passed on to the outer handler, which shows it.
                    if (trans != null)
                    {
                        trans.Rollback();
                    }
                    throw;
                }
                finally
                {
                    if (sqlConexao.State == ConnectionState.Open)
                    {
                        sqlConexao.Close();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            // The same table is returned whether the save was committed or rolled back.
            return ds.HastaPublica;
        }

        /// <summary>
        /// Saves changes to an existing good, its photo table and both depreciation values in one
        /// transaction. Returns 1 after the commit. On failure it rolls back, shows the message and
        /// returns 0.
        /// </summary>
        public static int AtualizaHastaPublica(String cnx,
            DataSetHastaPublica.HastaPublicaRow row,
            Single Valor1Depreciacao, Single Valor2Depreciacao,
            DataSetHastaPublica.HastaPublicaFotoDataTable fotos)
        {
            var ds = new DataSetHastaPublica();
            var cnn = new SqlConnection(ApoloApp.GetConnection());
            SqlTransaction trans = null;
            try
            {
                cnn.Open();
                trans = cnn.BeginTransaction();
                using (var hpTable = new HastaPublicaTableAdapter())
                {

                    hpTable.Connection = cnn;
                    hpTable.Transaction = trans;
                    // ImportRow keeps the row's RowState, so Update issues the UPDATE, INSERT or
                    // DELETE that state calls for. A row in the Unchanged state sends nothing.
                    ds.HastaPublica.ImportRow(row);
                    hpTable.Update(ds.HastaPublica);

                    using (HastaPublicaFotoTableAdapter fotoTable = new HastaPublicaFotoTableAdapter())
                    {
                        fotoTable.Connection = cnn;
                        fotoTable.Transaction = trans;
                        // Merge also keeps the RowState of each photo, so added, edited and
                        // deleted photos are all applied by the next Update.
                        ds.HastaPublicaFoto.Merge(fotos);
                        fotoTable.Update(ds.HastaPublicaFoto);
                    }


                    SalvarDepreciacao(row.IdHastaPublica, 1, Valor1Depreciacao, trans);

                    SalvarDepreciacao(row.IdHastaPublica, 2, Valor2Depreciacao, trans);

                    trans.Commit();

                    return 1;
                }

            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally
            {
                // The connection is closed and disposed on both the success and the failure path.
                if (cnn != null && cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                    cnn.Dispose();
                }
            }
        }



        /// <summary>
        /// Schedules lots with an auctioneer in one transaction. It first moves the auctioneer to
        /// the end of the draw order for tipoleilao, then writes up to three dates and the
        /// auctioneer into every listed lot. Returns true when the lot update changed at least one
        /// row.
        /// </summary>
        public static Boolean AgendarHastaPublica(String cnx, List<int> lotes, int leiloeiro, int tipoleilao, DateTime? primeiraData, DateTime? segundaData, DateTime? terceiraData)
        {

            string sql1 = @"update 
                            HastaPublicaLote 
                    set     
                            
                            data_agendamento = @data_agendamento, 
                            data_segundo_agendamento = @data_segundo_agendamento, 
                            data_terceiro_agendamento = @data_terceiro_agendamento, 
                            cod_leiloeiro = @leiloeiro                        
                            
                    where
                            cod_lote in ( {0} )";

            // The subquery takes the highest ordem_sorteio of the type plus one. For example, with
            // positions 1 to 6 in use, the chosen auctioneer gets 7, whatever position it held
            // before.
            string sql2 = @"
                            UPDATE HastaPublicaLeiloeiro
                            SET    ordem_sorteio = (
                                       SELECT TOP 1(ordem_sorteio + 1) valor
                                       FROM   HastaPublicaLeiloeiro hpl
                                       where hpl.tipo_leiloeiro = @tipoLeiloeiro
                                       ORDER BY
                                              hpl.ordem_sorteio DESC
                                   )
                            WHERE  cod_leiloeiro = @leiloeiro
                            
	                            ";
            var sqlConexao = new SqlConnection(cnx);

            try
            {
                int linhasAfetadas = 0;
                int linhasAfetadas2 = 1;
                sqlConexao.Open();

                var sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConexao;
                // Both statements share this transaction. If the lot update fails, the catch
                // closes the connection without committing, so the draw-order change is not kept
                // either.
                sqlCommand.Transaction = sqlConexao.BeginTransaction();
                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.CommandText = sql2;

                var paramTipoLeiloeiro = sqlCommand.Parameters.Add("@tipoLeiloeiro", System.Data.SqlDbType.Int);
                paramTipoLeiloeiro.Value = tipoleilao;
                sqlCommand.Parameters.Add("@leiloeiro", System.Data.SqlDbType.Int).Value = leiloeiro;
                

                sqlCommand.ExecuteNonQuery();

                // @tipoLeiloeiro is removed, but @leiloeiro stays bound because the lot UPDATE
                // reuses it for cod_leiloeiro.
                sqlCommand.Parameters.Remove(paramTipoLeiloeiro);

                // The lot codes are written into {0} as text, so lotes [4, 9] gives "cod_lote in (
                // 4,9 )".
                sqlCommand.CommandText = String.Format(sql1, String.Join(",", lotes.Select(x => x.ToString()).ToArray()));


                // A null date clears the matching agendamento column.
                sqlCommand.Parameters.Add("@data_agendamento", System.Data.SqlDbType.DateTime).Value = (primeiraData == null ? System.DBNull.Value : (object)primeiraData);

                sqlCommand.Parameters.Add("@data_segundo_agendamento", System.Data.SqlDbType.DateTime).Value = (segundaData == null ? System.DBNull.Value : (object)segundaData);

                sqlCommand.Parameters.Add("@data_terceiro_agendamento", System.Data.SqlDbType.DateTime).Value = (terceiraData == null ? System.DBNull.Value : (object)terceiraData);


                


                linhasAfetadas = sqlCommand.ExecuteNonQuery();

                sqlCommand.Transaction.Commit();

                sqlConexao.Close();

                return Convert.ToBoolean(linhasAfetadas2) && Convert.ToBoolean((linhasAfetadas));
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Marks every listed good with Situacao 3. An empty list returns at once without opening a
        /// connection.
        /// </summary>
        internal static void FinalizarHastaPublica(String cnx, List<int> bens)
        {

            if (bens.Count <= 0)
            {
                return;
            }

            string sql = @"update 
                            HastaPublica 
                    set                                 
                            Situacao = @Situacao                                                        
                    where
                            IdHastaPublica in ( " + String.Join(",", bens.Select(x => x.ToString()).ToArray()) + " )";

            SqlConnection sqlConexao = new SqlConnection(cnx);

            try
            {
                sqlConexao.Open();

                var sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = sql;
                sqlCommand.Parameters.Add("@Situacao", System.Data.SqlDbType.Int).Value = 3;

                sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Brings the links between lot codLote and its goods in line with bens, given the set
        /// bensOriginais held before editing, and replaces the lot's observation, all in one
        /// transaction. Errors are rolled back and shown through WindowHelper.Alert instead of
        /// being thrown, so the caller returns normally either way.
        /// </summary>
        public static void AtualizarLote(String cnx, int codLote, IEnumerable<int> bens, IEnumerable<int> bensOriginais, String observacao)
        {
            SqlCommand command = null;
            SqlConnection con = null;
            try
            {

                // Only the differences are written. bens {1, 2, 3} against bensOriginais {2, 3, 4}
                // gives added {1} and deleted {4}, and goods 2 and 3 are left untouched.
                var added = bens.Where(x => !bensOriginais.Contains(x)).ToList();
                var deleted = bensOriginais.Where(x => !bens.Contains(x)).ToList();



                var sqlUpdateObs = "UPDATE HASTAPUBLICALOTE SET observacao = @observacao WHERE COD_LOTE = @id";

                con = new SqlConnection(cnx);
                con.Open();

                var transaction = con.BeginTransaction();

                command = new SqlCommand();
                command.Connection = con;
                command.Transaction = transaction;
                command.CommandType = CommandType.Text;

                command = new SqlCommand();
                command.Connection = con;
                command.Transaction = transaction;
                command.CommandType = CommandType.Text;

                // @id stays bound for all three statements below.
                command.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = codLote;


                if (deleted.Count > 0)
                {
                    // Removes only this lot's links to the deleted goods, for example "cod_lote =
                    // @id and cod_HastaPublica in (4)".
                    command.CommandText = String.Format("DELETE FROM HastaPublicaBemxLote WHERE cod_lote = @id and cod_HastaPublica in ({0})", String.Join(", ", deleted.Select(x => x.ToString()).ToArray()));
                    command.ExecuteNonQuery();
                }

                if (added.Count > 0)
                {

                    // Builds one multi-row INSERT: added {1, 5} gives "VALUES  (@id,1)  , (@id,5)
                    // ". It writes the lot code into the first column of HastaPublicaBemxLote and
                    // the good id into the second.
                    command.CommandText = String.Format("INSERT INTO HastaPublicaBemxLote VALUES {0}", String.Join(" ,", added.Select(x => String.Format(" ({0},{1}) ", "@id", x)).ToArray()));
                    command.ExecuteNonQuery();
                }


                // The observation is written even when no goods changed.
                command.Parameters.Add("@observacao", System.Data.SqlDbType.Text).Value = observacao;
                command.CommandText = sqlUpdateObs;
                command.ExecuteNonQuery();

                command.Transaction.Commit();

                con.Close();
            }
            catch (Exception ex)
            {
                if (command != null && command.Transaction != null)
                {
                    command.Transaction.Rollback();
                }
                WindowHelper.Alert(ex.Message, "Atenção");
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                    con.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates a lot of type tipo that holds the goods in bens, and returns its new cod_lote. A
        /// null or empty sequence throws ArgumentNullException before any database work.
        /// </summary>
        public static int InserirLote(String cnx, int tipo, IEnumerable<int> bens, String observacoes)
        {
            if (bens == null || bens.Count() <= 0)
            {
                throw new ArgumentNullException("Bens");
            }
            // The whole batch runs on the server. It inserts the lot, captures its identity in
            // @cod_lote, links each good to it, selects the code for ExecuteScalar and commits.
            // data_finalizacao and cod_resultado start as NULL, and data_inclusao is the server's
            // GETDATE().
            string sql = @"
                    DECLARE @cod_lote INT

                    BEGIN
                        BEGIN TRANSACTION
            
                        INSERT into hastaPublicaLote (data_inclusao,data_finalizacao,cod_resultado,observacao,IDTipoLote) values ( GETDATE(), NULL, NULL, @observacoes,@tipoLote ) 

                         SET @cod_lote = @@IDENTITY

                        INSERT INTO HASTAPUBLICABEMXLOTE
                        VALUES
                        {0}


                        SELECT @cod_lote

                    COMMIT

                    END
            ";

            // Each good becomes a VALUES row that reuses the T-SQL variable, so bens [5, 8] gives
            // "(@cod_lote,5),(@cod_lote,8)".
            sql = String.Format(sql, String.Join(",", bens.Select(x => String.Format("(@cod_lote,{0})", x)).ToArray()));
            SqlConnection sqlConexao = new SqlConnection(cnx);

            sqlConexao.Open();

            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.Connection = sqlConexao;

            sqlCommand.CommandType = CommandType.Text;

            sqlCommand.CommandText = sql;

            sqlCommand.Parameters.Add("observacoes", SqlDbType.Text).Value = observacoes;
            sqlCommand.Parameters.Add("tipoLote", SqlDbType.Int).Value = tipo;

            // The selected value is an INT. If it comes back null, GetValueOrDefault returns 0.
            var codLote = (sqlCommand.ExecuteScalar() as Int32?).GetValueOrDefault();

            sqlConexao.Close();

            return codLote;
        }

        /// <summary>
        /// Records a lot's result. When resultadoSelecionado is 1, it also sets each non-suspended
        /// good's sale value to its share of valorTotal, in proportion to its evaluation. Example:
        /// goods evaluated at 100 and 300 with valorTotal 200 give fator 200 / 400 = 0.5, so their
        /// ValorVenda becomes 50 and 150. The lot update and the sale values share one transaction.
        /// </summary>
        public static void LancarResultadoLote(String cnx, DateTime? dataAgendamento, int resultadoSelecionado, decimal? valorTotal, int cod_lote)
        {
            // The goods are read before the write connection opens. This one list gives both the
            // evaluation total and the ids to update.
            var bensPropostos = GetBensNoLote(cnx, cod_lote).ToList();
            decimal fator = 0m;

            // Only result 1 needs a date, a total and a positive evaluation sum. All three are
            // checked before any write, so a lot with no non-suspended goods fails here with
            // nothing changed.
            if (resultadoSelecionado == 1)
            {
                decimal valorTotalAvaliados = bensPropostos.Sum(x => x.ValorAvaliacao);

                if (dataAgendamento == null)
                {
                    throw new ArgumentNullException("Data Agendamento");
                }

                if (valorTotal == null)
                {
                    throw new ArgumentNullException("Valor Total");
                }

                if (valorTotalAvaliados <= 0M)
                {
                    throw new InvalidOperationException("O Valor total dos bens não pode ser zero!");
                }

                // Decimal division keeps the ratio in decimal for the ValorAvaliacao * @fator
                // update.
                fator = valorTotal.Value / valorTotalAvaliados;
            }

            string sqlReceberLance = @"UPDATE HASTAPUBLICALOTE
                              SET 
                                cod_resultado = @cod_resultado,
                                data_finalizacao = {0}

                            WHERE

                                cod_lote = @id";

            string sqlAtualizaHastas = @"UPDATE HASTAPUBLICA
                                  SET 
                                    ValorVenda = ValorAvaliacao * @fator
                                WHERE 
                                    idHastaPublica in ({0}) ";

            SqlConnection sqlConexao = null;
            SqlCommand sqlCommand = null;

            SqlTransaction trans = null;

            try
            {
                sqlConexao = new SqlConnection(cnx);
                sqlConexao.Open();

                sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                trans = sqlConexao.BeginTransaction();
                sqlCommand.Transaction = trans;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = cod_lote;
                sqlCommand.Parameters.Add("@cod_resultado", System.Data.SqlDbType.Int).Value = resultadoSelecionado;


                // When no date is given, the SQL falls back to the server's GETDATE(). Otherwise
                // the date goes in as the @data_finalizacao parameter. Since result 1 requires a
                // date, GETDATE() applies only to other results.
                String strData = null;
                if (dataAgendamento == null)
                {
                    strData = "GETDATE()";
                }
                else
                {
                    strData = "@data_finalizacao";
                    sqlCommand.Parameters.Add("@data_finalizacao", System.Data.SqlDbType.DateTime).Value = dataAgendamento;
                }


                // Only GETDATE() or the parameter name is spliced into {0}. The date value itself
                // never becomes SQL text.
                sqlCommand.CommandText = String.Format(sqlReceberLance, strData);

                sqlCommand.ExecuteNonQuery();

                // A second command on the same connection and transaction carries only @fator, so
                // the lot parameters are not sent with it.
                if (resultadoSelecionado == 1)
                {
                    //atualizar valores
                    sqlCommand = new SqlCommand();

                    sqlCommand.Connection = sqlConexao;


                    sqlCommand.Transaction = trans;
                    sqlCommand.CommandType = CommandType.Text;

                    sqlCommand.Parameters.Add("@fator", System.Data.SqlDbType.Decimal).Value = fator;

                    // The ids of the goods from GetBensNoLote are written into the IN list as
                    // text, for example "idHastaPublica in (21,22)".
                    sqlCommand.CommandText = String.Format(sqlAtualizaHastas, String.Join(",", bensPropostos.Select(x => x.IdHastaPublica.ToString()).ToArray()));

                    sqlCommand.ExecuteNonQuery();

                }

                trans.Commit();

                sqlConexao.Close();
            }
            catch (Exception e)
            {
                // Rollback undoes both updates before the error is rethrown with the database
                // message.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw new Exception("Erro ao alterar o registro! \n" + e.Message.ToString());
            }
            finally
            {
                if (sqlConexao != null && sqlConexao.State == System.Data.ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
            }
        }

        /// <summary>
        /// Lists lots that have neither a scheduled date nor an auctioneer, with the evaluation
        /// total and count of their non-suspended goods. AgendarHastaPublica is the method here
        /// that later fills both columns.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaLoteListaDataTable GetLotesParaLeiloar(String Conexao)
        {
            // A lot whose goods are all suspended gets a NULL evaluation total and a
            // QuantidadeLote of 0.
            string sql = @"SELECT hpl.cod_lote,
							   hpl.data_inclusao,
							   hpl.data_finalizacao,
							   hpl.cod_resultado,
							   hpl.data_agendamento,
							   hpl.data_segundo_agendamento,
							   hpl.data_terceiro_agendamento,
							   ISNULL(hpr.Resultado, 'Sem Resultado') AS Resultado,
							   (
								   SELECT SUM(ISNULL(hp.ValorAvaliacao, 0))
								   FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
								   WHERE  hpbxl.cod_lote = hpl.cod_lote and hp.Sustado = 0
							   ) AS 'ValorAvaliacao',
							   (
								   SELECT COUNT(*)
								 FROM   HastaPublicaBemXLote hpbxl
										  INNER JOIN HastaPublica hp
											   ON  hp.IdHastaPublica = hpbxl.Cod_HastaPublica
								   WHERE  hpbxl.cod_lote = hpl.cod_lote and hp.Sustado = 0
							   ) AS 'QuantidadeLote',
							   hpl2.cod_leiloeiro,
							   oe.Nome_Entidade AS 'Leiloeiro',
							   observacao,
							   hpl.IDTipoLote,
							   hptl.Descricao as 'TipoLote'
						FROM   HastaPublicaLote hpl
							   INNER JOIN HastaPublicaTipoLote hptl
									ON hpl.IDTipoLote = hptl.IDTipoLote
							   LEFT JOIN HastaPublicaResultado hpr
									ON  hpl.Cod_Resultado = hpr.CodResultado
							   LEFT JOIN HastaPublicaLeiloeiro hpl2
									ON  hpl2.cod_leiloeiro = hpl.cod_leiloeiro
							   LEFT JOIN Outras_Entidades oe
									ON  oe.Cod_Entidade = hpl2.entidade_leiloeiro
										--
						WHERE  (hpl.data_agendamento is null and hpl.cod_leiloeiro is null) ";



            var dt = new DataSetHastaPublica.HastaPublicaLoteListaDataTable();

            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection());

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(dt);

            return dt;
        }

        internal static DataSetHastaPublica.HastaPublicaFullDataTable GetHastaPublicaFullFiltrado(int? codigoBem, int? tipoBem, int? Processo, decimal? valor_inicial_avaliacao, decimal? valor_final_avaliacao, decimal? valor_inicial_venda, decimal? valor_final_venda, int? resultado, String cod_lotacao, int? situacao, int? lote, String leiloeiro, bool? sustado, DateTime? data_inicial, DateTime? data_final)
        {

            List<SqlParameter> listSQLParameter = new List<SqlParameter>();

            listSQLParameter.Add(new SqlParameter("@IdHasta", SqlDbType.Int) { Value = codigoBem == null ? DBNull.Value : (object)codigoBem });
            listSQLParameter.Add(new SqlParameter("@tipoDoBem", SqlDbType.Int) { Value = tipoBem == null ? DBNull.Value : (object)tipoBem });
            listSQLParameter.Add(new SqlParameter("@valorInicialVenda", SqlDbType.Money) { Value = valor_inicial_venda == null ? DBNull.Value : (object)valor_inicial_venda });
            listSQLParameter.Add(new SqlParameter("@valorFinalVenda", SqlDbType.Money) { Value = valor_final_venda == null ? DBNull.Value : (object)valor_final_venda });
            listSQLParameter.Add(new SqlParameter("@valorInicialAvaliacao", SqlDbType.Money) { Value = valor_inicial_avaliacao == null ? DBNull.Value : (object)valor_inicial_avaliacao });
            listSQLParameter.Add(new SqlParameter("@valorFinalAvaliacao", SqlDbType.Money) { Value = valor_final_avaliacao == null ? DBNull.Value : (object)valor_final_avaliacao });
            listSQLParameter.Add(new SqlParameter("@processo", SqlDbType.Int) { Value = Processo == null ? DBNull.Value : (object)Processo });
            // A resultado of -1 keeps goods whose result column is NULL. That includes goods in no
            // lot, since their LEFT JOIN to HastaPublicaResultado finds nothing.
            listSQLParameter.Add(new SqlParameter("@resultado", SqlDbType.Int) { Value = resultado == null ? DBNull.Value : (object)resultado });
            listSQLParameter.Add(new SqlParameter("@lotacao", SqlDbType.VarChar) { Value = cod_lotacao == null ? DBNull.Value : (object)cod_lotacao });
            listSQLParameter.Add(new SqlParameter("@situacao", SqlDbType.Int) { Value = situacao == null ? DBNull.Value : (object)situacao });
            listSQLParameter.Add(new SqlParameter("@cod_lote", SqlDbType.Int) { Value = lote == null ? DBNull.Value : (object)lote });
            // The auctioneer name is compared with LIKE, so the caller decides whether to add
            // wildcards such as "%" around the text.
            listSQLParameter.Add(new SqlParameter("@leiloeiro", SqlDbType.VarChar) { Value = leiloeiro == null ? DBNull.Value : (object)leiloeiro });
            listSQLParameter.Add(new SqlParameter("@sustado", SqlDbType.Int) { Value = sustado == null ? DBNull.Value : (object)sustado });
            listSQLParameter.Add(new SqlParameter("@data_inicial", SqlDbType.DateTime) { Value = data_inicial == null ? DBNull.Value : (object)data_inicial });
            listSQLParameter.Add(new SqlParameter("@data_final", SqlDbType.DateTime) { Value = data_final == null ? DBNull.Value : (object)data_final });


            var dt = new DataSetHastaPublica.HastaPublicaFullDataTable();


            // The SQL text comes from GetTransactSQLHastaPublicaFullFiltrado, which is also used
            // by the 13-argument overload through this method.
            string sql = GetTransactSQLHastaPublicaFullFiltrado();

            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection(), listSQLParameter.ToArray());

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(dt);

            return dt;
        }

        /// <summary>
        /// Returns the filter query shared by the full searches. NumeroProcesso is a blank
        /// placeholder column that the 13-argument overload fills from process data after the
        /// query.
        /// </summary>
        internal static String GetTransactSQLHastaPublicaFullFiltrado()
        {
            string sql = @"

                    SELECT IdHastaPublica,
                           h.protocolo,
                           ' ' AS NumeroProcesso,                           
                           h.dataAvaliacao,
                           h.Descricao,                           
                           CONVERT( Numeric(10,2),h.ValorAvaliacao) AS ValorAvaliacao,
                           h.Depositario,
                           h.LocalBem,
                           h.DataInclusao,
                           ISNULL(CONVERT( Numeric(10,2),h.ValorVenda), 0) AS ValorVenda,
                           h.Observacao,
                           h.Situacao,                           
                           h.IDTipoBem,
                           hptb.DescricaoTipoBem,
                           ISNULL(hpr.Resultado,'Sem Resultado') AS Resultado,
                           hpr.CodResultado as cod_resultado,
                           oe.Nome_Entidade AS leiloeiro,
                           hpll.cod_leiloeiro AS cod_leiloeiro,
                           hpll.entidade_leiloeiro AS cod_entidade_leiloeiro,
                           ISNULL(hpl.cod_lote,0) as Cod_Lote,
                           Sustado,
						   h.IDLotacao
                    FROM   HastaPublica h                         
                           INNER JOIN HastaPublicaTipoBem hptb
                                ON  hptb.IDTipoBem = h.IDTipoBem
                           LEFT JOIN HastaPublicaBemxLote hpbl ON hpbl.Cod_HastaPublica = h.IdHastaPublica
                           LEFT JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
                           LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado 
                           LEFT JOIN HastaPublicaLeiloeiro hpll ON hpl.cod_leiloeiro = hpll.cod_leiloeiro
                           LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpll.entidade_leiloeiro
                    WHERE  
                    (@IdHasta is NULL OR IdHastaPublica = @IdHasta) AND
                    (@tipoDoBem is NULL OR h.IDTipoBem = @tipoDoBem ) AND
                    (@valorInicialVenda is NULL OR @valorInicialVenda <= h.ValorVenda ) AND
                    (@valorFinalVenda is NULL OR @valorFinalVenda >= h.ValorVenda ) AND
                    (@valorInicialAvaliacao is NULL OR @valorInicialAvaliacao <= h.ValorAvaliacao) AND
                    (@valorFinalAvaliacao is NULL OR @valorFinalAvaliacao >= h.ValorAvaliacao) AND                                  
                    (@resultado is NULL OR ( @resultado = -1 AND hpr.CodResultado is NULL ) OR (@resultado = hpr.CodResultado) ) AND
                    (@lotacao is NULL or h.IDLotacao = @lotacao ) AND
                    (@situacao is NULL or h.Situacao = @situacao ) AND
                    (@cod_lote is NULL or  hpl.cod_lote = @cod_lote) AND
                    (@leiloeiro is NULL or oe.Nome_Entidade LIKE @leiloeiro ) AND
                    (@sustado is NULL or h.Sustado = @sustado ) AND
                    (@data_inicial is NULL or  h.DataInclusao >= @data_inicial ) AND
                    (@data_final is NULL or  h.DataInclusao <= @data_final ) 


";
            return sql;
        }

        /// <summary>
        /// Runs the search without date bounds, then adds to each row the lotação name and process
        /// numbers found through BizApolo lookups.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaFullDataTable GetHastaPublicaFullFiltrado(int? codigoBem, int? tipoBem, int? Processo, decimal? valor_inicial_avaliacao, decimal? valor_final_avaliacao, decimal? valor_inicial_venda, decimal? valor_final_venda, int? resultado, String cod_lotacao, int? situacao, int? lote, String leiloeiro, bool? sustado)
        {

            var hasta = GetHastaPublicaFullFiltrado(codigoBem, tipoBem, Processo, valor_inicial_avaliacao, valor_final_avaliacao, valor_inicial_venda, valor_final_venda, resultado, cod_lotacao, situacao, lote, leiloeiro, sustado, null, null);


      
            // Each distinct IDLotacao is requested only once.
            var orgaosJulgadores = BizApolo.GetLotacoesByCodigo(hasta.GroupBy(x => x.IDLotacao).Select(x=>x.Key));

            // Processes are requested by (protocolo, IDLotacao) pairs, because a protocol number
            // is matched together with its lotação below.
            var processos = BizApolo.GetProcessosByProtocolo(hasta.Select(x => new KeyValuePair<int, String>(x.protocolo, x.IDLotacao)));

            foreach (DataSetHastaPublica.HastaPublicaFullRow row in hasta)
            {
                var orgao = orgaosJulgadores.FirstOrDefault(x => x.Cod_lotacao == row.IDLotacao);

                if (orgao != null)
                {
                    row.Lotacao = orgao.Lotacao;
                }

                // Each row scans both lookup results with FirstOrDefault, so the cost grows with
                // rows times lookups. Rows with no match keep the values from the query.
                var processo = processos.FirstOrDefault(x => x.Protocolo == row.protocolo && x.Cod_lotacao == row.IDLotacao);

                if (processo != null)
                {
                    row.numeroUnico = processo.NumeroUnico;
                    // NumeroProcesso shows the unified number when the process has one, and falls
                    // back to the process's own number otherwise.
                    if (processo.IsNumeroUnicoNull())
                    {
                        row.NumeroProcesso = processo.NumeroProcesso;
                    }
                    else
                    {
                        row.NumeroProcesso = processo.NumeroUnico;
                    }
                }
            }

            return hasta;
        }

        /// <summary>
        /// Marks one good as suspended (Sustado = 1) and returns true when a row changed. Suspended
        /// goods drop out of the lot totals in GetLotesFiltrado and GetLotesParaLeiloar, and out of
        /// GetBensNoLote and GetHastaPublicaByFinalizar.
        /// </summary>
        internal static bool SustarBem(int idHasta)
        {
            var conn = ApoloApp.GetConnection();

            string sql = @"update 
                            HastaPublica 
                    set     
                         Sustado = 1
                    where
                            IdHastaPublica = @idHasta";
            SqlConnection sqlConexao = new SqlConnection(conn);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@idHasta", System.Data.SqlDbType.Int).Value = idHasta;

                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();

                return Convert.ToBoolean((linhasAfetadas));
            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao sustar o bem! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns all auctioneers through the adapter's GetLeiloeiros.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaLeiloeiroDataTable GetLeiloeiros()
        {
            using (var table = new HastaPublicaLeiloeiroTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(table, ApoloApp.GetConnection(), 100);

                return table.GetLeiloeiros();
            }
        }

        /// <summary>
        /// Returns the auctioneers of one lot type through GetLeiloeirosByTipo.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaLeiloeiroDataTable GetLeiloeiros(int tipoLote)
        {
            using (var table = new HastaPublicaLeiloeiroTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(table, ApoloApp.GetConnection(), 100);

                return table.GetLeiloeirosByTipo(tipoLote);
            }
        }

        /// <summary>
        /// Inserts one HastaPublicaControle row for the action, stamped with the server's
        /// GETDATE(). Optional values left null are written as SQL NULL literals.
        /// </summary>
        internal static void GerarAcaoControle( EnumHastaPublicaControleAcao enumHastaPublicaControleAcao,
            int? cod_lote = null, decimal? valor_lance = null, String descricao = null, int? numero_parcelas = null,
            decimal? valor_incremento = null, decimal? valor_parcela = null)
        {
            string sql = @"INSERT INTO HastaPublicaControle
            (
            	
	            cod_acao,
	            cod_lote,
	            valor_lance,
	            descricao,
	            data_hora_acao,
	            numero_parcelas,
	            valor_incremento,
	            valor_parcela
            )
            VALUES
            (
                @cod_acao,
	            {0},
	            {1},
	            {2},
	            GETDATE(),
	            {3},
	            {4},
	            {5}
            )";


            // Each placeholder starts as the text "null" and is replaced by a parameter name only
            // when that parameter is also added, so the SQL text and the parameter list stay in
            // step. Example: with only cod_lote 4 given, {0} becomes "@cod_lote" bound to 4, while
            // {1} stays the literal null.
            string p_cod_lote = "null";
            string valLance = "null";
            string desc = "null";
            string numParc = "null";
            string valInc = "null";
            string valParc = "null";
          
            SqlConnection sqlConexao = null;
            SqlCommand sqlCommand = null;

            try
            {
                sqlConexao = new SqlConnection(ApoloApp.GetConnection());

                sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.Parameters.Add("@cod_acao", System.Data.SqlDbType.Int).Value = (int)enumHastaPublicaControleAcao;

                if (cod_lote != null)
                {
                    p_cod_lote = "@cod_lote";
                    sqlCommand.Parameters.Add("@cod_lote", System.Data.SqlDbType.Int).Value = cod_lote;
                }

                if (valor_lance != null)
                {
                    valLance = "@valor_lance";
                    sqlCommand.Parameters.Add("@valor_lance", System.Data.SqlDbType.Money).Value = valor_lance;
                }

                if (!String.IsNullOrEmpty(desc))
                {
                    desc = "@descricao";
                    sqlCommand.Parameters.Add("@descricao", System.Data.SqlDbType.Text).Value = descricao??"";
                }

                if (numero_parcelas != null)
                {
                    numParc = "@numero_parcelas";
                    sqlCommand.Parameters.Add("@numero_parcelas", System.Data.SqlDbType.Int).Value = numero_parcelas;
                }


                if (valor_incremento != null)
                {
                    valInc = "@valor_incremento";
                    sqlCommand.Parameters.Add("@valor_incremento", System.Data.SqlDbType.Money).Value = valor_incremento;
                }


                if (valor_parcela != null)
                {
                    valParc = "@valor_parcela";
                    sqlCommand.Parameters.Add("@valor_parcela", System.Data.SqlDbType.Money).Value = valor_parcela;
                }

                // The connection is opened only after the command text is complete.
                sqlCommand.CommandText = string.Format(sql, p_cod_lote,valLance , desc,numParc,valInc,valParc);
                sqlConexao.Open();

                sqlCommand.ExecuteNonQuery();

            }
            catch (Exception)
            {
                throw new Exception();
            }
            finally
            {
                if (sqlConexao != null)
                {
                    if (sqlConexao.State == ConnectionState.Open)
                    {
                        sqlConexao.Close();
                    }
                    sqlConexao.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets Situacao for every good linked to lot cod_lote in one UPDATE. A subquery on
        /// HastaPublicaBemXLote selects the goods, so no ids travel from the client.
        /// </summary>
        internal static void AtualizarSituacaoBensLote(int cod_lote, int situacao)
        {
            var conn = ApoloApp.GetConnection();

            string sql = @"update 
                            HastaPublica 
                    set     
                         Situacao = @situacao
                    where
                            IdHastaPublica in (SELECT cod_hastapublica FROM HastaPublicaBemXLote Where cod_lote = @cod_lote)";
            SqlConnection sqlConexao = new SqlConnection(conn);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@cod_lote", System.Data.SqlDbType.Int).Value = cod_lote;

                sqlCommand.Parameters.Add("@situacao", System.Data.SqlDbType.Int).Value = situacao;


                sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();

            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao iniciar o lote! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Stores the winning bidder's code on lot cod_lote. An unknown lot changes nothing and
        /// raises no error.
        /// </summary>
        public static void AssociarArrematanteAoLote(int cod_lote, int cod_arrematante)
        {
            var conn = ApoloApp.GetConnection();

            string sql = @"update 
                            HastaPublicaLote
                    set     
                         cod_arrematante = @cod_arrematante
                    where
                            cod_lote = @cod_lote";
            SqlConnection sqlConexao = new SqlConnection(conn);

            try
            {
                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConexao;

                sqlCommand.CommandText = sql;

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Parameters.Add("@cod_lote", System.Data.SqlDbType.Int).Value = cod_lote;

                sqlCommand.Parameters.Add("@cod_arrematante", System.Data.SqlDbType.Int).Value = cod_arrematante;


                sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();

            }
            catch (Exception e)
            {
                if (sqlConexao.State == ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao associar arrematante ao lote! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the depreciation values of good id keyed by round number, such as {1: 80, 2:
        /// 60}. A good with none gives an empty dictionary.
        /// </summary>
        internal static Dictionary<int, decimal> getDepreciacoes(int id)
        {
            string sql = "SELECT ordem_hasta, valor FROM HASTAPUBLICADEPRECIACAO WHERE cod_hastaPublica = @id";
            Dictionary<int, decimal> depreciacoes = new Dictionary<int, decimal>();


            SqlConnection sqlConexao = new SqlConnection(ApoloApp.GetConnection());
            try
            {

                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Connection = sqlConexao;
                sqlCommand.CommandText = sql;
                sqlCommand.Parameters.Add("@id", SqlDbType.Int).Value = id;

                SqlDataReader rs = sqlCommand.ExecuteReader();

                while (rs.Read())
                {
                    // A NULL round or value reads as 0. A repeated round number makes
                    // Dictionary.Add throw, and the catch rethrows that as the wrapped exception.
                    depreciacoes.Add((rs["ordem_hasta"] as Int32?).GetValueOrDefault(), (rs["valor"] as Decimal?).GetValueOrDefault());
                }
                sqlConexao.Close();
            }
            catch (Exception e)
            {
                if (sqlConexao.State == System.Data.ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao buscar depreciações do bem! \n" + e.Message.ToString());
            }

            return depreciacoes;

        }

        /// <summary>
        /// Returns the lot types through GetTiposLote.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaTipoLoteDataTable getTiposLote()
        {
            using (var table = new HastaPublicaTipoLoteTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(table, ApoloApp.GetConnection(), 100);

                return table.GetTiposLote();
            }
        }

        /// <summary>
        /// Returns full rows for every good linked to any of the given lots. An empty sequence
        /// returns an empty table without running a query.
        /// </summary>
        internal static DataSetHastaPublica.HastaPublicaFullDataTable GetHastaPublicaFullPorLotes(IEnumerable<int> lotes)
        {
            if (lotes.Count() <= 0)
            {
                return new DataSetHastaPublica.HastaPublicaFullDataTable();
            }

            String sql = @"
			SELECT IdHastaPublica,
                           h.protocolo,
                           ' ' AS NumeroProcesso,                           
                           h.dataAvaliacao,
                           h.Descricao,                           
                           CONVERT( Numeric(10,2),h.ValorAvaliacao) AS ValorAvaliacao,
                           h.Depositario,
                           h.LocalBem,
                           h.DataInclusao,
                           ISNULL(CONVERT( Numeric(10,2),h.ValorVenda), 0) AS ValorVenda,
                           h.Observacao,
                           h.Situacao,                           
                           h.IDTipoBem,
                           hptb.DescricaoTipoBem,
                           ISNULL(hpr.Resultado,'Sem Resultado') AS Resultado,
                           hpr.CodResultado as cod_resultado,
                           oe.Nome_Entidade AS leiloeiro,
                           hpll.cod_leiloeiro AS cod_leiloeiro,
                           hpll.entidade_leiloeiro AS cod_entidade_leiloeiro,
                           ISNULL(hpl.cod_lote,0) as Cod_Lote,
                           Sustado,
						   h.IDLotacao
                    FROM   HastaPublica h                         
                           INNER JOIN HastaPublicaTipoBem hptb
                                ON  hptb.IDTipoBem = h.IDTipoBem
                           LEFT JOIN HastaPublicaBemxLote hpbl ON hpbl.Cod_HastaPublica = h.IdHastaPublica
                           LEFT JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
                           LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado 
                           LEFT JOIN HastaPublicaLeiloeiro hpll ON hpl.cod_leiloeiro = hpll.cod_leiloeiro
                           LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpll.entidade_leiloeiro
                    WHERE  

							hpbl.cod_lote in ({0})";

            // The lot codes go into the IN list as text, so [2, 5] gives "hpbl.cod_lote in (2,5)".
            sql = string.Format(sql, String.Join(",", lotes.Select(x => x.ToString()).ToArray()));

            var dt = new DataSetHastaPublica.HastaPublicaFullDataTable();

            string cmd = GetTransactSQLHastaPublicaFullFiltrado();

            DataAccessHelper.FillDataByTransactSQL(dt, sql, ApoloApp.GetConnection());

            DataSetHastaPublica ds = new DataSetHastaPublica();

            ds.Merge(dt);

            return dt;
        }

        internal static DataSetHastaPublica.Outras_EntidadesDataTable GetEntidades(string nome, int? tipoUsuario, bool? ativo)
        {
            using (var table = new  Outras_EntidadesTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(table, ApoloApp.GetConnection(), 100);

                // The adapter takes tipoUsuario, nome and ativo in that order, not in this
                // method's parameter order.
                return table.GetEntidadesFullFiltrado(tipoUsuario, nome, ativo);
                
            }
        }

        /// <summary>
        /// Sets Ativo on one Outras_Entidades row, true as 1 and false as 0. AjustarLeiloeiros only
        /// picks entities with Ativo = 1.
        /// </summary>
        internal static void AlterarEstadoEntidade(int id, bool ativar)
        {
            string sql = "update Outras_Entidades set Ativo = @ativo where cod_entidade = @id";
            Dictionary<int, decimal> depreciacoes = new Dictionary<int, decimal>();


            SqlConnection sqlConexao = new SqlConnection(ApoloApp.GetConnection());
            try
            {

                sqlConexao.Open();

                SqlCommand sqlCommand = new SqlCommand();

                sqlCommand.CommandType = CommandType.Text;

                sqlCommand.Connection = sqlConexao;
                sqlCommand.CommandText = sql;
                sqlCommand.Parameters.Add("@id", SqlDbType.Int).Value = id;
                sqlCommand.Parameters.Add("@ativo", SqlDbType.Int).Value = ativar;

                sqlCommand.ExecuteNonQuery();

                sqlConexao.Close();
            }
            catch (Exception e)
            {
                if (sqlConexao.State == System.Data.ConnectionState.Open)
                {
                    sqlConexao.Close();
                }
                throw new Exception("Erro ao buscar depreciações do bem! \n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the entity whose code is codigoEntidade, or null when the adapter finds none.
        /// This method sets the connection through DataAccessHelper with a timeout argument of
        /// 1000.
        /// </summary>
        internal static DataSetHastaPublica.Outras_EntidadesRow GetEntidadesById(int codigoEntidade)
        {
             using (var table = new Outras_EntidadesTableAdapter())
            {
                DataAccessHelper.SetConnectionStringInTableAdapterWithTimeOut(table, ApoloApp.GetConnection(), 1000);

                return table.GetEntidadeById(codigoEntidade).FirstOrDefault();
                
            }
        }
    }

}
