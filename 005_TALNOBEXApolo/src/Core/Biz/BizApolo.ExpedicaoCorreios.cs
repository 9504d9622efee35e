/*
 * Reads and updates dispatch data: documents, court officers, users, labels, AR report bytes and
 * lists of dispatch-document IDs. It uses three data access styles side by side: LINQ to SQL data
 * contexts, Dapper, and plain SqlCommand with SqlDataReader. Each method builds its own connection
 * from ApoloApp, and none of these methods keep state between calls. The two ComarcaOrfeu lookups
 * use the separate Orfeu connection instead. Report generation chains GetEtiquetaExpedicao for the
 * label rows, BizPadroes.GetParametros for the header values, and a report object that is filled,
 * prepared and then turned into bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TALNOBEX.Apolo.Core.Data;
using System.Data.Linq;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;
using TALNOBEX.Apolo.Lib.Entidades;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        /// <summary>
        /// Traz uma lista de Documentos
        /// </summary>
        /// <param name="codComarca"></param>
        /// <param name="protocolo"></param>
        /// <returns></returns>
        public static List<Documentos> GetDocumentoByProtocolo(int codComarca, int protocolo)
        {
            // A fresh data context is built per call, and its connection string is replaced before
            // any query runs, so the query goes to the database ApoloApp.GetConnection returns.
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Documentos> tabelaDoc = db.GetTable<Documentos>();

            ParameterExpression param = Expression.Parameter(typeof(Documentos), "Documento");
            // LINQ to SQL turns the byte?[] Contains call into a SQL IN list. A document matches
            // only when its Cod_situacao is one of the three listed statuses and both comarca and
            // protocol match. Nothing runs against the database until ToList below.
            IQueryable<Documentos> listaDocumentos = tabelaDoc.Where(x => x.Cod_Comarca == codComarca &&
                                                                          x.Protocolo == protocolo &&
                                                                          new byte?[] { (byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Ativo,
                                                                                        (byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Consolidado,
                                                                                        (byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Inativo}.Contains(x.Cod_situacao));
            // Returns every matching row, or an empty list when none match.
            return listaDocumentos.ToList<Documentos>();
        }

        /// <summary>
        /// Unlike the overload above, this one ignores the comarca, also accepts the Cumprido
        /// status and returns only the first match. It returns null when no document has that
        /// protocol in one of the four statuses.
        /// </summary>
        public static Documentos GetDocumentoByProtocolo(int protocolo)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Documentos> tabelaDoc = db.GetTable<Documentos>();

            ParameterExpression param = Expression.Parameter(typeof(Documentos), "Documento");
            return tabelaDoc.Where(x => x.Protocolo == protocolo &&
                                    new byte?[]{(byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Ativo, 
                        (byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Consolidado,
                        (byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Inativo,
                        (byte)Utilidade.Utilidade.EnumPesquisa.StatusDocumento.Cumprido}.Contains(x.Cod_situacao)).FirstOrDefault();
        }

        /// <summary>
        /// Traz uma lista de Oficiais de Justiça pela matrícula
        /// </summary>
        /// <param name="Matricula"></param>
        /// <returns></returns>
        public static List<Oficial_de_Justica> GetOficialJusticabyMatricula(int Matricula)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Oficial_de_Justica> tabelaOficial = db.GetTable<Oficial_de_Justica>();

            // Returns all officers with that registration number; an empty list means none exist.
            return tabelaOficial.Where(Of => Of.Matricula == Matricula).ToList();
        }

        public static List<Tipo_de_Entidade> GetTipoEntidade(int CodTipoEntidade)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Tipo_de_Entidade> tabelaTipoEntidade = db.GetTable<Tipo_de_Entidade>();

            // Returns every Tipo_de_Entidade row whose code equals the argument, as a list that
            // may be empty.
            return tabelaTipoEntidade.Where(Te => Te.Cod_Tipo_Entidade == CodTipoEntidade).ToList();
        }

        #region Configuração da expedição

        /// <summary>
        /// Códigos de Usuarios.Cod_Tipo_usuario usados na expedição.
        /// </summary>
        public enum TipoUsuario
        {
            Escrivao = 3,
            Oficial_Justica = 5
        }

        /// <summary>
        /// Processo.Cod_tipo_feito: 1 crime, 2 cível.
        /// </summary>
        public enum Tipo_de_Jurisdicao
        {
            Criminal = 1,
            Civel = 2
        }

        /// <summary>
        /// Classificação da classe CNJ: "C" conhecimento, "I" inquérito, "E" execução.
        /// </summary>
        public class TipoClassificacao
        {
            public int seq_classe { get; set; }
            public string Tipo { get; set; }
        }

        /// <summary>
        /// Each returned object takes seq_classe and Tipo from the columns of the same name,
        /// because Dapper maps result columns to properties by name.
        /// </summary>
        public static List<TipoClassificacao> GetTipoClassificao()
        {
            using (SqlConnection cn = new SqlConnection(ApoloApp.GetConnection()))
            {
                // Dapper opens the closed connection for the query and closes it again. The using
                // block then disposes it after the list is built.
                return Dapper.SqlMapper.Query<TipoClassificacao>(cn, "select seq_classe, Tipo from TipoClassificacao").ToList();
            }
        }

        /// <summary>
        /// Configuração da expedição da lotação (dbo.ExpedicaoConfiguracao, texto JSON). Sem
        /// configuração gravada devolve a configuração padrão (campos vazios).
        /// </summary>
        public static TALNOBEX.Apolo.Model.Expedicao.ConfigExpedidor GetExpedicaoConfiguracaoJson(string codLotacao)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();

            // When more than one row shares the lotação code, only the first one returned is used.
            ExpedicaoConfiguracao configuracao = db.ExpedicaoConfiguracaos.Where(x => x.Cod_lotacao == codLotacao).FirstOrDefault();

            // A missing row and an empty Configuracao text both give a new ConfigExpedidor, so
            // callers never get null from this method for those cases.
            if (configuracao == null || string.IsNullOrEmpty(configuracao.Configuracao))
                return new TALNOBEX.Apolo.Model.Expedicao.ConfigExpedidor();

            // Invalid JSON in the stored text makes Json.NET throw, and that exception reaches the
            // caller.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TALNOBEX.Apolo.Model.Expedicao.ConfigExpedidor>(configuracao.Configuracao);
        }

        #endregion

        /// <summary>
        /// Traz uma lista de Comarcas do orfeu
        /// </summary>
        /// <param name="CodigoComarca"></param>
        /// <returns></returns>
        public static List<ComarcaOrfeu> GetComarcaOrfeu(int CodigoComarca)
        {
            // Uses the Orfeu connection string passed to the constructor, not the main connection
            // used by the other lookups.
            using (SQLMandadosDataContext dc = new SQLMandadosDataContext(ApoloApp.GetConectionOrfeu()))
            {
                // The scope is there so the read runs under ReadUncommitted isolation. It is not
                // completed, which is harmless here because only a read takes place.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadUncommitted }))
                {
                    var oficiais = dc.GetTable<ComarcaOrfeu>().Where(co => co.CodigoComarca == CodigoComarca);
                    // ToList must stay inside the scope, because the query is deferred and only
                    // hits the database here, under the isolation level set above.
                    return oficiais.ToList();
                }
            }
        }

        /// <summary>
        /// Same read setup as the overload above, but it returns every comarca whose internet flag
        /// is 1, not one comarca by code.
        /// </summary>
        public static List<ComarcaOrfeu> GetComarcaOrfeu()
        {
            using (SQLMandadosDataContext dc = new SQLMandadosDataContext(ApoloApp.GetConectionOrfeu()))
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadUncommitted }))
                {
                    var oficiais = dc.GetTable<ComarcaOrfeu>().Where(co => co.internet == 1);
                    return oficiais.ToList();
                }
            }
        }

        public static Usuario GetUsuario(int codigoUsuario)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();
                Table<Usuario> listUsuario = dc.Usuarios;

                // Only a user with that code and Ativo true matches. Null comes back when the user
                // is missing or inactive.
                var usuario = listUsuario.Where(tUsu => tUsu.Cod_usuario == codigoUsuario && tUsu.Ativo.Value).FirstOrDefault();

                return usuario;
            }
            catch (System.Exception ex)
            {
                // Rethrowing with throw ex resets the stack trace to this line.
                throw ex;
            }
        }

        /// <summary>
        /// Fazer a Juntada de Documento PEA
        /// </summary>
        /// <param name="chaveOcorrencia"></param>
        /// <param name="idDocumento"></param>
        /// <returns></returns>
        public static bool VincularDocumentosPEA(int chaveOcorrencia, int idDocumento)
        {
            // Both statements share one command, one parameter set and one transaction. Either the
            // andamento link and the document status change are both saved, or neither is.
            string cs = ApoloApp.GetConnection();
            string strSQL = "update Andamento set id_documento_juntada = @idDocumento where Chave_ocorrencia = @chaveOcorrencia";
            string strSQL2 = "update Documentos set Cod_situacao = 5 where Id_documento = @idDocumento";
            // The first statement links the document to the andamento row through
            // Chave_ocorrencia. The second sets the document's Cod_situacao to 5.
            SqlConnection cnn = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.Transaction = cnn.BeginTransaction();
                cmd.CommandType = System.Data.CommandType.Text;
                // Both parameters are declared once. Each statement uses the one or ones it names,
                // so the command can be reused for the second statement without clearing its
                // parameters.
                cmd.Parameters.Add("@idDocumento", SqlDbType.Int).Value = idDocumento;
                cmd.Parameters.Add("@chaveOcorrencia", SqlDbType.Int).Value = chaveOcorrencia;
                cmd.CommandText = strSQL;
                int ret = cmd.ExecuteNonQuery();
                cmd.CommandText = strSQL2;
                // ret is overwritten, so the result reflects only the Documentos update. If the
                // Andamento update touched no rows, the transaction still commits.
                ret = cmd.ExecuteNonQuery();
                cmd.Transaction.Commit();
                cnn.Close();
                // Convert.ToBoolean maps any nonzero row count to true. For example, 1 document
                // updated gives true and 0 gives false.
                return Convert.ToBoolean(ret);
            }
            catch (Exception ex)
            {
                // Rollback is attempted only while the connection is still open. A failure in
                // cnn.Open leaves no transaction to undo.
                if (cnn.State == ConnectionState.Open)
                {
                    cmd.Transaction.Rollback();
                    cnn.Close();
                }
                // The caller gets a new Exception whose message is a fixed prefix followed by the
                // original message.
                throw new Exception("Erro ao salvar o registro! \n" + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Recuperar a etiqueta para Expedição por meio do número de lote e protocolo do documento
        /// </summary>
        /// <param name="lote"></param>
        /// <param name="protocolo"></param>
        /// <returns></returns>
        public static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.EtiquetasDataTable GetEtiquetaExpedicao(int lote, int protocolo)
        {
            TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EtiquetasTableAdapter etiquetasTA = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EtiquetasTableAdapter();
            // The helper points the table adapter at the main connection and sets its timeout to
            // 100 before the query runs.
            Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(etiquetasTA, ApoloApp.GetConnection(), 100);
            // Looks up the label rows for a batch and protocol through the adapter's
            // GetEtiquetaExpedicao query. GerarAsLote passes 0 as the protocol.
            return etiquetasTA.GetEtiquetaExpedicao(lote, protocolo);
        }

        //Recuperar a etiqueta para Expedição por meio do Id da nova tabela ExpedicaoDocumentoItem
        public static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.EtiquetasDataTable GetEtiquetaExpedicao(int idItem)
        {
            TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EtiquetasTableAdapter etiquetasTA = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EtiquetasTableAdapter();
            Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(etiquetasTA, ApoloApp.GetConnection(), 100);
            // Looks up the label rows by ExpedicaoDocumentoItem ID through the adapter's
            // GetEtiquetaById query.
            return etiquetasTA.GetEtiquetaById(idItem);
        }

        public static TALNOBEX.Apolo.Core.Data.Etiqueta GetEtiqueta(int idItem)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Etiqueta> tableEtiqueta = db.Etiquetas;
            // Returns the first label tied to that dispatch item, or null when the item has none.
            return tableEtiqueta.Where(e => e.IDExpedicaoDocumentoItem == idItem).FirstOrDefault();
        }

        public static byte[] GerarAsLote(int lote)
        {
            // Builds the AR report for a whole batch. The steps run in order: the label table,
            // then three text variables from the system parameters, then Preparar, and finally the
            // rendered bytes.
            IDocumentoRelatorio det = DocumentoRelatorio.CreateRelatorio("Reports.ReportAR");
            // The 0 passed as the protocol selects the batch-level variant of the adapter query.
            Core.Data.DataSetCRUDApolo.EtiquetasDataTable etiquetas = BizApolo.GetEtiquetaExpedicao(lote, 0);
            det.DataTables.Add(etiquetas);

            // The two comarca address strings and the postal contract both come from the same
            // Parametros record.
            TALNOBEX.Apolo.Core.Data.Parametros parametro = BizPadroes.GetParametros();

            string EnderecoComarca = DocumentoHelper.GetEnderecoComarcaE(parametro);
            string EnderecoComarcaL = DocumentoHelper.GetEnderecoComarca(parametro);
            string Contrato = parametro.Contrato_Correio;

            det.Variaveis.Add("EnderecoComarca", EnderecoComarca);
            det.Variaveis.Add("EnderecoComarcaL", EnderecoComarcaL);
            det.Variaveis.Add("Contrato", Contrato);

            // Preparar runs only after the table and all three variables are added, and before
            // GetDocumentoBytes reads the result.
            det.Preparar();
            return det.GetDocumentoBytes();
        }

        /// <summary>
        /// Produces the same ReportAR as the batch overload, but its label rows come from one
        /// dispatch item ID.
        /// </summary>
        public static byte[] GerarAsLote(int idDocumento, int idItem)
        {
            IDocumentoRelatorio det = DocumentoRelatorio.CreateRelatorio("Reports.ReportAR");
            Core.Data.DataSetCRUDApolo.EtiquetasDataTable etiquetas = BizApolo.GetEtiquetaExpedicao(idItem);
            det.DataTables.Add(etiquetas);

            TALNOBEX.Apolo.Core.Data.Parametros parametro = BizPadroes.GetParametros();

            string EnderecoComarca = DocumentoHelper.GetEnderecoComarcaE(parametro);
            string EnderecoComarcaL = DocumentoHelper.GetEnderecoComarca(parametro);
            string Contrato = parametro.Contrato_Correio;

            det.Variaveis.Add("EnderecoComarca", EnderecoComarca);
            det.Variaveis.Add("EnderecoComarcaL", EnderecoComarcaL);
            det.Variaveis.Add("Contrato", Contrato);

            det.Preparar();
            return det.GetDocumentoBytes();
        }

        /// <summary>
        /// Atualiza o Numero do AR de acordo com o que foi homologado.
        /// </summary>
        /// <param name="queryUpdate"></param>
        /// <returns></returns>
        public static bool CorreiosUpdateNumeroAR(string queryUpdate)
        {
            // The text in queryUpdate is run exactly as received, with no parameters, so the
            // caller supplies the whole SQL statement.
            string cs = ApoloApp.GetConnection();
            string strSQL = queryUpdate;
            TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter dsExpDocActions = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();
            SqlConnection cnn = new SqlConnection(cs);
            try
            {
                cnn.Open();
                int ret = new SqlCommand()
                {
                    Connection = cnn,
                    CommandText = strSQL,
                    CommandType = System.Data.CommandType.Text
                }.ExecuteNonQuery();
                cnn.Close();
                // Returns true when the statement affected at least one row, and false when it
                // affected none.
                return Convert.ToBoolean(ret);
            }
            catch (Exception ex)
            {
                // The connection is closed before the error is rethrown, so it stays open only
                // while the command runs.
                if (cnn.State == ConnectionState.Open)
                    cnn.Close();
                throw new Exception("Erro ao alterar o registro! \n" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Essa query lista os IDExpedicaoDocumento com etiquetas na segunda expedição do formulario 2124.
        /// </summary>
        /// <returns></returns>
        public static int[] CorreiosGetListaIDExpedicaoDocumento_SEGUNDA_EXPEDICAO_Formulario2124(int IDExpedicaoDocumentoInicio)
        {
            // The result depends only on the fixed IN list and on labels with Status 5. GROUP BY
            // returns each IDExpedicaoDocumento once, in ascending order.
            string strSQL = @"


select edi.IDExpedicaoDocumento 
from ExpedicaoDocumentoItem edi
join Etiquetas e on edi.IDExpedicaoDocumentoItem = e.IDExpedicaoDocumentoItem

WHERE e.Status = 5
AND edi.IDExpedicaoDocumento IN (62157, 62961, 63249, 63485, 63499, 63502, 63557, 63877, 64685, 65060, 65415, 66448, 66682, 66963, 67418, 68277, 68405, 70065, 70720, 70725, 71347, 71444, 71448)
--AND edi.IDExpedicaoDocumento > @IDExpedicaoDocumentoInicio

group by edi.IDExpedicaoDocumento
order by edi.IDExpedicaoDocumento

";



            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, int> lista;


            cnn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = cnn;
            cmd.CommandText = strSQL;
            // The connection is opened before the parameter is added. That is fine, because
            // parameters are sent only when ExecuteReader runs.
            cnn.Open();

            cmd.Parameters.Add("@IDExpedicaoDocumentoInicio", SqlDbType.Int).Value = IDExpedicaoDocumentoInicio;

            lista = new Dictionary<int, int>();
            List<int> listaIDExpedicaoDocumento = new List<int>();
            // The reader is disposed by the using block before the connection is closed below.
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                int IDExpedicaoDocumento = -1;

                int i = 1;

                while (reader.Read())
                {
                    i++;
                    // The as cast turns a DBNull or non-int value into null, and ?? stores -1 in
                    // that case.
                    IDExpedicaoDocumento = reader["IDExpedicaoDocumento"] as int? ?? -1;
                    listaIDExpedicaoDocumento.Add(IDExpedicaoDocumento);
                }
            }

            // The connection is closed and disposed only on the normal path. An exception in
            // ExecuteReader or Read leaves this block unreached.
            if (cnn != null)
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }

                cnn.Dispose();
            }

            return listaIDExpedicaoDocumento.ToArray();
        }

        public static int[] CorreiosGetListaIDExpedicaoDocumento_VarzeaGrande_Formulario2124(int IDExpedicaoDocumentoInicio)
        {
            // Selects dispatch documents with at least one Status 5 label and an ID strictly
            // greater than the argument. For example, passing 70000 starts the list at 70001.
            // NOLOCK lets the reads see uncommitted rows.
            string strSQL = @"declare @IDExpedicaoDocumentoInicio2 int = @IDExpedicaoDocumentoInicio
                            Select 
                            edi.IDExpedicaoDocumento
                            from ExpedicaoDocumento ed with (nolock)
                            inner join ExpedicaoDocumentoItem edi with (nolock) on edi.IDExpedicaoDocumento = ed.IDExpedicaoDocumento
                            inner join Etiquetas e with (nolock) on e.IDExpedicaoDocumentoItem = edi.IDExpedicaoDocumentoItem
                            where 
                            e.Status = 5
                            AND edi.IDExpedicaoDocumento > @IDExpedicaoDocumentoInicio2
                            group by edi.IDExpedicaoDocumento
                            order by edi.IDExpedicaoDocumento";



            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, int> lista;


            cnn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = cnn;
            cmd.CommandText = strSQL;
            cnn.Open();

            // The parameter value reaches SQL through the declare at the top of the text, which
            // copies it into @IDExpedicaoDocumentoInicio2.
            cmd.Parameters.Add("@IDExpedicaoDocumentoInicio", SqlDbType.Int).Value = IDExpedicaoDocumentoInicio;

            lista = new Dictionary<int, int>();
            List<int> listaIDExpedicaoDocumento = new List<int>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                int IDExpedicaoDocumento = -1;

                int i = 1;

                while (reader.Read())
                {
                    i++;
                    // A DBNull or non-int column value is stored as -1 and not skipped.
                    IDExpedicaoDocumento = reader["IDExpedicaoDocumento"] as int? ?? -1;
                    listaIDExpedicaoDocumento.Add(IDExpedicaoDocumento);
                }
            }

            // The connection cleanup here runs only when no exception was thrown earlier in the
            // method.
            if (cnn != null)
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }

                cnn.Dispose();
            }

            return listaIDExpedicaoDocumento.ToArray();
        }

        /// <summary>
        /// Essa query busca os IDExpedicaoDocumento do formulario 2124 (IDExpedicaoFormulario = 2124) cujas etiquetas foram todas geradas corretamente (com JJ e CEP de MT).
        /// @IDExpedicaoDocumentoInicio é o menor IDExpedicaoDocumento considerado.
        /// </summary>
        /// <returns></returns>
        public static int[] GetListaIDExpedicaoDocumentoComTodasEtiquetasCorretas_Formulario2124(int IDExpedicaoDocumentoInicio = -1)
        {
            // A document qualifies when it belongs to form 2124, has at least one label in the CEP
            // range, and all its labels pass the check. For example, with 3 labels of which 2
            // contain JJ, 3 ≠ 2, so it is excluded. The lower bound is inclusive, unlike the
            // strict > in the method above.
            string strSQL = @"

			-- qtde de Etiquetas que não possuem JJ no nome.
	SELECT ed.IDExpedicaoDocumento


FROM
	ExpedicaoDocumento ed

	join ExpedicaoDocumentoItem edi on ed.IDExpedicaoDocumento = edi.IDExpedicaoDocumento
	join Etiquetas e on edi.IDExpedicaoDocumentoItem = e.IDExpedicaoDocumentoItem

	WHERE 
	ed.IDExpedicaoFormulario = 2124
	AND e.CEP_PARTE >= 78000000 AND e.CEP_PARTE <= 78999999 -- somente MT
	AND ed.IDExpedicaoDocumento >= @IDExpedicaoDocumentoInicio -- em caso de erro de conexão com a Comarca, mudar o ID aqui.

	



	-- a quantidade Total de Etiquetas desta ExpedicaoDocumento precisa ser igual à quantidade de etiquetas corretas (com JJ)
	AND (SELECT COUNT(*) FROM 
		ExpedicaoDocumentoItem edi2
		join Etiquetas e2 on edi2.IDExpedicaoDocumentoItem = e2.IDExpedicaoDocumentoItem
		where edi2.IDExpedicaoDocumento = edi.IDExpedicaoDocumento
) =


	
	(SELECT COUNT(*) FROM 
		ExpedicaoDocumentoItem edi2
		join Etiquetas e2 on edi2.IDExpedicaoDocumentoItem = e2.IDExpedicaoDocumentoItem
		where edi2.IDExpedicaoDocumento = edi.IDExpedicaoDocumento
		AND e2.NR_CORREIO LIKE '%JJ%'
		AND e2.CEP_PARTE >= 78000000 AND e2.CEP_PARTE <= 78999999 -- somente MT
		AND e2.UF_PARTE = 'MT' -- somente MT

)
group by ed.IDExpedicaoDocumento
order by ed.IDExpedicaoDocumento
";


            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, int> lista;


            cnn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = cnn;
            cmd.CommandText = strSQL;
            cnn.Open();

            // With the default of -1 the lower bound lets through every non-negative
            // IDExpedicaoDocumento.
            cmd.Parameters.Add("@IDExpedicaoDocumentoInicio", SqlDbType.Int).Value = IDExpedicaoDocumentoInicio;

            lista = new Dictionary<int, int>();
            List<int> listaIDExpedicaoDocumento = new List<int>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                int IDExpedicaoDocumento = -1;

                int i = 1;

                while (reader.Read())
                {
                    i++;
                    // GROUP BY in the SQL makes each ID appear once, so the array has no
                    // duplicates.
                    IDExpedicaoDocumento = reader["IDExpedicaoDocumento"] as int? ?? -1;
                    listaIDExpedicaoDocumento.Add(IDExpedicaoDocumento);
                }
            }

            // The connection is released here after the reader has been fully read and disposed.
            if (cnn != null)
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }

                cnn.Dispose();
            }

            return listaIDExpedicaoDocumento.ToArray();
        }

        /// <summary>
        /// Não implementado.
        /// </summary>
        /// <returns></returns>
        public static List<ExpedicaoDocumento> CorreiosGetListaEtiquetasGeradas(int IDExpedicaoFormulario)
        {
			// Always throws, so callers can't use this method to get a list.
			throw new Exception("nao implementado");
        }


        /// <summary>
        /// devolve a lista de Lotes toda jogada no formulario 2124 que nao foram gerados para os correios.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, int> CorreiosGetListaExpedicaoPendenteCorreios()
        {
            // Each row is one group of Status 0 labels for a user, label user, date and batch.
            // Rows with a null Lote are filtered out, and results come ordered by DataExpedicao.
            string strSQL = @"
Select u.Nome_usuario, e.COD_USUARIO, ed.DataExpedicao, ed.Lote, count(*) qtde from Etiquetas e
inner join ExpedicaoDocumentoItem ei on ei.IDExpedicaoDocumentoItem = e.IDExpedicaoDocumentoItem
inner join ExpedicaoDocumento ed on ei.IDExpedicaoDocumento = ed.IDExpedicaoDocumento
inner join Usuarios u on u.Cod_usuario = ed.CodigoUsuario
where e.Status = 0 and ed.lote is not null
group by u.Nome_usuario, e.COD_USUARIO, ed.DataExpedicao, ed.Lote 
order by ed.DataExpedicao";
            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, int> lista;


            cnn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = cnn;
            cmd.CommandText = strSQL;
            cnn.Open();

            // The dictionary is keyed by a row counter, not by batch, so one Lote can appear under
            // several keys when it spans several groups.
            lista = new Dictionary<int, int>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                int Lote = -1;

                int i = 1;
                int qtde = -1;

                while (reader.Read())
                {
                    // i is incremented before Add, so the first row gets key 2, the second key 3,
                    // and so on. Key 1 is never used.
                    i++;
                    // Only Lote is read. The user name, date and count columns of each row are
                    // left unused.
                    Lote = reader["Lote"] as int? ?? -1;
                    lista.Add(i, Lote);
                }
            }

            if (cnn != null)
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }

                cnn.Dispose();
            }

            // An empty dictionary means no pending labels with a batch were found.
            return lista;
        }

    }
}
