/*
 * Reads and writes court-system data for the static BizApolo class in two ways: LINQ to SQL
 * queries on a SQLMandadosDataContext created per call, and hand-built SQL text run through
 * SqlCommand. Most methods get their connection string from ApoloApp.GetConnection;
 * GetEstruturaDados uses an application setting, and the GetProcessoOrfeu overloads take one from
 * the caller. Attachment binaries move along two paths. SincronizaAnexoComPea pulls a file through
 * a stored procedure on the linked server Cratos and hands it to AtualizaDocumento, while
 * InserDocumentosFromPEA and UpdateDocumentosFromPEA create and fill attachment rows entirely on
 * the server. Methods that return a SqlDataReader leave the connection open until the caller
 * closes the reader.
 */
using System;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Linq;     // Onde esta o DataContext
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;  // Necessario para as consultas utilizando lambda

using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Core.Data;         // Onde estao as classes auxiliares de Conexao com o SQLServer
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        /// <summary>
        /// Returns every Parte whose Nome_parte contains nomeParte or whose Cpf_cgc contains
        /// cpfCgc. LINQ to SQL turns each Contains into a LIKE substring test, so a row matching
        /// either condition is included, and a partial value such as part of a name is enough to
        /// match.
        /// </summary>
        public static List<Parte> GetDadosDaParte(string cpfCgc, string nomeParte)
        {

            // A fresh context is built per call and its connection string is replaced before the
            // first query, so the query goes to the database ApoloApp.GetConnection names rather
            // than the context's built-in default. The same pattern repeats in the LINQ methods
            // below.
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<Parte> tbPartes = ctx.GetTable<Parte>();
            // ToList runs the query at once and copies the rows into a list, so the caller gets
            // materialized results, and an empty list rather than null when nothing matches.
            return tbPartes.Where(Parte => Parte.Nome_parte.Contains(nomeParte) || Parte.Cpf_cgc.Contains(cpfCgc)).ToList();
        }

        public static List<Sentenca> GetSentencasByCodProtocolo(int CodProtocolo)
        {

            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<Sentenca> tbSentenca = ctx.GetTable<Sentenca>();
            // Filters on Protocolo only, so every sentence recorded under that protocol is
            // returned.
            return tbSentenca.Where(Sentenca => Sentenca.Protocolo == CodProtocolo).ToList();
        }

        public static List<Sentenca> GetSentencasByChaveSentenca(int chaveSentenca)
        {

            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<Sentenca> tbSentenca = ctx.GetTable<Sentenca>();
            // Filters on the Chave column; the result is still a list, empty when no sentence has
            // that key.
            return tbSentenca.Where(Sentenca => Sentenca.Chave == chaveSentenca).ToList();

        }

        /// <summary>
        /// Overwrites the stored binary of one attachment row, identified by both its PEA document
        /// id and its protocol; SincronizaAnexoComPea uses it as its write step.
        /// </summary>
        public static void AtualizaDocumento(int IdDocumento, int protocolo, byte[] documento)
        {
            var ctx = new SQLMandadosDataContext();
            // GetConnection returns a string, as its direct assignment in the other methods shows,
            // so ToString here leaves the value unchanged.
            ctx.Connection.ConnectionString = (ApoloApp.GetConnection()).ToString();

            // FirstOrDefault takes only the first row matching the pair; if several rows share the
            // same IdDocumentoPea and Protocolo, only that one is updated.
            Documentos_Anexado docanexo = ctx.GetTable<Documentos_Anexado>().Where(d => d.IdDocumentoPea == IdDocumento && d.Protocolo == protocolo).FirstOrDefault();
            // With no matching row the file has nowhere to go, so the call fails with the same
            // sync message used for database errors below.
            if (docanexo == null)
            {
                throw new Exception("Erro ao sincronizar os arquivos com o PEA!");

            }

            try
            {
                // The entity is tracked by ctx, so changing Documento_anexo and calling
                // SubmitChanges sends an UPDATE for this row. Any database error is rethrown with
                // its message appended after a line break, and only the text of the original
                // exception is kept.
                docanexo.Documento_anexo = documento;
                ctx.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao sincronizar os arquivos com o PEA! \n" + ex.Message.ToString());
            }
        }

        public static void SincronizaAnexoComPea(int IDDocumentoPea, int protocolo)
        {

            // The procedure is addressed by a four-part name, so it runs on the linked server
            // Cratos in database PEJ. The document id is formatted directly into the command text.
            String parametro = String.Format("exec Cratos.PEJ.dbo.[SelecionaArquivosPEA] {0}", IDDocumentoPea);
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;
                // CommandTimeout is in seconds, so the procedure may run for up to six minutes
                // before the call fails.
                command.CommandTimeout = 360;
                using (SqlDataReader rdr = command.ExecuteReader())
                {
                    // The return value of Read is not checked. If the procedure returns no row,
                    // reading the column throws, and the catch below turns that into the sync
                    // error.
                    rdr.Read();
                    // The as cast yields null when the column holds DBNull or anything other than
                    // a byte array, and that null is then passed on as the new binary.
                    byte[] teste = rdr["documento_anexo"] as byte[];
                    // AtualizaDocumento opens its own connection through a data context while this
                    // reader and connection are still open. An error from it is wrapped again
                    // below, so the sync prefix appears twice in the final message.
                    AtualizaDocumento(IDDocumentoPea, protocolo, teste);
                }

                // Closes the connection on success; the catch closes it only if it is still open,
                // then rethrows.
                conn.Close();

            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception("Erro ao sincronizar os arquivos com o PEA! \n" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Closing the returned reader also closes its connection.
        /// </summary>
        public static SqlDataReader GetEstruturaDados(int versaoBase, bool somenteChaves)
        {
            // somenteChaves chooses between two fixed filters on idTabela: an inclusion list when
            // true and an exclusion list when false. Both restrict rows to the given versao and
            // sort by idTabela, so callers receive rows grouped by table.
            String parametro = "";
            if (somenteChaves)
                parametro = String.Format("Select * from Estrutura_dados where versao = {0} and idTabela in (1,2,107) order by idTabela", versaoBase);
            else
                parametro = String.Format("Select * from Estrutura_dados where versao = {0} and idTabela not in (102,108) order by idTabela", versaoBase);

            // Unlike the other raw queries in this class, this one connects with the
            // ConexaoOrfeuApolo application setting instead of ApoloApp.GetConnection.
            SqlConnection conn = new SqlConnection(TALNOBEX.Apolo.Properties.Settings.Default.ConexaoOrfeuApolo);
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;

                // On success the method returns without closing anything, and the connection lives
                // on inside the reader. A failure before this point is rethrown carrying only its
                // message.
                return command.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        // Metodo que selecionar os documentos do Orfeu que ainda não foram baixados
        public static SqlDataReader GetDocumentosOrfeuAindaNaoBaixados(int Protocolo)
        {
            // Lists documents with Autenticidade 7 that belong to the given protocol, or are
            // linked to it through Protocolo_vinculado, and whose attachment binary is null.
            // Because of the left join, a document with no attachment row also has a null
            // documento_anexo and is included, with Id_anexo and IdDocumentoPea null. The same
            // protocol value fills both {0} and {1}.
            String parametro = String.Format(@"Select d.Protocolo, d.Data_protocolo, d.Id_documento, da.Id_anexo, da.IdDocumentoPea, d.Cod_situacao from Documentos d                            
                                        left join Documentos_anexados da on d.Protocolo = da.Protocolo where d.Autenticidade = 7 and (documento_anexo is null) 
                                        and (d.Protocolo_vinculado = {0} or d.Protocolo = {1})", Protocolo, Protocolo);

            // No CommandTimeout is set here, so the SqlCommand default of 30 seconds applies.
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;

                // Closing the reader also closes its connection.
                return command.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        // Método que retorna os documentos digitais com binário não baixado, com isto é possível fazer o update
        // tanto de documentos de orfeu quanto PEA
        public static SqlDataReader GetBinarioNaoBaixado(int Protocolo)
        {
            // Makes the same selection as GetDocumentosOrfeuAindaNaoBaixados but accepts
            // Autenticidade 6 or 7. IdDocumentoPea is selected twice, so the reader has two
            // columns with that name, and a lookup by name returns the first.
            String parametro = String.Format(@"Select d.Protocolo, d.Data_protocolo, d.Id_documento, da.Id_anexo, da.IdDocumentoPea, d.Cod_situacao, da.IdDocumentoPea from Documentos d                            
                                        left join Documentos_anexados da on d.Protocolo = da.Protocolo where d.Autenticidade in (6,7) and (documento_anexo is null)
                                        and (d.Protocolo_vinculado = {0} or d.Protocolo = {1})", Protocolo, Protocolo);

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;
                // 900 seconds, fifteen minutes, the longest timeout set in this class.
                command.CommandTimeout = 900;
                return command.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        // Método que retorna os documentos digitais com binário não baixado, com isto é possível fazer o update
        // tanto de documentos de orfeu quanto PEA
        internal static SqlDataReader GetDocumentoNaoBaixado(int Protocolo, int autenticidade)
        {
            // Returns only the protocols of documents with the given Autenticidade, for the
            // protocol itself or those linked to it, that have no Documentos_anexados row at all.
            // The correlated count of zero excludes any document that already has an attachment
            // row, even one whose binary is still null; the two queries above would report that
            // document instead.
            string parametro = String.Format(@"Select d.Protocolo from Documentos d
                                          where d.Autenticidade = {0} and (d.Protocolo_vinculado = {1} or d.Protocolo = {2})
                                          and (select count(*) from documentos_anexados where protocolo = d.Protocolo)=0", autenticidade, Protocolo, Protocolo);

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;

                return command.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        /// <summary>
        /// Counts documents with Autenticidade 6 and Cod_situacao other than 1 whose attachment row
        /// is missing or has a null binary. Only documents linked through Protocolo_vinculado are
        /// counted, not the protocol's own. The left join yields one row per attachment, so a
        /// document with two empty attachment rows is counted twice.
        /// </summary>
        public static int GetCountDocumentosOrfeuAindaNaoBaixados(int Protocolo)
        {
            String parametro = String.Format(@"Select count(*) from Documentos d                            
                                        left join Documentos_anexados da on d.Protocolo = da.Protocolo where d.Autenticidade = 6 and (documento_anexo is null or da.id_anexo is null)
                                        and d.Cod_situacao <> 1 and d.Protocolo_vinculado = {0}", Protocolo);

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;

                // count(*) comes back boxed as an int, which the as cast unboxes, and
                // GetValueOrDefault turns a null scalar into 0. For example, three qualifying rows
                // return 3.
                int quantidade = (command.ExecuteScalar() as int?).GetValueOrDefault();
                conn.Close();
                return quantidade;

            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        internal static void UpdateDocumentosFromOrfeu(int idAnexo, int codComarca)
        {
        }

        /// <summary>
        /// Copies the binary returned by SelecionaArquivosPEA on the linked server into the
        /// Documentos_anexados row whose id_anexo is idAnexo, all in one UPDATE, so the file never
        /// passes through this process as it does in SincronizaAnexoComPea. OpenQuery takes the
        /// remote command as a quoted string, which is why idAnexoPea is formatted inside the
        /// quotes.
        /// </summary>
        internal static void UpdateDocumentosFromPEA(int idAnexo, int idAnexoPea)
        {
            String parametro = String.Format(@"Update Documentos_anexados set Documentos_anexados.Documento_anexo = tb.Documento_anexo 
                                            from (Select * from OpenQuery([Cratos], 'exec PEJ.dbo.[SelecionaArquivosPEA] {0}')) as tb
                                            where id_anexo = {1}", idAnexoPea, idAnexo);

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                // Allows three minutes for the remote procedure and the update. The connection is
                // closed after the statement whether or not any row changed.
                command.CommandTimeout = 180;
                command.CommandType = CommandType.Text;
                command.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        /// <summary>
        /// Inserts one Documentos_Anexados row for each file returned by InsereArquivoComarca,
        /// which is called with dProtocolo first and codComarca second, the reverse of this
        /// method's parameter order. The inner join keeps only files whose Protocolo exists in
        /// Documentos and supplies its Id_documento. The left join with the null test skips files
        /// whose idArquivo is already stored as an IdDocumentoPea, so a rerun adds no duplicates
        /// for files already linked.
        /// </summary>
        internal static void InserDocumentosFromPEA(int codComarca, int dProtocolo)
        {
            // Fixed values fill the columns the procedure does not provide, and CONVERT cuts the
            // description to 200 characters and the file name to 100. The binary column is not
            // supplied here; UpdateDocumentosFromPEA can write it later by id_anexo.
            String parametro = String.Format(@"Insert Documentos_Anexados (Id_documento, Protocolo, Chave_ocorrencia, Descricao_doc_anexo, 
                                          Cod_usuario_anexou, Nome_arquivo, Extensao_arquivo, Tipo_assinatura, Desentranhado, IdDocumentoPea, Replicar) Select d.Id_documento, p.Protocolo, 0 as Chave_ocorrencia,  
                                          CONVERT(VARCHAR(200), p.Descricao_doc_anexo) as Descricao_doc_anexo, 1 as Cod_usuario_anexou, CONVERT(VARCHAR(100), p.Nome_arquivo) AS Nome_arquivo,  'pdf' as Extensao_arquivo, 
                                          Assinado as Tipo_assinatura, 0 as Desentranhado, p.IdArquivo, 1 as Replicar from OPENQUERY(Cratos, 'exec PEJ.dbo.InsereArquivoComarca {0}, {1}') p
                                          inner join Documentos d on d.Protocolo = p.Protocolo left join Documentos_Anexados da on p.idArquivo = da.IdDocumentoPea where da.idDocumentoPea is null", dProtocolo, codComarca);

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = parametro;
                command.CommandType = CommandType.Text;
                command.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                throw new Exception(ex.Message.ToString() ?? "");
            }
        }

        internal static List<EscaninhoxAndamento> GetAndamentoxEscaninho(int CodEscaninho)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<EscaninhoxAndamento> tbEscaninhoxAndamento = ctx.EscaninhoxAndamentos;
            // Returns every link row for the given escaninho code, or an empty list when there is
            // none.
            return tbEscaninhoxAndamento.Where(ea => ea.Cod_escaninho == CodEscaninho).ToList();
        }

        internal static List<Instituicao> GetInstituicao(int Grupo)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<Instituicao> tbInstituicao = ctx.Instituicaos;
            // Returns the Instituicao rows that belong to the given group id.
            return tbInstituicao.Where(instituicao => instituicao.IdGrupoInstituicao == Grupo).ToList();
        }

        internal static List<GrupoInstituicao> GetGrupoInstituicao()
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<GrupoInstituicao> tbGrupoInstituicao = ctx.GrupoInstituicaos;
            // The identity Select keeps every row, so all groups are returned unfiltered.
            return tbGrupoInstituicao.Select(gInstituicao => gInstituicao).ToList();
        }

        internal static List<InstituicaoEscaninho> GetEscaninhoByInstituicao(int IDInstituicao)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            Table<InstituicaoEscaninho> tbInstituicaoEscaninho = ctx.InstituicaoEscaninhos;
            // Returns the escaninho links of one institution, matched by IdInstituicao.
            return tbInstituicaoEscaninho.Where(gEsc => gEsc.IdInstituicao == IDInstituicao).ToList();
        }

        /// <summary>
        /// Retorna o usuario seja ele administrativo ou nao administrativo, porem observando o ativo e se o usuario possui lotação
        /// </summary>
        public static Usuario GetUsuarioByCodigo(int CodUsuario)
        {
            try
            {
                var ctx = new SQLMandadosDataContext();
                ctx.Connection.ConnectionString = ApoloApp.GetConnection();

                // Returns only an active user with this code; an inactive or unknown code gives
                // null.
                Usuario usuario = ctx.Usuarios.Where(tUsu => tUsu.Cod_usuario == CodUsuario && tUsu.Ativo.Value).FirstOrDefault();

                if (usuario != null)
                {
                    //Caso possua a informação de lotação, atualiza o tipo de usuario e o usuario que usar esse tipo de usuario como referência.
                    UsuarioxLotacoes usuLot = ctx.UsuarioxLotacoes.Where(x => x.Cod_usuario == CodUsuario).Where(x => x.Cod_lotacao == ApoloApp.CodigoLotacao).FirstOrDefault();
                    if (usuLot != null)
                    {
                        // A lotação value replaces the user's own only when it is greater than
                        // zero: a lotação Cod_Tipo_usuario of 5 overrides, while 0 keeps the
                        // user's value. SubmitChanges is never called, so these changes affect
                        // only the returned object, not the database.
                        usuario.Cod_Tipo_usuario = usuLot.Cod_Tipo_usuario > 0 ? usuLot.Cod_Tipo_usuario : usuario.Cod_Tipo_usuario;
                        usuario.Usar_Permissoes_de = usuLot.Usar_Permissoes_de > 0 ? usuLot.Usar_Permissoes_de : usuario.Usar_Permissoes_de;
                    }
                }

                return usuario;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<Usuario> GetUsuarioByMatricula2(int Matricula)
        {
            try
            {
                var ctx = new SQLMandadosDataContext();
                ctx.Connection.ConnectionString = ApoloApp.GetConnection();

                Table<Usuario> tbUsuario = ctx.Usuarios;
                // Unlike GetUsuarioByCodigo, no lotação override is applied, and all active users
                // sharing the Matricula are returned.
                return tbUsuario.Where(tUsu => tUsu.Matricula == Matricula && tUsu.Ativo.Value).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The caller supplies the connection string, so the same lookup can run against any
        /// database with the Processo mapping. This overload matches number, check digit, year and
        /// origin.
        /// </summary>
        public static List<Processo> GetProcessoOrfeu(string cnx, int numero, int digito, int ano, int localidade)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = cnx;

            Table<Processo> tbProcesso = ctx.Processos;
            return tbProcesso.Where(proc => proc.NuNumero == numero && proc.NuDigito == digito && proc.NuAno == ano && proc.NuOrigem == localidade).ToList();
        }

        /// <summary>
        /// Drops the origin filter, so processes with this number, digit and year are returned
        /// whatever their NuOrigem.
        /// </summary>
        public static List<Processo> GetProcessoOrfeu(string conexao, int numero, int digito, int ano)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = conexao;

            Table<Processo> tbProcesso = ctx.Processos;
            return tbProcesso.Where(proc => proc.NuNumero == numero && proc.NuDigito == digito && proc.NuAno == ano).ToList();
        }

        /// <summary>
        /// Matches only number and digit, so one call can return the same number from several years
        /// and origins.
        /// </summary>
        public static List<Processo> GetProcessoOrfeu(string conexao, int numero, int digito)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = conexao;

            Table<Processo> tbProcesso = ctx.Processos;
            return tbProcesso.Where(proc => proc.NuNumero == numero && proc.NuDigito == digito).ToList();
        }

        /// <summary>
        /// Inserts one log row and commits it at once. A failure is shown to the user with
        /// WindowHelper.Alert and not rethrown, so callers continue even when the log was not
        /// saved.
        /// </summary>
        public static void GravaLogGeral(Log_geral logGeral)
        {
            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();
            try
            {
                Table<Log_geral> newLogs = ctx.Log_gerals;
                newLogs.InsertOnSubmit(logGeral);
                // newLogs.Context is ctx, so this call commits the pending insert.
                newLogs.Context.SubmitChanges();

            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        public static List<ProcessoByEscaninho> GetProcessoByEscaninho(int codEscaninho, string codDestinatario)
        {
            // For each process in the escaninho with no Data_encerramento, ROW_NUMBER partitioned
            // by Protocolo and ordered by a2.Chave_ocorrencia descending keeps one row. That row
            // holds the highest unconfirmed andamento recorded after the load item's
            // Data_recebimento; if there is none, a2 is null and PreAnalise becomes 'Sem Análise'.
            // Cod_mesa joins the matching mesa codes with FOR XML PATH, and STUFF removes the
            // leading ', ', so mesas 4 and 9 give '4, 9'. The nolock hints read without taking
            // shared locks.
            string strSql = @"with ProcessoEscaninho as 
                            (
                                Select * from 
		                            (Select ROW_NUMBER() 
			                               OVER(PARTITION by p.Protocolo order by p.Protocolo, a2.Chave_ocorrencia desc) as rown,
			                               p.Protocolo, 
			                               curg.Classe_urgencia as Prioridade, 
			                               p.NumeroUnico, 
			                               cc.desc_classe as ClasseCnj,
			                               a.Data_andamento as UltimoAndamento,
			                               curg.Grau_urgencia as GrauUrgencia,
			                               (case when virtual = 1 then 'V' else 'F' end) as FisicoVirtual,
			                               p.Sub_Escaninho as SubEscaninho,
			                               a2.Chave_ocorrencia,
			                               p.Cod_escaninho,
			                               curg.Classe_urgencia as TipoUrgencia,
			                               (case when a2.Chave_ocorrencia is null then 'Sem Análise' else 'Pré-análise' end) as PreAnalise,
			                               a2.Chave_ocorrencia as ChaveAnalise,
			                               STUFF((SELECT ', ' + Cast(mp.Cod_mesa as varchar) 
			                                      FROM   Mesa_virtualxProcessos mp
					                              inner join Mesa_virtual mv on mp.Cod_mesa = mv.Cod_mesa
			                               WHERE  mp.Protocolo = p.Protocolo and (mv.Cod_lotacao = @p1 or mv.Cod_lotacao is null) and  (mv.Cod_usuario = @p0 or mv.Compartilhada = @p0)
			                               FOR XML PATH ('')), 1, 2, '') As Cod_mesa
				                            from Processo  p with (nolock)
		                            inner join Tipo_de_processo tp with (nolock) on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
		                            inner join [Cargas-Itens] ci on ci.Protocolo = p.Protocolo and ci.Seq_Carga = p.Seq_Carga
		                            inner join Classes_CNJ cc with (nolock) on cc.seq_classe = tp.Seq_classe_cnj
		                            left join Classe_urgencia curg with (nolock) on curg.Cod_classe_urgencia = p.Cod_classe_urgencia
		                            inner join Andamento a with (nolock) on a.Chave_ocorrencia = p.Chave_ult_and
		                            left join Andamento a2 with (nolock) on p.Protocolo = a2.Protocolo and a2.Data_andamento > ci.Data_recebimento and a2.Confirmado = 0 
		                            where p.Cod_Destinatario = @p1 and p.Data_encerramento is null and  p.Cod_escaninho = @p2) as tb 
		                            where rown = 1
                            )
                            Select NumeroUnico, Protocolo, Prioridade, GrauUrgencia, ClasseCnj, TipoUrgencia, PreAnalise, Cod_mesa, FisicoVirtual, UltimoAndamento, SubEscaninho, ChaveAnalise from ProcessoEscaninho";



            var ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();

            // ExecuteQuery binds its arguments by position to @p0, @p1 and @p2: the current user
            // code, codDestinatario and codEscaninho. @p1 serves both as Cod_Destinatario and as
            // the mesa's Cod_lotacao, and result columns map to ProcessoByEscaninho properties by
            // name.
            List<ProcessoByEscaninho> proc = ctx.ExecuteQuery<ProcessoByEscaninho>(strSql, ApoloApp.CodigoUsuario, codDestinatario, codEscaninho).ToList();

            return proc;
        }
    }
}
