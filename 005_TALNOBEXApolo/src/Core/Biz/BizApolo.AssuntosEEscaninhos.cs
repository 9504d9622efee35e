/*
 * Reads and updates court data: units ("lotações") and the users assigned to them, subject and
 * folder ("escaninho") counts for processes, inspections, entity and user lookups, and
 * pending-document totals per unit. The methods use three access styles: LINQ to SQL data
 * contexts, typed table adapters, and hand-built SqlCommand text. A few methods take a connection
 * string as a parameter; the rest call ApoloApp.GetConnection on each call. The two dictionary
 * builders always put a key-0 "all" entry first, ahead of the database rows. Rol de culpados
 * situation descriptions are loaded into the shared static Situacoes table once and reused
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Data;
using System.Windows.Forms;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo;
using System.Web;
using TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        /// <param name="codigoUsuario">Código do usuário</param>
        /// <returns>Retorna lotação a qual o usuário pertence</returns>
        public static List<LotacaoX> GetLotacoesByUsuario(string cnx, int codigoUsuario)
        {
            // The context is built without a connection and pointed at cnx before any query runs,
            // so every table below uses the caller's database.
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = cnx;
            
            Table<UsuarioxLotacoes> tb_usuarioxlotacoes = db.UsuarioxLotacoes;
            Table<Lotacao> tb_lotacoes = db.Lotacaos;

            // LINQ to SQL turns this chain into a single inner join with a WHERE clause, so units
            // with no row in Lotacao are dropped from the result.
            var result = tb_usuarioxlotacoes.Join // INNER JOIN SQL
            (
                tb_lotacoes, u => u.Cod_lotacao, l => l.Cod_lotacao, (u, l) => new { u, l }

            ).Where // WHERE SQL
            (
                ul => ul.u.Cod_usuario == codigoUsuario

            ).Select // SELECT SQL
            (
                ul => new LotacaoX
                {
                    CodLotacao = ul.u.Cod_lotacao,
                    CodTipoLotacao = ul.l.Cod_tipo_lotacao,
                    Cod_tipo_usuario = (int)ul.u.Cod_Tipo_usuario,
                    UsarPermissoesd = ul.u.Usar_Permissoes_de,
                    Lotacao = ul.l.Lotacao1,
                    Cod_escrivao = ul.l.Cod_escrivao
                }
            ).ToList();
           
            // ToList runs the query here, while the context still holds its connection string.
            return result;
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the caller enumerates it, and every new
        /// enumeration repeats the per-unit lookups.
        /// </summary>
        public static IEnumerable<string> GetLotacoesByTipoAndLotacao(string cnx, int[] tipoLotacao, List<string> listaLotacoes)
        {
            foreach (var lotacao in listaLotacoes)
            {
                // Each unit costs one database lookup, and only the first matching row is checked.
                Lotacao tipo = new LotacaoBiz().GetLotacao(cnx, lotacao).FirstOrDefault();

                // A unit is yielded once for each matching entry in tipoLotacao. With tipoLotacao
                // {3, 3} and a type-3 unit, that unit comes back twice.
                foreach (var t in tipoLotacao)
                {
                    if (t == tipo.Cod_tipo_lotacao)
                    {
                        yield return lotacao;
                    }
                }
            }
        }

        #region Atualização Situação Rol de culpados

        internal static string getSituacaoRolCulpado(string cnx, int chaveSituacao)
        {
            // The cache is loaded once, on the first call. After that, cnx is ignored and later
            // calls read the same rows, even if they pass a different connection.
            if (Situacoes == null)
            {
                using (var ta = new Rol_culpados_situacaoTableAdapter())
                {
                    // The table adapter's command timeout is set to 100 together with the
                    // connection string.
                    ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(ta, cnx, 100);
                    Situacoes = ta.GetRolCulpadosSituacao();
                }
            }

            // The filter runs over the in-memory cached table, not against the database.
            var query = Situacoes.Where(x => x.chave_situacao == chaveSituacao);
            // An unknown key gives an empty string rather than an exception. The filter is
            // evaluated twice, once by Count and once by First.
            return (query.Count() > 0 ? query.First().descricao : string.Empty);
        }

        internal static int alterarSituacaoRolCulpados(int chaveRol, int situacao)
        {
            // Both values are ints, so they are written straight into the SQL text.
            String sqlTexto = String.Format("update Rol_culpados set situacao = {0} where chave_rol = {1}", situacao, chaveRol);
            // The connection comes from ApoloApp.GetConnection, not from a parameter.
            SqlConnection con = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                con.Open();
                SqlCommand command = new SqlCommand { Connection = con, CommandText = sqlTexto, CommandType = CommandType.Text };
                // Returns the number of rows changed: 0 when no row has chaveRol, 1 for a single
                // match.
                int linha = command.ExecuteNonQuery();
                con.Close();

                return linha;
            }
            catch (Exception exe)
            {
                // The connection is closed before the wrapping exception is thrown, so a failed
                // update does not leave it open.
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }

                // Only the original message text is carried over. The original exception is not
                // attached as an inner exception.
                throw new Exception("Erro ao alterar a situação no cadastro rol de culpados! \n" + exe.Message.ToString()); 
            }
        }

        #endregion

        public static DataSetCRUDApolo.OutrasEntidadesDataTable GetEntidadeByMatricula(string conexao, int matricula)
        {
            StringBuilder sqlTexto = new StringBuilder();

            // Tabela (Outras_Entidades)
            sqlTexto.AppendFormat("SELECT * FROM Outras_Entidades WHERE (Matricula = {0})",matricula);
            
            DataSetCRUDApolo.OutrasEntidadesDataTable retorno = new DataSetCRUDApolo.OutrasEntidadesDataTable();
            try
            {
                // On failure the error is shown in a message box and the table is still returned,
                // empty or partly filled, so callers cannot tell a failure from "no entity".
                DataAccessHelper.FillDataByTransactSQL(retorno, sqlTexto.ToString(), ApoloApp.GetConnection(), new SqlParameter[] { });
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Retorna lista de usuário à partir da matrícula recebida
        /// </summary>
        internal static DataSetCRUDApolo.UsuariosDataTable GetUsuarioByMatricula(int matricula)
        {
            using (DataSetCRUDApolo.UsuariosDataTable res = new DataSetCRUDApolo.UsuariosDataTable())
            {
                // IsNull replaces a missing user type with 0 and a missing process type with 3, so
                // those columns never come back null. WITH(nolock) reads without waiting on other
                // transactions' locks.
                string queryTexto = string.Format(
                    @"SELECT IsNull(Cod_Tipo_usuario,0) as Cod_Tipo_usuario, Cod_comarca, Cod_usuario, Cpf, Nome_usuario, 
                               Usar_Permissoes_de, IsNull(Cod_tipo_feito, 3) as Cod_tipo_feito, Matricula FROM Usuarios WITH(nolock) WHERE(Matricula = {0})",
                    matricula);

                DataAccessHelper.FillDataByTransactSQL(res, queryTexto, ApoloApp.GetConnection(), new SqlParameter[] { } );
                return res;
            }
        }

        internal static void AlterarEstadoUsuario(string cnx, int codigo, bool ativar)
        {
            // Unlike the hand-built commands above, both values are sent as typed parameters.
            // ativar maps to the Bit column Ativo.
            const string texto =
            @"
                                UPDATE Usuarios
                                SET	
	                                Ativo = @ativo

                                WHERE Cod_usuario = @id ";

            var conn = new SqlConnection(cnx);
            conn.Open();
            var command = new SqlCommand { Connection = conn, CommandType = CommandType.Text, CommandText = texto };

            command.Parameters.Add("@ativo", System.Data.SqlDbType.Bit).Value = ativar;
            command.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = codigo;

            // The affected row count is discarded, so an unknown codigo passes silently.
            command.ExecuteNonQuery();
            conn.Close();
        }

        internal static DataSetCRUDApolo.ProcessoDataTable GetProcessoByNumeroUnico(int? numero, int? digito, int? ano, int? localidade)
        {
            // OriginalConnection is invoked if it is set. Otherwise the GetConnection method group
            // is invoked, so either way the string comes from calling a delegate.
            String connection = (ApoloApp.OriginalConnection ?? ApoloApp.GetConnection)();
            using (var ta = new ProcessoTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(ta, connection, 100);
                // The nullable parts of the number are passed through unchanged to the adapter
                // query.
                return ta.GetProcessosByNumeroUnico(numero, digito, ano, localidade);
            }
        }

        internal static DataSetCRUDApolo.OutrasEntidadesDataTable GetArrematante(string cpf)
        {
            String connection = ApoloApp.GetConnection();
            using (var ta = new OutrasEntidadesTableAdapter())
            {
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(ta, connection, 100);
                // The lookup is by CPF, through the adapter's GetArrematante query.
                return ta.GetArrematante(cpf);
            }
        }

        public static Dictionary<int, string> GetAssuntos(string codLotacao, int tipoFeito, bool emAndamento, bool assuntoPrincipal, bool contarDistBaixa, bool ListarArquivProv)
        {
            StringBuilder sqlTexto = new StringBuilder();
            // count(*) is selected for grouping, but the reader below never reads qtde.
            sqlTexto.Append("Select ac.seq_assunto, ac.desc_assunto, count(*) as qtde from Assuntos_CNJ_Processo ap ");
            sqlTexto.Append("inner join Processo p on p.Protocolo = ap.Protocolo inner join Assuntos_CNJ ac on ap.Seq_assunto = ac.Seq_assunto ");
            sqlTexto.Append("inner join Grupos_de_Processo gp on p.Cod_grupo_processo = gp.Cod_grupo_processo ");
            sqlTexto.Append("inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao ");
            // "where 1 = 1" lets every optional filter below start with "and", whichever ones are
            // applied.
            sqlTexto.Append(" where 1 = 1 ");

            // "0" means every unit: the filter is left out, while the @codLotacao parameter is
            // still added and simply goes unused.
            if (codLotacao != "0")
            {
                sqlTexto.Append(" and p.Cod_lotacao=@codLotacao ");
            }

            // Both -1 and 0 mean no process-type filter. Any other value is formatted into the
            // text as an int.
            if (tipoFeito != -1 && tipoFeito != 0)
            {
                sqlTexto.AppendFormat(" and p.Cod_tipo_feito = {0} ", tipoFeito);
            }

            if (emAndamento)
            {
                sqlTexto.Append(" and p.Data_encerramento is null ");
            }

            if (assuntoPrincipal)
            {
                sqlTexto.Append(" and ap.Assunto_principal = 1 ");
            }

            if (contarDistBaixa)
            {
                sqlTexto.Append(" and gp.Contar_dist_baixa = 1 ");
            }

            // Processes whose last status code is 80 are left out unless ListarArquivProv is true.
            if (!ListarArquivProv)
            {
                sqlTexto.Append(" and p.Cod_ult_tipo_and_ab_bx <> 80 ");
            }

            sqlTexto.Append("group by ac.seq_assunto, ac.desc_assunto order by desc_assunto");

            SqlConnection conn = new SqlConnection();
            SqlCommand command = new SqlCommand();

            Dictionary<int, string> escaninhos;
            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                command.Connection = conn;
                command.CommandText = sqlTexto.ToString();
                // A null codLotacao is sent as DBNull. That only matters when the filter was
                // added, and with "p.Cod_lotacao = NULL" it matches no rows.
                command.Parameters.Add("@codLotacao", SqlDbType.VarChar).Value = (object)codLotacao ?? DBNull.Value;

                conn.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    escaninhos = new Dictionary<int, string>();

                    int codEscaninho = 0;
                    string escaninho = "Todos os Assuntos";

                    // Key 0 is added before any row, so a row whose seq_assunto is null (read as
                    // 0) hits the same key, and Dictionary.Add throws an ArgumentException.
                    escaninhos.Add(codEscaninho, escaninho);

                    while (reader.Read())
                    {
                        codEscaninho = (reader["seq_assunto"] as int?) ?? 0;
                        // Concatenating with "" turns a null description into an empty string.
                        escaninho = reader["desc_assunto"] as string + "";
                        // The query groups by both code and description, so the same code with two
                        // descriptions gives two rows, and the second Add throws on the duplicate
                        // key.
                        escaninhos.Add(codEscaninho, escaninho);
                    }
                }
            }
            catch (Exception exe)
            {
                throw exe;
            }
            finally
            {
                // Runs on success and on failure, closing the connection if it is open and then
                // disposing it.
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }
            return escaninhos;
        }

        public static Dictionary<int, string> GetEscaninho(string codLotacao, int tipoFeito, bool emAndamento, bool contarDistBaixa, bool ListarArquivProv)
        {
            StringBuilder sqlTexto = new StringBuilder();
            sqlTexto.Append("Select e.Cod_escaninho, e.Escaninho, count(*) as qtde from Escaninho e ");
            sqlTexto.Append("inner join Processo p on p.Cod_escaninho = e.Cod_escaninho ");
            sqlTexto.Append("inner join Grupos_de_Processo gp on p.Cod_grupo_processo = gp.Cod_grupo_processo ");
            sqlTexto.Append("inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao ");
            // Unlike GetAssuntos, the unit filter is always applied, and "0" gets no special
            // meaning here.
            sqlTexto.Append("where p.Cod_lotacao=@codLotacao ");
            // Only 0 skips the type filter. -1 is applied literally as "Cod_tipo_feito = -1".
            if (tipoFeito != 0)
            {
                sqlTexto.AppendFormat("and p.Cod_tipo_feito = {0} ", tipoFeito);
            }

            if (emAndamento)
            {
                sqlTexto.Append(" and p.Data_encerramento is null ");
            }

            if (contarDistBaixa)
            {
                sqlTexto.Append(" and gp.Contar_dist_baixa = 1 ");
            }

            if (!ListarArquivProv)
            {
                sqlTexto.Append(" and p.Cod_ult_tipo_and_ab_bx <> 80 ");
            }

            sqlTexto.Append("group by e.Cod_escaninho, e.Escaninho order by Escaninho");

            SqlConnection conn = new SqlConnection();
            SqlCommand command = new SqlCommand();

            Dictionary<int, string> escaninhos;
            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                command.Connection = conn;
                command.CommandText = sqlTexto.ToString();
                // A null codLotacao is sent as an empty string, which matches only processes
                // stored with an empty unit code.
                command.Parameters.Add("@codLotacao", SqlDbType.VarChar).Value = (object)codLotacao ?? string.Empty;

                conn.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    escaninhos = new Dictionary<int, string>();

                    int codEscaninho = 0;
                    string escaninho = "Todos os Escaninhos";

                    escaninhos.Add(codEscaninho, escaninho);

                    while (reader.Read())
                    {
                        codEscaninho = (reader["Cod_Escaninho"] as int?) ?? 0;
                        escaninho = reader["Escaninho"] as string + "";
                        escaninhos.Add(codEscaninho, escaninho);
                    }
                }
            }
            catch (Exception exe)
            {
                throw exe;
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }
            return escaninhos;
        }

        public static List<Escaninhos> GetEscaninhosJulgamento(string codLotacao)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            // The distinct CTE lists each folder once, however many judgement rows its processes
            // have. Filtering is on the process's Cod_destinatario, not on Cod_lotacao.
            string qry =
                @";with esc as 
                                         (
                                            Select distinct Cod_escaninho from Processo p
                                                inner join ProcessoJulgamento j on p.Protocolo = j.Protocolo
                                            where p.Cod_destinatario = {0}
                                         )
                                         Select esc.Cod_escaninho, Escaninho, e.Ordem from esc
                                            inner join Escaninho e on e.Cod_escaninho = esc.Cod_escaninho
                                            order by Escaninho";

            // ExecuteQuery sends {0} as a SQL parameter and maps each result column by name onto
            // Escaninhos properties.
            return db.ExecuteQuery<Escaninhos>(qry, codLotacao ?? string.Empty).ToList();
        }

        public static List<Escaninhos> GetEscaninho(List<int> escaninhos)
        {
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // Contains becomes a SQL IN list. An empty list returns an empty result, and
                // ToList runs before the context is disposed.
                return db.Escaninhos.Where(escaninho => escaninhos.Contains(escaninho.Cod_escaninho)).ToList();
            }
        }

        public static Escaninhos GetEscaninho(int codEscaninho)
        {
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // Returns null when no folder has that code.
                return db.Escaninhos.Where(escaninho => escaninho.Cod_escaninho == codEscaninho).FirstOrDefault();
            }
        }

        public static Correicao GetCorreicao(string codLotacao)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();

            var correicoes = db.Correicaos;

            // Returns the earliest inspection by Data_inicio, or null when the unit has none.
            return correicoes.Where(a => a.Cod_lotacao == codLotacao).OrderBy(c => c.Data_inicio).FirstOrDefault();
        }

        /// <summary>
        /// Correições das lotações unificadas com a informada (secretaria unificada), a mais
        /// antiga primeiro, como em GetCorreicao.
        /// </summary>
        public static List<Correicao> GetCorreicaoUnificada(string codLotacao)
        {
            // The list is turned into an array first so that Contains below becomes a SQL IN list.
            string[] lotacoes = GetListaLotacoesUnificadas(codLotacao).ToArray();

            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();

            return db.Correicaos.Where(a => lotacoes.Contains(a.Cod_lotacao)).OrderBy(c => c.Data_inicio).ToList();
        }

        /// <summary>
        /// A lotação informada e as lotações cuja secretaria unificada é ela.
        /// </summary>
        public static IEnumerable<string> GetListaLotacoesUnificadas(string codLotacao)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();

            // Finds the units whose CodSecretariaUnificada points at codLotacao.
            List<string> lotacoes = db.Lotacaos.Where(x => x.CodSecretariaUnificada == codLotacao).Select(x => x.Cod_lotacao).ToList();
            // The requested unit is placed first unless it already appears. For unit A with B and
            // C unified into it, the result is [A, B, C]; for a unit with none, it is [A].
            if (!lotacoes.Contains(codLotacao))
                lotacoes.Insert(0, codLotacao);

            // Returned as an already-filled list, so enumerating it again does not query again.
            return lotacoes;
        }

        public static Lotacao GetLotacao(string codLotacao)
        {
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // Returns null when the code does not exist.
                return db.Lotacaos.Where(x => x.Cod_lotacao == codLotacao).FirstOrDefault();
            }
        }

        /// <summary>
        /// Lotações ativas cujo código ou nome contém o texto, para a busca de destinatário.
        /// </summary>
        public static List<TALNOBEX.Apolo.Model.ParteExpedicao> GetPesquisaLotacao(string texto)
        {
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // LINQ to SQL turns Contains into a LIKE '%texto%' match on both code and name.
                // The name also fills NomeParte.
                return db.Lotacaos.Where(x => x.Ativa == true && (x.Cod_lotacao.Contains(texto) || x.Lotacao1.Contains(texto)))
                    .OrderBy(x => x.Lotacao1)
                    .Select(x => new TALNOBEX.Apolo.Model.ParteExpedicao
                    {
                        CodLotacao = x.Cod_lotacao,
                        Lotacao = x.Lotacao1,
                        NomeParte = x.Lotacao1
                    }).ToList();
            }
        }

        public static List<Lotacao> GetLotacoes()
        {
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // The two Where calls combine with AND, so the result has only units that are both
                // local and active.
                return db.Lotacaos.Where(x => x.Local).Where(x => x.Ativa == true).ToList();
            }
        }
        /// <summary>
        /// Retorna lotações pendente do destinatário logado
        /// </summary>
        public static List<DocumentosPendentePorLotacao> GetLotacoes(string lotacaoProtocolo)
        {
            // @lotacaoDistribuidor gets the code of a type-3 unit other than the caller's. If
            // there are several, the query has no ORDER BY, so which one it gets is not fixed. If
            // there are none, it stays null. @arquivadaDestinatario is always 1, so the archived
            // branch below is always considered. LotacaoDestino uses the document's own
            // Localizacao when it names a unit. Otherwise it uses the distributor unit for
            // protocol type 1. For status group 20 to 30, it uses the process destinatário or the
            // cargo origin, and stays null when Tipo_Destinatario is null or 0. In every other
            // case it uses the process unit. Units outside the listed types or not local are never
            // counted.
            string texto = @"declare @lotacaoDistribuidor varchar(8)
                            declare @lotacaoProtocolo varchar(8) = {0}
                            declare @arquivadaDestinatario bit = 1

                            select @lotacaoDistribuidor = Cod_lotacao from Lotacao ld
                                where ld.Cod_tipo_lotacao = 3 and Cod_lotacao <> @lotacaoProtocolo

                            ;with ativas as 
                            (
	                            Select Cod_Comarca, Cod_lotacao, Lotacao, Cod_tipo_lotacao, Ativa from Lotacao l 
	                               where Cod_tipo_lotacao in (1, 3, 7, 11, 12, 14, 10) and Local = 1 
                            )
                            ,doc as 
                            (
                                Select d.Id_documento, 
                                 (case when l2.Cod_lotacao is not null then l2.Cod_lotacao else
		                                        (case when tp.tipo = 1 then @lotacaoDistribuidor
						                              when @arquivadaDestinatario = 1 and IsNull(ta.Cod_grupo_andamento,0) between 20 and 30 then 
						                              (case when p.Tipo_Destinatario = 1 then p.Cod_Destinatario 
						                                    when p.Tipo_Destinatario > 1 then c.Origem end) 
				                                    else p.Cod_lotacao end) end) as LotacaoDestino
		                            from Documentos d 
                                inner join Tipo_de_protocolo tp on tp.Cod_tipo_protocolo = d.Cod_tipo_protocolo
	                            left join Processo p on p.Protocolo = d.Protocolo_vinculado
                                left join Cargas c on c.Seq_Carga = p.Seq_Carga
                                left join Lotacao l with (nolock) on p.Cod_lotacao = l.Cod_lotacao
                                left join Lotacao l1 with (nolock) on p.Cod_Destinatario = l1.Cod_lotacao
                                left join Lotacao l2 with (nolock) on d.Localizacao = l2.Cod_lotacao
	                            left join Tipo_de_andamento ta on ta.Cod_tipo_andamento = p.Cod_ult_tipo_and_ab_bx
                                where Cod_situacao = 3 and 
	                                    Autenticidade = 8 and 
		                                ISnULL(d.Seq_carga,0) = IsNull(d.Seq_carga2,0) and 
		                                (d.Cod_destinatario is null or d.Cod_destinatario = @lotacaoProtocolo)
                            )
                            ,agrupamento as 
                            (
	                            Select LotacaoDestino, count(*) as qtde from doc
	                               group by LotacaoDestino
                            )
                            ,lot as
                            (
	                            Select Cod_Comarca, Cod_lotacao, Lotacao, ativa,
		                            IsNull((select qtde from agrupamento ag where ag.LotacaoDestino = a.Cod_lotacao), 0) as  qtde from ativas a
                            )
                            Select Cod_Comarca, Cod_lotacao, Lotacao + ' => ' + Cast(qtde as varchar) as Lotacao, ativa, qtde from lot where ativa = 1 or qtde > 0
                            order by Lotacao";
            // The final select keeps active units, plus inactive ones that still have pending
            // documents. The count is appended to the name, so a unit with 5 documents shows as
            // "name => 5", and sorting is by that combined text.
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // {0} is sent as the @lotacaoProtocolo parameter value, with null replaced by an
                // empty string. Rows map by column name onto DocumentosPendentePorLotacao.
                return db.ExecuteQuery<DocumentosPendentePorLotacao>(texto, lotacaoProtocolo ?? string.Empty).ToList();
            }
        }

    }
}
