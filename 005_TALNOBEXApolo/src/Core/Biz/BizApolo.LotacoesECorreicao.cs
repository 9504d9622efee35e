/*
 * Reads and writes the lotação, correição, correição-user, book sequence, Log_geral, processo and
 * Parte data of this partial class. It uses three routes: raw SqlConnection/SqlCommand queries,
 * LINQ to SQL through SQLMandadosDataContext, and typed DataSet adapters or
 * DataAccessHelper.FillDataByTransactSQL. Each call opens its own connection or context, mostly
 * from ApoloApp.GetConnection(), so no connection or tracked entity is shared between methods. The
 * insert-or-update methods look a row up in one context and insert through a Table from a Get*
 * method with its own context. They report failures in an alert box and return 0 instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {

        /// <summary>
        /// Retorna as lotações disponiveis por codtipodlotacao
        /// </summary>
        /// <param name="cod_tipo_lotacao"></param>
        public static Dictionary<String, String> GetLotacao(int[] cod_tipo_lotacao)
        {

            // Turns the codes into a comma list for the IN clause, e.g. {1, 10, 21} becomes
            // "1,10,21"; an empty array leaves "in ()", which the server rejects when the reader
            // executes.
            String vQtxt = string.Join(",", cod_tipo_lotacao.ToList().Select(x => x.ToString()).ToArray());
            

            // The first UNION branch adds one synthetic row, key '0' and text 'Todas as Lotações',
            // read TOP 1 from PARAMETROS so it appears once whenever PARAMETROS has a row; ORDER
            // BY Lotacao sorts the whole union, so that row is placed alphabetically among the
            // real ones, and UNION drops duplicate rows.
            string select = "SELECT TOP 1 '0' AS COD_LOTACAO,'Todas as Lotações' AS Lotacao FROM PARAMETROS UNION " +
                           " SELECT Lotacao.Cod_lotacao, Lotacao.Lotacao FROM Lotacao WHERE Lotacao.Ativa = 1 and " +
                               " Lotacao.Local=1 and cod_tipo_lotacao in (" + vQtxt + ") order by Lotacao";

            // Created before the try so the finally block can close and dispose it whether or not
            // the query fails.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            Dictionary<String, String> data = new Dictionary<String, String>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = conn;
                cmd.CommandText = select;

                // open 
                conn.Open();

                // The union takes its column names from the first branch (COD_LOTACAO), and the
                // SqlDataReader name lookup falls back to a case-insensitive match, so
                // reader["Cod_lotacao"] still finds that column.
                using (var reader = cmd.ExecuteReader())
                {
                    string lCodLotacao = "";
                    string lLotacao = "";

                    while (reader.Read())
                    {
                        // The as cast yields null for a DBNull or non-string value; a null key
                        // makes Dictionary.Add throw, and so does a code that repeats.
                        lCodLotacao = reader["Cod_lotacao"] as string;
                        lLotacao = reader["Lotacao"] as string;

                        data.Add(lCodLotacao, lLotacao);

                    }
                }
            }
            catch (System.Exception ex)
            {

               // Rethrows to the caller; the finally block still closes the connection first.
               throw ex;
            }
            finally
            {
                // Close is only needed when Open succeeded; Dispose runs in both cases.
                if (conn != null)
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                }

            }

            return data;
        }     


        /// <summary>
        /// Same query and reading loop as the array overload, but filters on a single
        /// cod_tipo_lotacao with an equality test instead of an IN list.
        /// </summary>
        public static Dictionary<String, String> GetLotacao(int cod_tipo_lotacao)
        {
            string vCodLotacao = cod_tipo_lotacao.ToString();

            string select = "SELECT TOP 1 '0' AS COD_LOTACAO,'Todas as Lotações' AS Lotacao FROM PARAMETROS UNION " +
                           " SELECT Lotacao.Cod_lotacao, Lotacao.Lotacao FROM Lotacao WHERE Lotacao.Ativa = 1 and " +
                               " Lotacao.Local=1 and cod_tipo_lotacao=" + vCodLotacao + " order by Lotacao";

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            Dictionary<String, String> data = new Dictionary<String, String>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = conn;
                cmd.CommandText = select;

                // open 
                conn.Open();

                using (var reader = cmd.ExecuteReader())
                {
                    string lCodLotacao = "";
                    string lLotacao = "";

                    while (reader.Read())
                    {
                        lCodLotacao = reader["Cod_lotacao"] as string;
                        lLotacao = reader["Lotacao"] as string;

                        data.Add(lCodLotacao, lLotacao);
                        
                    }
                }
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                }

            }

            return data;
        }

        /// <summary>
        /// Same query and reading loop again, with a fixed list of tipo codes written into the SQL.
        /// </summary>
        public static Dictionary<String, String> GetLotacao()
        {

            string select = "SELECT TOP 1 '0' AS COD_LOTACAO,'Todas as Lotações' AS Lotacao FROM PARAMETROS UNION " +
                           " SELECT Lotacao.Cod_lotacao, Lotacao.Lotacao FROM Lotacao WHERE Lotacao.Ativa = 1 and " +
                               " Lotacao.Local=1 and cod_tipo_lotacao in (1, 10, 11,12, 13, 14, 21) order by Lotacao";

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            Dictionary<String, String> data = new Dictionary<String, String>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = conn;
                cmd.CommandText = select;

                // open 
                conn.Open();

                using (var reader = cmd.ExecuteReader())
                {
                    string lCodLotacao = "";
                    string lLotacao = "";

                    while (reader.Read())
                    {
                        lCodLotacao = reader["Cod_lotacao"] as string;
                        lLotacao = reader["Lotacao"] as string;

                        data.Add(lCodLotacao, lLotacao);
                       
                    }
                }
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                }

            }

            return data;
        }

        /// <summary>
        /// Adiciona uma nova correicao
        /// </summary>
        public static int InsertOrUpdateCorreicao(int numeroCorreicao,String Portaria,DateTime dataInicio, DateTime? dataFim,String codLotacao, 
                                         String codLotacaoCarga, Int16 tipoCorreicao)
        {
            // The lookup runs in its own context so that, on the update branch, the found entity
            // stays tracked and SubmitChanges on this same context writes its changes.
            var dbCorreicao = new SQLMandadosDataContext();
            dbCorreicao.Connection.ConnectionString = ApoloApp.GetConnection();
            Correicao nCorreicao = dbCorreicao.GetTable<Correicao>().Where(c => c.Numero_correicao == numeroCorreicao).FirstOrDefault();
            int vID = 0;

            // No row with this number means insert; numeroCorreicao itself is never copied into
            // the new row.
            if (nCorreicao == null)
            {

                try
                {
                    // Inserts go through a second context from GetCorreicao, so the submit must
                    // use that table's Context, not dbCorreicao.
                    Table<Correicao> sCorreicao = GetCorreicao();
                    Correicao pCorreicao = new Correicao();
                    pCorreicao.Portaria = Portaria;
                    pCorreicao.Data_inicio = dataInicio;
                    pCorreicao.Cod_lotacao = codLotacao;
                    pCorreicao.Cod_lotacao_carga = codLotacaoCarga;
                    pCorreicao.Data_fim = dataFim;
                    pCorreicao.TipoCorreicao = tipoCorreicao;

                    sCorreicao.InsertOnSubmit(pCorreicao);
                    sCorreicao.Context.SubmitChanges();
                    // Read after SubmitChanges, so the returned number is whatever the mapping
                    // left in Numero_correicao once the row was saved.
                    vID = pCorreicao.Numero_correicao;
                    
                }
                catch (Exception Ex)
                {
                    // Errors are shown to the user and swallowed; the method then returns 0, which
                    // callers must treat as failure.
                    WindowHelper.Alert(Ex.Message, "Atenção");
                }
            }
            else
            {
                
                try
                {
                    // Taken before the submit, so a failed update still returns the existing
                    // number even though nothing was saved.
                    vID = nCorreicao.Numero_correicao;
                    nCorreicao.Portaria = Portaria;
                    nCorreicao.Data_inicio = dataInicio;
                    nCorreicao.Data_fim = dataFim;
                    nCorreicao.TipoCorreicao = tipoCorreicao;
                    nCorreicao.Cod_lotacao_carga = codLotacaoCarga;
                    nCorreicao.Cod_lotacao = codLotacao;

                    dbCorreicao.SubmitChanges();
                    
                }
                catch (Exception Ex)
                {
                    WindowHelper.Alert(Ex.Message, "Atenção");
                }
            }

            return vID;

        }

        /// <summary>
        /// Each call builds a fresh context, so changes made through the returned table are saved
        /// only by calling SubmitChanges on that table's Context.
        /// </summary>
        public static Table<TALNOBEX.Apolo.Core.Data.Correicao> GetCorreicao()
        {
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            return db.GetTable<TALNOBEX.Apolo.Core.Data.Correicao>();
        }

        //Retorna a tabela Usuario_correicao 
        public static Table<TALNOBEX.Apolo.Core.Data.CorreicaoxUsuario> GetUsuariosCorreicaoTable()
        {
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            return db.GetTable<TALNOBEX.Apolo.Core.Data.CorreicaoxUsuario>();
        }

        public static Table<TALNOBEX.Apolo.Core.Data.Sequencias_dos_livros> GetSequenciaLivros()
        {
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            return db.GetTable<TALNOBEX.Apolo.Core.Data.Sequencias_dos_livros>();
        }

        //Retorna a tabela Log_geral 
        public static Table<TALNOBEX.Apolo.Core.Data.Log_geral> GetLogGeral()
        {
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            return db.GetTable<TALNOBEX.Apolo.Core.Data.Log_geral>();
        }

        /// <summary>
        /// Adiciona uma nova alteração na tabela Log_Geral
        /// </summary>
        public static int InsertLogGeral(int codAlteracao, DateTime Data, DateTime Hora, int codUsuario, string Alteracao, string Chave)
        {
            // The row is inserted through the table returned by GetLogGeral, which carries its own
            // context.
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            int vID = 0;
           
            
                try
                {
                    Table<Log_geral> log = GetLogGeral();
                    Log_geral nlog = new Log_geral();
                    nlog.Cod_alteracao = codAlteracao;
                    // Only the date part is kept: a value at 14:30 on some day is stored as
                    // midnight of that day, while Hora keeps the full value passed in.
                    nlog.Data = Data.Date;
                    nlog.Hora = Hora;
                    nlog.Cod_usuario = codUsuario;
                    nlog.Alteracao = Alteracao;
                    nlog.Chave = Chave;

                    log.InsertOnSubmit(nlog);
                    log.Context.SubmitChanges();
                    // Seq_log is read after the submit; the method returns 0 when the insert fails
                    // and the alert is shown.
                    vID = nlog.Seq_log ;
                }
                catch (Exception Ex)
                {
                    WindowHelper.Alert(Ex.Message, "Atenção");
                }
            

            return vID;

        }

        /// <summary>
        /// Issues the next number for a book: the row is matched on lotação, Ano, Cod_Tipo_Feito
        /// and Cod_grupo_processo equal to NumeroLivro. A new row starts at 1 and returns 1. An
        /// existing row is raised by one and returns the new value, e.g. Ultimo_numero 41 becomes
        /// 42 and 42 is returned.
        /// </summary>
        public static int InsertOrUpdateSequenciasLivros(String codLotacao, int Ano, int NumeroLivro, int TipoFeito)
        {
            var dbsequencia = new SQLMandadosDataContext();
            dbsequencia.Connection.ConnectionString = ApoloApp.GetConnection();
            Sequencias_dos_livros nsequencia = dbsequencia.GetTable<Sequencias_dos_livros>().Where(sl => sl.Cod_lotacao == codLotacao && sl.Ano == Ano && sl.Cod_Tipo_Feito == TipoFeito && sl.Cod_grupo_processo == NumeroLivro).FirstOrDefault();
            int vID = 0;

            if (nsequencia == null)
            {

                try
                {
                    Table<Sequencias_dos_livros> sequencias = GetSequenciaLivros();
                    Sequencias_dos_livros nsequencias = new Sequencias_dos_livros();
                    nsequencias.Numero_livro =  NumeroLivro;
                    nsequencias.Cod_lotacao = codLotacao;
                    nsequencias.Ano = Ano;
                    nsequencias.Ultimo_numero = 1 ;
                    nsequencias.Cod_Tipo_Feito = TipoFeito;
                    // NumeroLivro is stored twice, as Numero_livro and, narrowed to short, as
                    // Cod_grupo_processo, the column the lookup above matches on.
                    nsequencias.Cod_grupo_processo = (short)NumeroLivro;

                    sequencias.InsertOnSubmit(nsequencias);
                    sequencias.Context.SubmitChanges();
                    vID = 1 ;

                }
                catch (Exception Ex)
                {
                    WindowHelper.Alert(Ex.Message, "Atenção");
                }
            }
            else
            {

                try
                {
                    // A null Ultimo_numero makes .Value throw before vID changes, so the catch
                    // alerts and 0 is returned; if instead SubmitChanges fails, the incremented
                    // value is returned although it was not saved.
                    vID = nsequencia.Ultimo_numero.Value + 1 ; //incrementa o numero do processo
                    nsequencia.Ultimo_numero = vID;
                    
                    dbsequencia.SubmitChanges();

                }
                catch (Exception Ex)
                {
                    WindowHelper.Alert(Ex.Message, "Atenção");
                }
            }

            return vID;

        }

        //Carrega os processos por escaninho
        public static List<TALNOBEX.Apolo.Core.Biz.ListaProcessosPorEscaninho> GetProcessoPorEscaninho(List<int> Escaninhos, string codLotacao, bool contarDistBaixa, bool ArquivoProvisorio, bool emAndamento, int tipoFeito, DateTime dataInicial, DateTime dataFinal)
        {
            // Escaninho codes become a literal IN list, e.g. [3, 7] gives "3,7"; an empty list
            // leaves "in ()".
            String vQtxt1 = string.Join(",", Escaninhos.ToList().Select(x => x.ToString()).ToArray());
            
            // string.Format puts ApoloApp.CodTipoLotacao into {0} and the escaninho list into {1},
            // while the doubled {{0}} survives as {0}, which ExecuteQuery binds to codLotacao as a
            // parameter. ROW_NUMBER numbers each process's history rows from the latest
            // DataTrocaEscaninho down, so r = 1 keeps one row per protocol: its latest change, or
            // a null change when the left join finds no history.
            var vSQL = string.Format(@"declare @codtipolotacao int
                        set @codtipolotacao = {0}

                        ;with consulta as
                        (
	                        Select p.Protocolo, p.NumeroUnico, cc.desc_classe as Desc_classe, p.Data_Distribuicao, p.Cod_Escaninho, Escaninho, Data_encerramento, sub_escaninho as Sub_escaninho, DataTrocaEscaninho, 
	                        (case when p.Virtual = 1 then 'Sim' else 'Não' end) as Virtual,
	                        ROW_NUMBER() OVER (PARTITION by p.Protocolo order by ht.Protocolo, ht.DataTrocaEscaninho desc) as r
	                            from Processo p
	                        inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao
	                        left join HistoricoTrocaEscaninho ht on ht.Protocolo = p.Protocolo
	                        inner join Escaninho e on e.Cod_escaninho = p.Cod_escaninho
	                        inner join Tipo_de_processo tp on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
	                        inner join Grupos_de_processo gp on gp.Cod_grupo_processo = p.Cod_grupo_processo
	                        inner join Classes_cnj cc on cc.seq_classe = tp.Seq_classe_cnj
	                        where p.Cod_escaninho in ({1}) and p.Tipo_Destinatario = 1 and 
		                            p.Cod_Destinatario = {{0}} and 
		                            (p.Data_encerramento is null  or p.IdProcedimentoEspecializado = 7 or @codtipolotacao = 14 or @codtipolotacao = 3)and 
		                            (p.Seq_carga = p.Seq_carga2 or Virtual = 1) and
		                            p.Cod_ult_tipo_and_ab_bx <> 602
                        )
                        Select Protocolo, NumeroUnico, Desc_classe, Data_Distribuicao, Cod_Escaninho, Escaninho, Data_encerramento, Sub_escaninho, DataTrocaEscaninho as DataTroca, Virtual from consulta
                        where r = 1
                        order by Protocolo", ApoloApp.CodTipoLotacao, vQtxt1);
            
            // ToList runs inside the using block because the query only executes when enumerated,
            // and the context is disposed when the block ends.
            using (var db = new SQLMandadosDataContext(ApoloApp.GetConnection()))
            {
                // A null codLotacao is bound as an empty string for the Cod_Destinatario
                // comparison.
                return db.ExecuteQuery<ListaProcessosPorEscaninho>(vSQL, codLotacao ?? string.Empty).ToList();
            }
        }


        /// <summary>
        /// Alterar Escaninho do processo informado
        /// </summary>
        public static void AlterarEscaninhoProcesso(int processo, int cod_usuario, int escaninho, string subescaninho)
        {
            // Values go in as SqlCommand parameters, and the row is picked by Protocolo alone.
            string vsql = @"update processo set 
                                 Cod_escaninho = @codEscaninho, 
                                 sub_escaninho = @subEscaninho
                                where Protocolo = @protocolo
                            ";

            System.Data.SqlClient.SqlConnection conn;
            conn = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection());

            //Open connection
            conn.Open();

            // 1. instantiate a new command
            var cmd = new System.Data.SqlClient.SqlCommand
            {
                Connection = conn,
                CommandType = System.Data.CommandType.Text,
                CommandText = vsql
            };

            // SqlClient binds parameters by name, so their order need not match their order in the
            // SQL text.
            cmd.Parameters.Add("@codEscaninho", System.Data.SqlDbType.Int).Value = escaninho;
            cmd.Parameters.Add("@protocolo", System.Data.SqlDbType.Int).Value = processo;
            cmd.Parameters.Add("@subEscaninho", System.Data.SqlDbType.VarChar).Value = subescaninho;

            //execute non query command
            cmd.ExecuteNonQuery();
            //close connection
            conn.Close();
        }

        /// <summary>
        /// Runs any non-query SQL text on a new connection. Every exception is caught; it is shown
        /// only when vResposta is true and is otherwise dropped silently, so callers cannot tell
        /// whether the statement ran.
        /// </summary>
        public static void ExecuteSql(string aSql, bool vResposta = false)
        {
            try
            {
                System.Data.SqlClient.SqlConnection conn;
                conn = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection());

                //Open connection
                conn.Open();

                // 1. instantiate a new command
                var cmd = new System.Data.SqlClient.SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = aSql
                };

                //execute non query command
                cmd.ExecuteNonQuery();
                //close connection
                conn.Close();

            }
            catch (Exception Ex)
            {
                if (vResposta)
                    WindowHelper.Alert(Ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Uses the connection string passed in rather than ApoloApp's, and passes 100 as the
        /// timeout value to the helper before filling.
        /// </summary>
        internal static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.EscaninhoDataTable GetEscaninhoxAndamento(string conexao, int codAndamento)
        {
            TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EscaninhoTableAdapter adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EscaninhoTableAdapter();
            TALNOBEX.Apolo.Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, conexao, 100);
            return adapter.GetEscaninhoxAndamento(codAndamento);
        }

        /// <summary>
        /// An empty sequence returns an empty table without touching the database; note that
        /// Count() and the Select below each enumerate lotacoes once.
        /// </summary>
        internal static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.LotacaoDataTable GetLotacoesByCodigo(IEnumerable<string> lotacoes)
        {
            if (lotacoes.Count() <= 0)
            {
                return new TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.LotacaoDataTable();
            }

            string vsql = "SELECT  Cod_lotacao, Lotacao, Local, Cod_tipo_feito, Cod_Lotacao_Prod, Juizado, CentralPracaLeilao,Cod_lotacao_peg FROM    dbo.Lotacao where cod_lotacao in ({0})";
            // Each code becomes its own parameter, null as empty string, e.g. ["A","B"] gives
            // @lotacao0 and @lotacao1 and the clause "in (@lotacao0,@lotacao1)".
            System.Data.SqlClient.SqlParameter[] parametros = lotacoes.Select((x, i) => new System.Data.SqlClient.SqlParameter("@lotacao" + i, x ?? string.Empty)).ToArray();
            string _lotacoes = string.Join(",", parametros.Select(x => x.ParameterName).ToArray());       
            vsql = string.Format(vsql, _lotacoes);

            TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.LotacaoDataTable table = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.LotacaoDataTable();

            // Runs against ApoloApp.OriginalConnection(), not GetConnection().
            Apolo.Data.DataAccessHelper.FillDataByTransactSQL(table, vsql, ApoloApp.OriginalConnection(), parametros);
            
            return table;
        }

        /// <summary>
        /// Fetches processes by pairs of protocol number and lotação code. The inner join to
        /// andamento on chave_ult_and drops any process without a matching last andamento. The
        /// subquery takes the latest change into the current escaninho, or null. NumeroProcesso is
        /// built as Ano_Processo/Numero_Processo-Item.
        /// </summary>
        internal static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.ProcessoDataTable GetProcessosByProtocolo(IEnumerable<KeyValuePair<int, string>> codigosProcesso)
        {
            // An empty input returns an empty table, so the WHERE clause is never left as a bare
            // "where (".
            if ( codigosProcesso.Count() <= 0 )
            {
                return new TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.ProcessoDataTable();
            }
            
            var vsql = @"SELECT          p.Protocolo, p.Cod_lotacao, p.cod_tipo_feito, CAST(p.Ano_Processo AS VARCHAR) + '/' + CAST(p.Numero_Processo AS VARCHAR) + '-' + CAST(p.Item AS VARCHAR) 
                AS NumeroProcesso, p.Data_protocolo, p.Data_Distribuicao, p.NumeroUnico, tp.Tipo_processo, data_encerramento, a.data_andamento, a.cod_tipo_andamento, ta.tipo_andamento, cod_destinatario,
                ac.seq_assunto, ac.desc_assunto, Numero_inquerito, e.Escaninho, p.Cod_escaninho,
                (Select top 1 DataTrocaEscaninho from HistoricoTrocaEscaninho  where Protocolo = p.Protocolo and Cod_Escaninho = p.Cod_escaninho
                      order by DataTrocaEscaninho desc) as DataTrocaEscaninho
                    FROM dbo.Processo AS p INNER JOIN
                         dbo.Tipo_de_Processo AS tp ON p.Cod_tipo_processo = tp.Cod_tipo_processo AND p.Cod_tipo_feito = tp.Cod_tipo_feito
                inner join andamento a on a.chave_ocorrencia = p.chave_ult_and
                inner join tipo_de_andamento ta on a.cod_tipo_andamento = ta.cod_tipo_andamento
                left join Escaninho e on p.Cod_escaninho = e.Cod_escaninho
                left join assuntos_cnj_processo ap on ap.protocolo = p.protocolo and assunto_principal = 1
                left join assuntos_cnj ac on ac.seq_assunto = ap.seq_assunto" + 
                " where (";

            // Each distinct lotação becomes one parameter; null maps to empty string here and in
            // IndexOf below, so both land on the same parameter.
            List<string> lotacoesProcesso = codigosProcesso.Select(x => x.Value ?? string.Empty).Distinct().ToList();
            System.Data.SqlClient.SqlParameter[] parametros = lotacoesProcesso.Select((x, i) => new System.Data.SqlClient.SqlParameter("@lotacao" + i, x)).ToArray();

            // Builds one OR term per pair, with the integer protocol written in directly and the
            // lotação as a parameter. For (10,"A"), (11,"B"), (12,"A") the distinct list is
            // ["A","B"], giving "(p.protocolo = 10 and p.Cod_lotacao = @lotacao0) or (p.protocolo
            // = 11 and p.Cod_lotacao = @lotacao1) or (p.protocolo = 12 and p.Cod_lotacao =
            // @lotacao0)".
            vsql += string.Join(") or (", codigosProcesso.Select(x => "p.protocolo = " + x.Key.ToString() + " and p.Cod_lotacao = @lotacao" + lotacoesProcesso.IndexOf(x.Value ?? string.Empty).ToString()).ToArray());            
            
            // Closes the parenthesis opened by "where (" in the base query.
            vsql += ")";


            TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.ProcessoDataTable table = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.ProcessoDataTable();

            Apolo.Data.DataAccessHelper.FillDataByTransactSQL(table, vsql, ApoloApp.OriginalConnection(), parametros);
            
            return table;
        }

        /// <summary>
        /// The returned DataTable holds its rows on its own, so it stays usable after the using
        /// block disposes the adapter.
        /// </summary>
        internal static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.OutrasEntidadesDataTable GetEntidadeById(int CodigoEntidade)
        {
            using (var adpter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.OutrasEntidadesTableAdapter())
            {
                TALNOBEX.Apolo.Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adpter, ApoloApp.GetConnection(), 100);
                return adpter.GetEntidades(CodigoEntidade);
            }
        }


        /// <summary>
        /// Fills through the same adapter call and arguments as GetEntidadeById.
        /// </summary>
        internal static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.OutrasEntidadesDataTable GetEntidadeFiltrado(int CodigoEntidade)
        {
            using (var adpter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.OutrasEntidadesTableAdapter())
            {
                TALNOBEX.Apolo.Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adpter, ApoloApp.GetConnection(), 100);
                return adpter.GetEntidades(CodigoEntidade);
            }
        }

        //Retorna a lista de usuarios referente a correição informada
        public static List<TALNOBEX.Apolo.Core.Data.CorreicaoxUsuario> GetUsuariosCorreicao(int numeroCorreicao)
        {
            // Where and OrderBy are translated into one SQL query, run when ToList is called.
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<CorreicaoxUsuario> sCorreicaoxUsuario = db.GetTable<CorreicaoxUsuario>();
            return sCorreicaoxUsuario.OrderBy(CorreicaoxUsuario => CorreicaoxUsuario.cod_usuario).Where(CorreicaoxUsuario => CorreicaoxUsuario.numero_correicao == numeroCorreicao).ToList();

        }

        //retorna todas as correicoes em aberto usadas somente para efeito de usuarios de correição...
        public static List<TALNOBEX.Apolo.Core.Data.Correicao> GetCorreicaoEmAberto(String codLotacao)
        {
            // Open means Data_fim is null; once EncerraCorreicao sets that date, the correição
            // drops out of this list.
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Correicao> sCorreicao = db.GetTable<Correicao>();
            return sCorreicao.OrderBy(Correicao => Correicao.Numero_correicao).Where(Correicao => Correicao.Cod_lotacao == codLotacao && !Correicao.Data_fim.HasValue).ToList();

        }

        //Adiciona ou Altera um usuário na correicao
        public static int InsertOrUpdateUsuarioCorreicao(int codUsuario, int numeroCorreicao, String Matricula, String nomeUsuario, String Senha)
        {
            // The match is on cod_usuario alone across all correições, so an existing user is
            // moved to numeroCorreicao by the update branch below.
            var dbCorreicaoUsuario = new SQLMandadosDataContext();
            dbCorreicaoUsuario.Connection.ConnectionString = ApoloApp.GetConnection();
            CorreicaoxUsuario nCorreicaoU = dbCorreicaoUsuario.GetTable<CorreicaoxUsuario>().Where(c => c.cod_usuario == codUsuario).FirstOrDefault();
            int vID = 0;


            if (nCorreicaoU == null)
            {

                try
                {
                    // Inserts go through another context; cod_usuario is never set here and is
                    // read back after SubmitChanges.
                    Table<CorreicaoxUsuario> sCorreicao = GetUsuariosCorreicaoTable();
                    CorreicaoxUsuario sCorreicaoU = new CorreicaoxUsuario();
                    sCorreicaoU.numero_correicao = numeroCorreicao;
                    sCorreicaoU.matricula = Matricula;
                    sCorreicaoU.nome_usuario = nomeUsuario;
                    sCorreicaoU.senha = Senha;
                    sCorreicao.InsertOnSubmit(sCorreicaoU);
                    sCorreicao.Context.SubmitChanges();
                    vID = sCorreicaoU.cod_usuario;


                }
                catch (Exception Ex)
                {
                    WindowHelper.Alert(Ex.Message,"Atenção");
                }
            }
            else
            {

                try
                {
                    // Taken before the submit, so a failed update still returns the existing code.
                    vID = nCorreicaoU.cod_usuario;
                    nCorreicaoU.matricula = Matricula;
                    nCorreicaoU.nome_usuario = nomeUsuario;
                    nCorreicaoU.senha = Senha;
                    nCorreicaoU.numero_correicao = numeroCorreicao;

                    dbCorreicaoUsuario.SubmitChanges();

                }
                catch (Exception Ex)
                {
                    WindowHelper.Alert(Ex.Message,"Atenção");
                }
            }

            return vID;

        }

        /// <summary>
        /// Sets Data_fim to the local clock time and returns how many rows were updated, 0 when no
        /// correição has that number.
        /// </summary>
        public static int EncerraCorreicao(int IDCorreicao)
        {

            //Opem a connection and execute the query
            string query = "update Correicao set Data_fim = @dataFim where numero_correicao = @IDCorreicao";

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = query,
                    CommandType = CommandType.Text
                };

                cmd.Parameters.Add("@dataFim", SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@IDCorreicao", SqlDbType.Int).Value = IDCorreicao;
                int _findAndDeleteRowCount = cmd.ExecuteNonQuery();

                conn.Close();
                return _findAndDeleteRowCount;
            }
            catch (Exception e)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                // Callers receive a plain Exception whose message is the Portuguese prefix
                // followed by the original message, so catch blocks for SqlException will not see
                // it.
                throw new Exception("Erro ao finalizar a correição! \n" + e.Message.ToString());
            }
        }

        //Retorna a lista de dados da parte 
        public static List<TALNOBEX.Apolo.Core.Data.Parte> GetDadosDaParte(String cpfCgc)
        {
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<TALNOBEX.Apolo.Core.Data.Parte> sParte = db.GetTable<TALNOBEX.Apolo.Core.Data.Parte>();
            // Exact match on Cpf_cgc, so the text must be formatted the same way as in the table.
            return sParte.Where(Parte => Parte.Cpf_cgc == cpfCgc).ToList();

        }
        //Retorna a lista de dados da parte
        public static List<TALNOBEX.Apolo.Core.Data.Parte> GetDadosDaParte(int codigoParte)
        {
            var db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<TALNOBEX.Apolo.Core.Data.Parte> sParte = db.GetTable<TALNOBEX.Apolo.Core.Data.Parte>();
            // Returns a list even though it filters on a single Cod_parte: empty when no row
            // matches.
            return sParte.Where(Parte => Parte.Cod_parte == codigoParte).ToList();

        }

    }

}
