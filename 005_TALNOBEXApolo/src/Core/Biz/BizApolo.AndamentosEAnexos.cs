/*
 * Reads and writes the court database's andamentos (case steps), their attachments, users and
 * lotações, for screens and combo boxes. Each method opens its own data context or SqlConnection
 * from ApoloApp.GetConnection(), so calls share no state and may come in any order. Andamento
 * queries project rows into ListaAndamentos, and attachment queries build a textual filter before
 * reading rows into ListaAnexos. Attachment syncing reads a blob from a prefixed remote database
 * and hands it to AtualizaDocumentoOrfeu, which overwrites the matching local row.
 */
using System;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        #region Métodos para Agendamento

        /// <summary>
        /// Retorna lista de Andamentos por Processo.
        /// </summary>
        /// <param name="protocolo">Numero do protocolo.</param>
        public static System.Collections.Generic.List<ListaAndamentos> GetAndamento(int protocolo) {
            // The CTE computes every column once, and the outer SELECT picks the names
            // ListaAndamentos receives, with Clip always null. Confidential rows get 'Segredo: '
            // before the type name. Publicacao is 'Não Publicado' when seq_publicacao is null,
            // otherwise "ano / seq", so ano 5 and seq 17 gives '5 / 17'. QtdeAnexos counts
            // attachments tied to this protocol and ocorrência, plus those with chave_ocorrencia 0
            // on the joined document when id_documento_juntada is above 0. The nolock hints read
            // without shared locks and can see uncommitted rows.
            string sql = @"with Andamentos as
                            (
	                            SELECT a.cod_lotacao,
	                                   a.cod_usuario as CodUsuario,
		                               a.Confidencial, 
		                               a.Confirmado, 
		                               a.Protocolo, 
		                               a.Situacao, 
		                               a.Cod_usuario_inclusao, 
	                                   a.id_documento as IdDocumento, 
		                               a.id_documento_juntada as IdDocumentoJuntada, 
		                               a.Chave_ocorrencia as ChaveOcorrencia, 
		                               ta.interno, 
	                                   ta.Cod_grupo_andamento as CodGrupoAndamento,  
		                               a.Data_andamento as Data,
		                               a.Hora_digitacao,
	                                   (case when a.confidencial = 1 then 'Segredo: ' + ta.tipo_andamento else ta.tipo_andamento end) as TipoAndamento,
	                                   a.Folhas, 
		                               a.Agendar, 
		                               Lotacao.Lotacao AS Lotação, 
		                               ta.Cod_responsavel as CodResponsavel,
	                                   a.Cod_tipo_andamento as CodTipoAndamento,  
		                               a.Data_digitacao as DataDigitacao, 
		                               a.Descricao_ocorrencia as DescricaoOcorrencia,
	                                   (case when a.seq_publicacao is null then 'Não Publicado' else convert(varchar, a.ano_publicacao) + ' / ' + convert(varchar, a.Seq_publicacao) end) AS Publicação,
	                                   260 AS tamanho_descricao,
   		                               (Select count(*) from documentos_anexados with (nolock) where (protocolo = a.protocolo and chave_ocorrencia = a.chave_ocorrencia) or
		                                  (ID_DOCUMENTO=a.id_documento_juntada and chave_ocorrencia=0 and a.id_documento_juntada > 0)) as QtdeAnexos, 
		                               (select count(*) from expedicaodocumento where chaveCumprimento=a.Chave_ocorrencia) as qtdeExpedicao,
                                       cast(1 as bit) as MostrarAoUsuario  
	                             FROM Andamento a with (nolock) 
	                                INNER JOIN Lotacao with (nolock) ON a.Cod_lotacao = Lotacao.Cod_lotacao
	                                INNER JOIN Tipo_de_andamento ta with (nolock) ON a.Cod_tipo_andamento = ta.Cod_tipo_andamento
	                             WHERE A.Protocolo = @p0
                            )
                             Select null as Clip, Data, TipoAndamento, ChaveOcorrencia, CodGrupoAndamento, Folhas,
                                    Agendar, Lotacao, CodResponsavel, CodTipoAndamento, DataDigitacao, DescricaoOcorrencia, 
                                    Publicacao, QtdeAnexos, Protocolo, IdDocumento, IdDocumentoJuntada, CodUsuario,
                                    Situacao, Confirmado, Confidencial, MostrarAoUsuario from Andamentos";

            // Setting the connection string through the nested initializer targets the context's
            // own connection before any query runs.
            SQLMandadosDataContext d = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            // The protocol value fills @p0 by its position in the array, and result columns map to
            // ListaAndamentos members by name.
            var q = d.ExecuteQuery<ListaAndamentos>(sql, new object[] { protocolo });

            // ToList runs the query now, so the rows are read while the context is still
            // reachable; a protocol with no andamentos gives an empty list.
            return q.ToList();
        }

        /// <summary>
        ///  Retorna o andamento para protocolar.
        /// </summary>
        /// <param name="chaveAndamentoRef">Chave do andamento do processo.</param>
        /// <param name="idTipo">Id do Tipo de Andamento.</param>        
        public static ListaAndamentos GetAndamento(int chaveAndamentoRef, int idTipo) {
            // Same projection as the per-protocol query, but the rows are picked by andamento type
            // and by the reference key of a previous andamento.
            string sql = @"with Andamentos as
                            (
	                            SELECT a.cod_lotacao,
	                                   a.cod_usuario as CodUsuario,
		                               a.Confidencial, 
		                               a.Confirmado, 
		                               a.Protocolo, 
		                               a.Situacao, 
		                               a.Cod_usuario_inclusao, 
	                                   a.id_documento as IdDocumento, 
		                               a.id_documento_juntada as IdDocumentoJuntada, 
		                               a.Chave_ocorrencia as ChaveOcorrencia, 
		                               ta.interno, 
	                                   ta.Cod_grupo_andamento as CodGrupoAndamento,  
		                               a.Data_andamento as Data,
		                               a.Hora_digitacao,
	                                   (case when a.confidencial = 1 then 'Segredo: ' + ta.tipo_andamento else ta.tipo_andamento end) as TipoAndamento,
	                                   a.Folhas, 
		                               a.Agendar, 
		                               Lotacao.Lotacao AS Lotação, 
		                               ta.Cod_responsavel as CodResponsavel,
	                                   a.Cod_tipo_andamento as CodTipoAndamento,  
		                               a.Data_digitacao as DataDigitacao, 
		                               a.Descricao_ocorrencia as DescricaoOcorrencia,
	                                   (case when a.seq_publicacao is null then 'Não Publicado' else convert(varchar, a.ano_publicacao) + ' / ' + convert(varchar, a.Seq_publicacao) end) AS Publicação,
	                                   260 AS tamanho_descricao,
   		                               (Select count(*) from documentos_anexados with (nolock) where (protocolo = a.protocolo and chave_ocorrencia = a.chave_ocorrencia) or
		                                  (ID_DOCUMENTO=a.id_documento_juntada and chave_ocorrencia=0 and a.id_documento_juntada > 0)) as QtdeAnexos, 
		                               (select count(*) from expedicaodocumento where chaveCumprimento=a.Chave_ocorrencia) as qtdeExpedicao,
                                       cast(1 as bit) as MostrarAoUsuario  
	                             FROM Andamento a with (nolock) 
	                                INNER JOIN Lotacao with (nolock) ON a.Cod_lotacao = Lotacao.Cod_lotacao
	                                INNER JOIN Tipo_de_andamento ta with (nolock) ON a.Cod_tipo_andamento = ta.Cod_tipo_andamento
	                             WHERE a.Cod_tipo_andamento = @p0 and A.Chave_andamento_ref = @p1
                            )
                             Select null as Clip, Data, TipoAndamento, ChaveOcorrencia, CodGrupoAndamento, Folhas,
                                    Agendar, Lotacao, CodResponsavel, CodTipoAndamento, DataDigitacao, DescricaoOcorrencia, 
                                    Publicacao, QtdeAnexos, Protocolo, IdDocumento, IdDocumentoJuntada, CodUsuario,
                                    Situacao, Confirmado, Confidencial, MostrarAoUsuario from Andamentos";

            SQLMandadosDataContext d = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            // The array order matters: idTipo binds to @p0 (Cod_tipo_andamento) and
            // chaveAndamentoRef to @p1. With several matches only the first row is returned, and
            // null comes back when none match.
            return d.ExecuteQuery<ListaAndamentos>(sql, new object[] { idTipo, chaveAndamentoRef }).FirstOrDefault();
        }

        /// <summary>
        /// Reads the full Andamento row by its ocorrência key, returning null when no row has that
        /// key.
        /// </summary>
        public static Andamento GetAndamentoByChaveOcorrencia(int chave_ocorrencia) {
            var db = new SQLMandadosDataContext() { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            return db.ExecuteQuery<Andamento>("Select * from Andamento where Chave_ocorrencia = @p0", chave_ocorrencia).FirstOrDefault();
        }

        #endregion

        #region Métodos Anexos

        /// <summary>
        /// Metodo generico para listar anexos de um processo.
        /// </summary>
        /// <param name="vProtocolo">Protocolo ou 0</param>
        /// <param name="vIdDocumento">Id_documento ou 0</param>
        /// <param name="vChaveOcorrencia">Chave_ocorrencia do andamento</param>
        /// <param name="vIdDocumentoJuntada">Id_documento_juntada ou 0</param>
        /// <returns>Lista de anexos.</returns>
        public static System.Collections.Generic.List<ListaAnexos> ListarAnexos(int vProtocolo, int vIdDocumento,
            int vChaveOcorrencia, int vIdDocumentoJuntada) {
            // The LEFT JOIN keeps attachments whose extension is missing from Extensoes_arquivo.
            // Tamanho is the byte length of the stored blob.
            string sql = @"SELECT Id_anexo, Descricao_doc_anexo, Descricao, Protocolo, da.Extensao_arquivo, da.Nome_arquivo, Tipo_assinatura, cod_usuario_conferiu, 
                           DATALENGTH(Documento_anexo) as Tamanho FROM Documentos_Anexados da
                           LEFT JOIN Extensoes_arquivo ea ON da.Extensao_arquivo=ea.Extensao_arquivo ";

            // The WHERE clause is built as text. Its parenthesis opens in the protocol or document
            // branch and closes after the chave_ocorrencia test, so the optional OR clause sits
            // outside it.
            string filtro = "";
            if (vProtocolo > 0) {
                filtro = string.Format(" where (da.protocolo={0}", vProtocolo);
            }

            // This assignment replaces any protocol filter, so when both ids are above 0 only the
            // document branch is used.
            if (vIdDocumento > 0) {
                filtro = string.Format("where (da.id_documento=0{0}", vIdDocumento);
            }

            filtro = filtro + " and Desentranhado = 0";
            // Example: protocol 123 and chave 7 give " where (da.protocolo=123 and Desentranhado =
            // 0 and chave_ocorrencia=7)". A juntada id of 45 then appends " or (id_documento=45
            // and chave_ocorrencia=0) ".
            filtro = filtro + string.Format(" and chave_ocorrencia={0})", vChaveOcorrencia);

            // Adds attachments of the joined document stored with chave_ocorrencia 0, the same
            // rule the andamento queries use for QtdeAnexos.
            if (vIdDocumentoJuntada > 0) {
                filtro += string.Format(" or (id_documento={0} and chave_ocorrencia=0) ", vIdDocumentoJuntada);
            }

            // Rows come out in their Ordem position, with Id_anexo breaking ties.
            sql += filtro + "order by da.Ordem, da.Id_anexo ";

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataReader _Reader;

            var anexos = new System.Collections.Generic.List<ListaAnexos>();
            try {
                Con.ConnectionString = ApoloApp.GetConnection();
                Cmd.Connection = Con;
                Cmd.CommandText = sql;
                Con.Open();
                // The using block closes the reader; the connection itself is closed in the
                // finally block.
                using (_Reader = Cmd.ExecuteReader()) {
                    while (_Reader.Read()) {
                        var item = new ListaAnexos();

                        // The "as T? ?? 0" pattern turns DBNull, or a value not boxed as exactly
                        // that type, into 0 rather than throwing.
                        item.IdAnexo = _Reader["Id_anexo"] as int? ?? 0;
                        item.DescricaoDocAnexo = _Reader["Descricao_doc_anexo"] as string;
                        item.ExtensaoArquivo = _Reader["Extensao_arquivo"] as string;
                        item.NomeArquivo = _Reader["Nome_arquivo"] as string;
                        item.TipoAssinatura = _Reader["Tipo_assinatura"] as byte? ?? 0;
                        item.CodUsuario = _Reader["cod_usuario_conferiu"] as int? ?? 0;
                        item.Tamanho = _Reader["Tamanho"] as int? ?? 0;

                        anexos.Add(item);
                    }
                }
            } catch (Exception ex) {
                throw ex;
            } finally {
                // Runs on success and on error, so the connection is released whichever way the
                // read ends.
                if (Con != null) {
                    if (Con.State == System.Data.ConnectionState.Open)
                        Con.Close();

                    Con.Dispose();
                }
            }

            // Holds one entry per row read, in query order, and is empty when nothing matched.
            return anexos;
        }

        /// <summary>
        /// Metodo generico para listar anexos de um processo ou documento juntado a um processo.
        /// </summary>
        /// <param name="codComarca">Codigo comarca.</param>
        /// <param name="vProtocolo">Protocolo ou 0.</param>
        /// <param name="vIdDocumento">Id_documento ou 0.</param>
        /// <param name="vChaveOcorrencia">Chave_ocorrencia do andamento.</param>
        /// <param name="vIdDocumentoJuntada">Id_documento_juntada ou 0.</param>
        /// <returns>Lista de anexos.</returns>
        public static System.Collections.Generic.List<ListaAnexos> ListarAnexos(Int32 codComarca, int vProtocolo,
            int vIdDocumento, int vChaveOcorrencia, int vIdDocumentoJuntada) {
            string sql = @"SELECT Id_anexo, Descricao_doc_anexo, Descricao, Protocolo, da.Extensao_arquivo, da.Nome_arquivo, Tipo_assinatura, cod_usuario_conferiu, 
                           DATALENGTH(Documento_anexo) as Tamanho FROM Documentos_Anexados da
                           LEFT JOIN Extensoes_arquivo ea ON da.Extensao_arquivo=ea.Extensao_arquivo ";

            string filtro = "";
            if (vProtocolo > 0) {
                // Unlike the overload without a comarca, the protocol branch also requires
                // da.Cod_comarca to match. The document branch still ignores the comarca.
                filtro = string.Format(" where (da.Cod_comarca = {0} and da.protocolo={1}", codComarca, vProtocolo);
            }

            if (vIdDocumento > 0) {
                filtro = string.Format("where (da.id_documento=0{0}", vIdDocumento);
            }

            filtro = filtro + " and Desentranhado = 0";
            // Same filter assembly as the other overload, so the same examples hold apart from the
            // added comarca test.
            filtro = filtro + string.Format(" and chave_ocorrencia={0})", vChaveOcorrencia);

            if (vIdDocumentoJuntada > 0) {
                filtro += string.Format(" or (id_documento={0} and chave_ocorrencia=0) ", vIdDocumentoJuntada);
            }

            sql += filtro + "order by da.Ordem, da.Id_anexo ";

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataReader _Reader;

            var anexos = new System.Collections.Generic.List<ListaAnexos>();
            try {
                Con.ConnectionString = ApoloApp.GetConnection();
                Cmd.Connection = Con;
                Cmd.CommandText = sql;
                Con.Open();
                using (_Reader = Cmd.ExecuteReader()) {
                    while (_Reader.Read()) {
                        var item = new ListaAnexos();

                        item.IdAnexo = _Reader["Id_anexo"] as int? ?? 0;
                        item.DescricaoDocAnexo = _Reader["Descricao_doc_anexo"] as string;
                        item.ExtensaoArquivo = _Reader["Extensao_arquivo"] as string;
                        item.NomeArquivo = _Reader["Nome_arquivo"] as string;
                        item.TipoAssinatura = _Reader["Tipo_assinatura"] as byte? ?? 0;
                        item.CodUsuario = _Reader["cod_usuario_conferiu"] as int? ?? 0;
                        item.Tamanho = _Reader["Tamanho"] as int? ?? 0;

                        anexos.Add(item);
                    }
                }
            } catch (Exception ex) {
                throw ex;
            } finally {
                if (Con != null) {
                    if (Con.State == System.Data.ConnectionState.Open)
                        Con.Close();

                    Con.Dispose();
                }
            }

            return anexos;
        }

        /// <summary>
        /// Copies one attachment's blob from the prefixed database into the local
        /// Documentos_anexados row with the same Id_anexo. Any failure becomes an Exception whose
        /// message carries the inner message.
        /// </summary>
        public static void SincronizaAnexoComOrfeu(int idAnexo, int codComarca) {
            String sql = "";

            #region SQL Anexos

            // With "dbo." appended this becomes a SQL Server four-part name (linked server,
            // database, schema, table).
            String prefixoBanco = "Orfeu.Apolo.";

            // In homologation the prefix comes from StringHelper instead of the fixed value.
            if (ApoloApp.isHomologacao())
                prefixoBanco = Lib.Helper.StringHelper.GetPrefixoOrfeu();

            // idAnexo and codComarca are formatted into the text directly, because the command
            // takes no parameters.
            sql = string.Format(
                @"Select Id_anexo, Documento_anexo from {0}dbo.Documentos_anexados where Id_anexo={1} and Cod_comarca = {2}",
                prefixoBanco, idAnexo, codComarca);

            #endregion

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection());

            try {
                Con.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = Con;
                cmd.CommandText = sql;
                cmd.CommandType = System.Data.CommandType.Text;
                // The six-minute timeout leaves room for large blobs to cross the linked-server
                // read.
                cmd.CommandTimeout = 360; //6 minutos.

                using (System.Data.SqlClient.SqlDataReader rd = cmd.ExecuteReader()) {
                    // If no row matches, reading the column below throws, and the catch turns that
                    // into the sync error.
                    rd.Read();
                    byte[] documento = rd["Documento_anexo"] as byte[];
                    // A NULL blob arrives here as null, since "as byte[]" does not convert DBNull.
                    AtualizaDocumentoOrfeu(idAnexo, documento);
                }

                Con.Close();

            } catch (Exception erro) {
                // The connection is closed here because the success path's Close is skipped after
                // an exception.
                if (Con.State == System.Data.ConnectionState.Open)
                    Con.Close();

                throw new Exception("Erro ao sincronizar os arquivos com o ORFEU! \n" + erro.Message.ToString());
            }
        }

        /// <summary>
        /// Loads the local attachment row through LINQ to SQL, matching Id_anexo only, and
        /// overwrites its blob with what the caller read.
        /// </summary>
        private static void AtualizaDocumentoOrfeu(Int32 IdAnexo, byte[] documento) {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();

            Documentos_Anexado doc = db.GetTable<Documentos_Anexado>().Where(d => d.Id_anexo == IdAnexo).FirstOrDefault();

            // A missing local row stops the sync before any write.
            if (doc == null) {
                throw new Exception("Erro ao sincronizar os arquivos com o ORFEU!");
            }

            try {
                // Binary's explicit conversion wraps the array, and change tracking sees the new
                // value, so SubmitChanges issues an UPDATE for this row.
                doc.Documento_anexo = (System.Data.Linq.Binary)documento;
                db.SubmitChanges();
            } catch (Exception erro) {
                // Database errors from the update are rethrown with a different message prefix
                // than the read errors in SincronizaAnexoComOrfeu.
                throw new Exception("Erro ao sincronizar os arquivos com o PEA! \n" + erro.Message.ToString());
            }
        }

        #endregion

        #region Métodos para popular cbx

        /// <summary>
        /// Returns the first row of VersaoBases, or null when the table is empty.
        /// </summary>
        internal static Core.Data.VersaoBase GetVersaoBase() {
            var vb = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.VersaoBases;

            return
                vb.Select(v => v).FirstOrDefault();
        }

        /// <summary>
        /// Lists active users whose code is below 100000, with no lotação filter.
        /// </summary>
        public static System.Collections.Generic.List<Data.Usuario> GetUsuario() {
            var us = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.Usuarios;

            return us.Where(u => u.Ativo == true && u.Cod_usuario < 100000).ToList();
        }

        public static System.Collections.Generic.List<Data.Usuario> GetUsuario(string codLotacao) {
            var db = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var us = db.Usuarios;
            var ur = db.UsuarioxLotacoes;

            // Joins users to their lotação links, so the same active-user and code limits apply,
            // but only users linked to codLotacao are returned. A user linked more than once would
            // appear once per link.
            var w = (from u in us
                     join ul in ur on u.Cod_usuario equals ul.Cod_usuario
                     where u.Ativo == true && u.Cod_usuario < 100000 && ul.Cod_lotacao == codLotacao
                     select u);

            return w.ToList<Data.Usuario>();
        }

        /// <summary>
        /// Lists lotações marked Local that are linked to the user. When codUsuario is 1, every
        /// linked Local lotação qualifies.
        /// </summary>
        public static System.Collections.Generic.List<LotacaoxUsuario> GetLotacaoxUsuario(int codUsuario) {
            var db = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var ltc = db.Lotacaos;
            var ur = db.UsuarioxLotacoes;

            var w = from l in ltc
                    join ul in ur on l.Cod_lotacao equals ul.Cod_lotacao
                    where l.Local == true && (ul.Cod_usuario == codUsuario || codUsuario == 1)
                    select new LotacaoxUsuario {
                        // A null Cod_tipo_lotacao becomes 0 before the narrowing cast to byte.
                        CodLotacao = l.Cod_lotacao,
                        Lotacao = l.Lotacao1,
                        CodTipoLotacao = (byte)(l.Cod_tipo_lotacao ?? 0)
                    };

            // Distinct removes the repeats the join makes when several links point to one lotação,
            // which happens above all for code 1.
            return w.Distinct().ToList();
        }

        #endregion
    }

}
