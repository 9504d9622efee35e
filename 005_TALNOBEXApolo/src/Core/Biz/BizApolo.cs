/*
 * Static data-access helpers for court process records, each run as its own unit of work. Each
 * method that queries the database builds its own SQLMandadosDataContext or SqlConnection, mostly
 * from ApoloApp.GetConnection() and for the staging reads from the ConexaoAraputanga setting, then
 * issues LINQ to SQL queries or raw T-SQL batches against tables such as Processo, Andamento,
 * Cargas and Documentos_anexados. The user, comarca and lotação codes written into new rows come
 * from ApoloApp. Failures are handled per method: some show a message box and return 0, one raises
 * an alert, one swallows every exception, and the rest let the exception reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using TALNOBEX.Apolo.Lib.Helper;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.IO;
using System.Transactions;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        private static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.Rol_culpados_situacaoDataTable Situacoes = null;
        private static SQLMandadosDataContext dataContext = null;
         
        public static int? InserirSequenciaDoLivro(string codLotacao, int tipoFeito, int codigoGrupoProcesso, int ano)
        {
            SqlConnection con = new SqlConnection(ApoloApp.GetConnection());

            var cmd = new StringBuilder();
            int numero_registro = 0;


            // SET NOCOUNT ON stops the update and insert from sending row-count messages ahead of
            // the closing SELECT. That SELECT reads through the parametros table, so it yields one
            // row per parametros row, and the reader below takes only the first.
            cmd.Append(@"set nocount on
                                       declare
                                            @numero_registro int,
	                                        @codlotacao varchar(8),
	                                        @codtipofeito int,
	                                        @cod_grupo_processo int,
                                            @ano int

		                                    set @codlotacao = @pCodLotacao
		                                    set @codtipofeito = @pCodTipoFeito
		                                    set @ano = @pAno
		                                    set @cod_grupo_processo = @pCodGrupoProcesso

		                                    set @numero_registro = 1
		
		                                    Update	sequencias_dos_livros
		
		                                    set		@numero_registro = ISNULL(sequencias_dos_livros.ultimo_numero,0)+1,
				                                    ULTIMO_NUMERO    = ISNULL(ULTIMO_NUMERO,0)+1
		                                    where	cod_lotacao = @codlotacao and		
                                                    cod_tipo_feito = @codtipofeito and		
                                                    ano = @ano and		
                                                    cod_grupo_processo = @cod_grupo_processo
		
		                                    if (@numero_registro = 1) begin
		
			                                    insert into sequencias_dos_livros (cod_lotacao, cod_tipo_feito, cod_grupo_processo, ano, ultimo_numero)
			                                    values(@codlotacao, @codtipofeito, @cod_grupo_processo, @ano,@numero_registro)

		                                    end
	
		                                    select @numero_registro as Ultimo_registro from parametros"); ;

            try
            {
                con.Open();
                SqlCommand cmd2 = new SqlCommand();
                cmd2.CommandText = cmd.ToString();
                cmd2.Connection = con;
                // A null codLotacao goes to the server as DBNull. With the parameter size at 8, a
                // longer string is cut to 8 characters when it is sent.
                cmd2.Parameters.Add("@pCodLotacao", SqlDbType.VarChar, 8).Value = (object)codLotacao ?? DBNull.Value;
                cmd2.Parameters.Add("@pCodTipoFeito", SqlDbType.Int).Value = tipoFeito;
                cmd2.Parameters.Add("@pAno", SqlDbType.Int).Value = ano;
                cmd2.Parameters.Add("@pCodGrupoProcesso", SqlDbType.Int).Value = codigoGrupoProcesso;
                using (SqlDataReader dr = cmd2.ExecuteReader())
                {
                    // If the SELECT returns no row, Read returns false and the indexer below
                    // throws, so the catch block returns 0.
                    dr.Read();
                    // The as int? cast yields null for DBNull or a non-int column, and
                    // GetValueOrDefault turns that into 0.
                    numero_registro = (dr["Ultimo_registro"] as int?).GetValueOrDefault();
                }


                con.Close();
                return numero_registro;
            }
            catch (Exception er)
            {
                // The connection is closed before the blocking message box so it is not held open
                // while the dialog waits.
                if (con.State == ConnectionState.Open) con.Close();
                MessageBox.Show(er.Message);

                return 0;
            }



        }

        /// <summary>
        /// Deletes the Escaninho row with this code through a direct command. The id is an int, so
        /// the formatted text holds only digits, and no other table is touched here.
        /// </summary>
        public static void EscluirEscaninho(int idEscaninhoSelecionado)
        {
            var connectionString = ApoloApp.GetConnection();
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;
          
            dataContext.ExecuteCommand(string.Format("delete from Escaninho where Cod_escaninho={0}", idEscaninhoSelecionado));
         
        }

        public static int GetQtdeProcessosPorEscaninho(int idEscaninhoSelecionado)
        {
            var connectionString = ApoloApp.GetConnection();
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;


            // On a LINQ to SQL table, Where followed by Count is translated to a server-side
            // COUNT, so no Processo rows are loaded into memory.
            return dataContext.Processos.Where(x => x.Cod_escaninho == idEscaninhoSelecionado).Count();

        }

        public static int VincularProcessoPlantaoPJE(int protocolo, string codLotacao, string numeroUnico, string certidao)
        {
            string query = @"Insert into Andamento (Protocolo, Cod_lotacao, Data_andamento, Corregedoria, Cod_tipo_andamento, Cod_usuario, Cod_usuario_inclusao, Cod_usuario_confirmacao, Descricao_ocorrencia)
                           values  (@p1, @p0, Cast(GetDate() as date), 1, 634, @p2, @p2, @p2, @p3)
                           
                           declare @retorno int = @@IDENTITY  

                           Update Processo set Cod_lotacao = @p0, Cod_situacao_d = 20, Data_encerramento = Cast(GetDate() as Date), Cod_ult_tipo_and_ab_bx = 634, Chave_ult_and_ab_bx = @retorno, Tipo_Destinatario = 1, Cod_destinatario = @p6 where Protocolo = @p1

                           Insert into ProcessoOrigem (Cod_comarca, Protocolo, ProtocoloOrigem, NumeroUnicoOrigem)
                           values (@p5, @p1, 0, @p4)

                           select @retorno";

            var connectionString = ApoloApp.GetConnection();
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;
 
           // FirstOrDefault gives 0 when the batch produces no row.
           return dataContext.ExecuteQuery<int>(query, new object[] { codLotacao, protocolo, ApoloApp.CodigoUsuario, certidao, numeroUnico, ApoloApp.CodigoComarca, codLotacao}).FirstOrDefault();

        }


        /// <summary>
        /// Returns the Cod_lotacao of every Lotacao whose Cod_Lotacao_Prod equals the given code,
        /// or an empty array when none matches.
        /// </summary>
        public static string[] GetGabineteLotacao(string codigoLotacao)
        {
            var connectionString = ApoloApp.GetConnection();
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;

            var tabela = dataContext.Lotacaos;

            return tabela.Where(x => x.Cod_Lotacao_Prod == codigoLotacao).Select(x => x.Cod_lotacao).ToArray();
        }
    /// <summary>
    /// Returns true when no Log_geral row has Cod_alteracao 1000 and Chave equal to nome.
    /// GravaLogGeralAraputanga builds exactly such a row keyed by the machine name, so once that
    /// row is stored this check turns false for the same name. ToList loads the matching rows
    /// before they are counted.
    /// </summary>
    public static bool GetChecagemAraputanga(string nome)
    {
             var connectionString = ApoloApp.GetConnection();
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;

    
        var logGeral = dataContext.Log_gerals;
        
        int z = logGeral.Where(l => (l.Cod_alteracao == 1000 && l.Chave == nome)).ToList().Count();
        return (z == 0);
    }



        /// <summary>
        /// Creates, for each protocol, a carga that is already sent and received, plus its
        /// andamentos, and moves the process to it. Origin and destination come from
        /// ApoloApp.CodLotacaoReal and ApoloApp.CodigoLotacao, and the andamento type is fixed in
        /// the format arguments. Each protocol runs as its own command with no shared transaction.
        /// The try wraps the whole loop, so an error keeps the rows already written for earlier
        /// protocols and skips the protocols after it.
        /// </summary>
        public static void FazerCargaEEncerrarProcesso(int[] protocolos, string origem, string destino, short tipoOrigem, short tipoDestino, string descricaoOcorrrencia, int codEscaninho, bool receberCarga, int codTipoAndamento, string objetivo = null)
        {
            try
            {
                var connectionString = ApoloApp.GetConnection();
                var dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = connectionString;

               protocolos.ToList().ForEach( protocolo => {

               // A sequence number is requested once per protocol and becomes that protocol's
               // Seq_carga, Seq_carga2 and Cargas-Itens key.
               var seqCarga = BizCarga.getSequenciaCarga(ApoloApp.GetConnection()).First().Numero;

               // The format slots are {0} the carga sequence, {1} the andamento type, {2} the
               // protocol, {3} the user, and {4} and {5} the lotação codes, which are written as
               // quoted literals with single quotes doubled. If either lotação code has no Lotacao
               // row, @origem or @destino stays null, and under SQL Server's default null
               // concatenation @descricao_ocorrencia becomes null as well.
               string sql = string.Format(@"declare @p0 int = {0} -- seq_carga
                                            declare @p1 int = {1} -- Cod_tipo_andamento
                                            declare @p2 int = {2} -- Protocolo
                                            declare @p3 int = {3} -- Cod_usuario
                                            declare @p4 varchar(8) = '{4}' -- Origem
                                            declare @p5 varchar(8) = '{5}' -- Destino
                                            declare @p6 int = 16
                                            declare @p7 int = 10001

                                            declare @origem varchar(100)
                                            declare @destino varchar(200)

                                            select @origem = lotacao from lotacao where Cod_lotacao = @p4
                                            select @destino = lotacao from lotacao where Cod_lotacao = @p5

                                            declare @descricao_ocorrencia varchar(max) = 'De: ' + @origem + char(13) + 'Para: ' + @destino 

                                            Insert into Cargas (Seq_carga, Origem, Destino, Tipo_Origem, Tipo_Destino, Data, Obs, Confirmado_Envio, Delegar_And, Cod_Usuario_Remetente, Cod_Tipo_Andamento, Lista_finalizada)
                                            values (@p0, @p4, @p5, 1, 1, GetDate(), 'Carga devolvida automaticamente pelo sistema', 1, 0, @p3, @p1, 1)

                                            Insert into [Cargas-Itens] (Data_recebimento, Id_documento, Cod_usuario_recebeu, Protocolo, Proc_doc, Recebido, Seq_Carga)
                                            values (GETDATE(), 0, @p3, @p2, 2, 1, @p0)


                                            Insert into Andamento (Data_andamento, Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_usuario, Cod_usuario_confirmacao, Cod_usuario_inclusao, Confirmado, Corregedoria, Data_confirmacao, Descricao_ocorrencia)
                                            values (Cast(GEtDate() as Date), @p2, @p5, @p1, @p3, @p3, @p3, 1, 1, GetDAte(), @descricao_ocorrencia)

                                            Insert into Andamento (Data_andamento, Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_usuario, Cod_usuario_confirmacao, Cod_usuario_inclusao, Confirmado, Corregedoria, Data_confirmacao)
                                            values (Cast(GEtDate() as Date), @p2, @p5, @p6, @p3, @p3, @p3, 1, 1, GetDAte())

                                            Update Processo set Cod_escaninho = @p7, Seq_Carga = @p0, Seq_carga2 = @p0, Tipo_Destinatario = 1, Cod_Destinatario = @p5 where Protocolo = @p2", 
                                            seqCarga, 91, protocolo, ApoloApp.CodigoUsuario, (ApoloApp.CodLotacaoReal ?? "").Replace("'", "''"), (ApoloApp.CodigoLotacao ?? "").Replace("'", "''"));

               // ExecuteCommand sends the whole batch as one round trip, so the two Cargas rows,
               // both Andamento rows and the Processo update for one protocol go together.
               dc.ExecuteCommand(sql);
               
               });
            }
            catch (Exception erro)
            {

                // The error is only reported to the user and not rethrown, so the caller cannot
                // tell that the loop stopped early.
                WindowHelper.Alert("Ocorreu um erro ao executar o fechamento do processo: " + erro.Message, "Atenção");
            }
        }



        /// <summary>
        /// Selo Digital - Envio de Ato Judicial. Envia automaticamente os atos judiciais pendentes,
        /// no máximo uma vez a cada 24 horas, sem distinção de comarca.
        /// </summary>
        public static void EnviaSeloDigitalComarca()
        {
            // The ParametroGenericoLotacao row keyed EnvioAutomaticoSeloDigital stores the time of
            // the last run as text. The new time is saved before any act is sent, so other runs
            // within the next 24 hours skip the work even if sending later fails.
            try
            {
                var connectionString = ApoloApp.GetConnection();
                var dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = connectionString;

                var periodo = dc.ParametroGenericoLotacaos.Where(x => x.Chave == "EnvioAutomaticoSeloDigital").FirstOrDefault();
                bool processar = false;
                // With no row yet, the first call creates it with the current time and always
                // processes.
                if (periodo == null)
                {
                    periodo = new TALNOBEX.Apolo.Core.Data.ParametroGenericoLotacao();
                    periodo.Chave = "EnvioAutomaticoSeloDigital";
                    periodo.Valor = DateTime.Now.ToString();
                    dc.ParametroGenericoLotacaos.InsertOnSubmit(periodo);
                    dc.SubmitChanges();
                    processar = true;

                }
                else
                {

                    DateTime dtUltimaVez;

                    // The time is written with DateTime.ToString and read back with TryParse, both
                    // in the current culture. If the stored text does not parse, processar stays
                    // false and nothing is sent. Example: a last run 25 hours ago gives TotalHours
                    // 25 > 24, so processing runs.
                    if (DateTime.TryParse(periodo.Valor, out dtUltimaVez))
                        processar = DateTime.Now.Subtract(dtUltimaVez).TotalHours > 24;

                    if (processar)
                    {
                        periodo.Valor = DateTime.Now.ToString();
                        dc.SubmitChanges();
                    }
                }

                if (!processar) return;

                // Selects the items of acts still in situation 0 whose expedição has a
                // ChaveCumprimento above 0. The Juiz left join does not filter any rows out.
                var lista = dc.ExecuteQuery<int>(@"Select sa.IDExpedicaoDocumentoItem
                         from SeloDigitalAto sa 
                        inner join ExpedicaoDocumentoItem edp on edp.IDExpedicaoDocumentoItem = sa.IDExpedicaoDocumentoItem
                        inner join ExpedicaoDocumento ed on ed.IDExpedicaoDocumento = edp.IDExpedicaoDocumento
                        left  join Juiz j on j.Cod_juiz = ed.CodUsuarioAssinou
                        where sa.IDSituacaoAtoSelo = 0 and ed.ChaveCumprimento > 0").ToList();

                // Distinct drops item ids that the joins return more than once, so each act is
                // sent once per run.
                lista.Distinct().ToList().ForEach(item => {

                    // The query walks from the item to its ExpedicaoDocumento and then to its
                    // Processo through the LINQ to SQL associations. If the item is missing,
                    // FirstOrDefault returns null and the member access throws, and the silent
                    // catch below then ends the remaining sends.
                    var processo = dc.ExpedicaoDocumentoItems.Where(eitem => eitem.IDExpedicaoDocumentoItem == item)
                                                             .ToList()
                                                             .FirstOrDefault()
                                                             .ExpedicaoDocumento
                                                             .Processo;

                    BizSeloDigital.IncluirAtoJudicial(item, processo);

                   
                });

            }
            catch
            {
                //removido o retorno da falha pois a rotina pode ser executada por outros usuarios e nao existe necessidade de informar ao cliente
            }
        }

        /// <summary>
        /// Reads every protocolo of Staging.Guiratinga from the ConexaoAraputanga database as text,
        /// mapped by column name onto ProcX.
        /// </summary>
        public static List<ProcX> GEtProcessosAraputanga()
        {
            var connectionString = TALNOBEX.Apolo.Properties.Settings.Default.ConexaoAraputanga;
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;

            string sql = @"Select cast(protocolo as varchar) as protocolo from Staging.Guiratinga";

            return dataContext.ExecuteQuery<ProcX>(sql).ToList();
        }

        /// <summary>
        /// Records that this machine ran the Araputanga routine. Chave is the machine name and
        /// Cod_alteracao is 1000, the pair GetChecagemAraputanga looks for. Data keeps only the
        /// date, while Hora keeps the full timestamp.
        /// </summary>
        public static void GravaLogGeralAraputanga()
        {
            string NomeMaquina = System.Environment.MachineName.ToString();
            TALNOBEX.Apolo.Core.Data.Log_geral logGeral = new TALNOBEX.Apolo.Core.Data.Log_geral()
            {
                Cod_alteracao = 1000,
                Cod_usuario = ApoloApp.CodigoUsuario,
                Data = DateTime.Now.Date,
                Hora = DateTime.Now,
                Alteracao = "",
                Chave = NomeMaquina
            };

            GravaLogGeral(logGeral);
        }

        /// <summary>
        /// Attaches a file to a process whose protocol is the text in arquivo. int.Parse throws on
        /// non-numeric text before anything is saved. The whole file is read into memory as the
        /// attachment body.
        /// </summary>
        public static void GravaAnexoAraputanga(string arquivo, string fullName)
        {
            TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext dataContext = new TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext()
            {
                Connection = { ConnectionString = ApoloApp.GetConnection() }
            };
            TALNOBEX.Apolo.Core.Data.Documentos_Anexado documentos_Anexado = new TALNOBEX.Apolo.Core.Data.Documentos_Anexado();
            documentos_Anexado.Nome_arquivo = fullName;
            documentos_Anexado.Chave_ocorrencia = 0;
            documentos_Anexado.Protocolo = new int?(int.Parse(arquivo));
            documentos_Anexado.Documento_anexo = new System.Data.Linq.Binary(System.IO.File.ReadAllBytes(fullName));
            documentos_Anexado.ContentType = "";
            documentos_Anexado.DataInclusao = System.DateTime.Now;
            documentos_Anexado.Desentranhado = false;
            documentos_Anexado.Cod_usuario_anexou = ApoloApp.CodigoUsuario;
            documentos_Anexado.Cod_usuario_conferiu = 0;
            documentos_Anexado.Tipo_assinatura = 0;
            documentos_Anexado.Replicar = true;
            documentos_Anexado.GeradoNaComarca = false;
            documentos_Anexado.Seq_transmissao = 0;
            documentos_Anexado.Marcador = "Processo";
            dataContext.Documentos_Anexados.InsertOnSubmit(documentos_Anexado);
            // Documentos_Anexados.Context is the same dataContext, so the row is inserted by this
            // first SubmitChanges call.
            dataContext.Documentos_Anexados.Context.SubmitChanges();
            dataContext.SubmitChanges();
        }
        /// <summary>
        /// Copies a staging attachment into Documentos_anexados. Chave_ocorrencia stores the
        /// negated source id, for example id_anexo 57 gives -57, and Protocolo is left unset.
        /// </summary>
        public static void GravaAnexoAraputanga(Recupera arquivo, string fullName)
        {
            TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext dataContext = new TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext()
            {
                Connection = { ConnectionString = ApoloApp.GetConnection() }
            };
            TALNOBEX.Apolo.Core.Data.Documentos_Anexado documentos_Anexado = new TALNOBEX.Apolo.Core.Data.Documentos_Anexado();
            documentos_Anexado.Nome_arquivo = arquivo.Nome_arquivo;
            documentos_Anexado.Chave_ocorrencia = arquivo.id_anexo * -1;
            documentos_Anexado.Documento_anexo = new System.Data.Linq.Binary(System.IO.File.ReadAllBytes(fullName));
            documentos_Anexado.ContentType = "";
            documentos_Anexado.DataInclusao = System.DateTime.Now;
            documentos_Anexado.Desentranhado = false;
            documentos_Anexado.Cod_usuario_anexou = ApoloApp.CodigoUsuario;
            documentos_Anexado.Cod_usuario_conferiu = 0;
            documentos_Anexado.Tipo_assinatura = 0;
            documentos_Anexado.Replicar = true;
            documentos_Anexado.GeradoNaComarca = false;
            documentos_Anexado.Seq_transmissao = 0;
            dataContext.Documentos_Anexados.InsertOnSubmit(documentos_Anexado);
            dataContext.Documentos_Anexados.Context.SubmitChanges();
            dataContext.SubmitChanges();

            // This update runs on the main-database context and matches id_anexo equal to the
            // staging row's id, not the key of the row just inserted. It sets that row's marcador
            // to 'RECXX'.
            string sGeraLog = "update documentos_anexados set marcador = 'RECXX' where id_anexo = " + arquivo.id_anexo.ToString();

            dataContext.ExecuteCommand(sGeraLog);
        }
       
            /// <summary>
            /// Reads id_anexo and Nome_arquivo of every Staging.Guiratinga row from the
            /// ConexaoAraputanga database, mapped by name onto Recupera; these feed the Recupera
            /// overload above.
            /// </summary>
            public static List<Recupera> GetDocumentosAraputanga()
        {
            var connectionString = TALNOBEX.Apolo.Properties.Settings.Default.ConexaoAraputanga;
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = connectionString;

            string sql = @"Select id_anexo, Nome_arquivo from Staging.Guiratinga";

            return dataContext.ExecuteQuery<Recupera>(sql).ToList();
        }


        /// <summary>
        /// Returns the user's code, name and effective type for one lotação, or null when the user
        /// is not linked to it. The per-lotação type wins unless it is null or 0: ul type 0 with u
        /// type 3 gives 3. {0} and {1} become SQL parameters, and a null lotação is sent as an
        /// empty string.
        /// </summary>
        public static UsuarioModel GetUsuario(int codUsuario, string cod_lotacao_p)
        {
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();

            string sql = @"Select u.Cod_usuario, Nome_usuario, 
                            cast((case when IsNUll(ul.Cod_Tipo_usuario, 0) = 0 then u.Cod_Tipo_usuario else ul.Cod_Tipo_usuario end) as int) as Cod_tipo_usuario
                                 from Usuarios u
                            inner join UsuarioxLotacoes ul on u.Cod_usuario = ul.Cod_usuario
                            where u.Cod_usuario = {0} and Cod_lotacao = {1}";

            return dataContext.ExecuteQuery<UsuarioModel>(sql, codUsuario, cod_lotacao_p ?? "").FirstOrDefault();

        }

        /// <summary>
        /// Returns the authenticity Guid of the first attachment whose Chave_ocorrencia equals
        /// chaveCumprimento, and creates and saves one when it is still Guid.Empty.
        /// </summary>
        internal static Guid getAutenticidadeDocumento(int chaveCumprimento)
        {
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();

            var doc = dataContext.Documentos_Anexados.Where(d => d.Chave_ocorrencia == chaveCumprimento).FirstOrDefault();


            /* Caso já exista uma autenticidade, a mesma será retornada. 
             * Caso contrário, será gerada a autenticiade, salva na base e retornada.
             * */
            if (doc != null)
            {
                if(doc.Autenticidade != Guid.Empty)
                {
                    return doc.Autenticidade;
                }
                else
                {
                    var autenticidade = Guid.NewGuid();
                    doc.Autenticidade = autenticidade;
                    dataContext.Documentos_Anexados.Context.SubmitChanges();
                    return autenticidade;
                }
            }else
            {
                // With no matching attachment the new Guid is not stored anywhere, so each call
                // returns a different value.
                return Guid.NewGuid();
            }
            
        }

        /// <summary>
        /// Inserts all responses in a single SubmitChanges, which LINQ to SQL runs in one
        /// transaction, so either every row is saved or none is. An empty list writes nothing.
        /// </summary>
        internal static void SalvarMonitoramento(List<MonitoramentoResposta> respostas)
        {
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();

            dataContext.MonitoramentoRespostas.InsertAllOnSubmit(respostas);

            dataContext.MonitoramentoRespostas.Context.SubmitChanges();
        }
        
        /// <summary>
        /// Sets the specialised procedure and CodLotacao2 on a process. When idProcedimento is 7
        /// and gerarAndamento is true, it also inserts a confirmed Andamento in the same
        /// transaction. The result is the row count of the last command run: the update's count, or
        /// the insert's count when the andamento is added. It returns 0 after a rollback on any
        /// error.
        /// </summary>
        public static int SalvaProcedimento(int protocolo, byte idProcedimento, string lotacao, string lotacaoAndamento, bool gerarAndamento)
        {
            SqlConnection con = new SqlConnection(ApoloApp.GetConnection());

            // The lotação is written as a quoted literal with single quotes doubled.
            // idProcedimento and protocolo are numeric, so they format as plain digits.
            string sqlProcesso = string.Format(@"Update Processo set IdProcedimentoEspecializado = {0}, CodLotacao2 ='{1}' where Protocolo = {2}", idProcedimento, (lotacao ?? "").Replace("'", "''"), protocolo);

            string sqlAnd = "";
            
            if (idProcedimento == 7)
            {
                    sqlAnd = @"insert into 
                                   Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_usuario, Cod_usuario_inclusao, Cod_usuario_confirmacao, Data_andamento, Confirmado,
                                    Data_confirmacao, IdProcedimentoEspecializado) values 
	                                (@p3, @p2, 627, @p1, @p1, @p1,Cast(GETDATE() as Date), 1,GETDATE(), @p4)";
            }

            SqlCommand cmd = new SqlCommand();

            try
            {
                int iRetorno = 0;
                con.Open();
                cmd.Connection = con;
                // Both commands share this transaction through cmd, so the Processo update is
                // undone if the andamento insert fails.
                cmd.Transaction = con.BeginTransaction();

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sqlProcesso;

                iRetorno = cmd.ExecuteNonQuery();

                if (!String.IsNullOrEmpty(sqlAnd) & gerarAndamento)
                {

                    cmd.CommandText = sqlAnd;

                    cmd.Parameters.Add("@p1", SqlDbType.Int).Value =  ApoloApp.CodigoUsuario;
                    // With no size given, the VarChar parameter takes its size from the value
                    // sent.
                    cmd.Parameters.Add("@p2", SqlDbType.VarChar).Value = lotacaoAndamento;
                    cmd.Parameters.Add("@p3", SqlDbType.Int).Value = protocolo;
                    cmd.Parameters.Add("@p4", SqlDbType.Int).Value = idProcedimento;

                    iRetorno = cmd.ExecuteNonQuery();
                }

                cmd.Transaction.Commit();
                con.Close();
                return iRetorno;


            }
            catch (Exception er)
            {
                // cmd.Transaction is only set after Open and BeginTransaction succeed, so a
                // failure to connect skips the rollback and just closes and reports.
                if (cmd.Transaction != null) cmd.Transaction.Rollback();
                if (con.State == ConnectionState.Open) con.Close();
                MessageBox.Show(er.Message);

                return 0;
            }
        }


    }
}
