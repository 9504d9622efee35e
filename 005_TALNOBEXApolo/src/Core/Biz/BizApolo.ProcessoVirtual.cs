/*
 * Business operations on court case records (processo, keyed by protocolo), run through LINQ to
 * SQL contexts and plain ADO.NET commands that all take their connection string from
 * ApoloApp.GetConnection. Converting a case to electronic processing inserts a certifying
 * andamento and its attached documents inside one TransactionScope, then sets the Virtual column
 * with a separate command once that scope has ended. Redistribution and some document reads and
 * updates use one lazily created context cached in dataContext, which is dropped after a failed
 * redistribution; the other methods create a fresh context for each call. Petition status is read
 * from another server through an OpenQuery pass-through query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo;
using System.Linq.Expressions;
using Dapper;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        /// <summary>
        /// Records the conversion andamento and one Documentos_Anexado row per entry in documentos,
        /// then marks the case Virtual and returns the andamento key. When intimar is true, the
        /// andamento is flagged Imprensa and given press class 502; otherwise those are false and
        /// 0.
        /// </summary>
        public static int ConverterProcessoParaVirtual(int protocolo, string codLotacao, int codUsuario, bool intimar, List<DocumentoConversao> documentos)
        {

            SQLMandadosDataContext context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            string descricao = "Certifico que o processo passou a tramitar de forma eletrônica e as partes devem se manifestar, no prazo preclusivo de 30 (trinta) dias, sobre o interesse de manter pessoalmente a guarda de algum documento original (Art. 12, § 5º da Lei 11.416/2006).";


            //  se irá criar intimação

            int AnosIntimacao = 0;
            if (intimar)
                AnosIntimacao = 502;

            // Timeout in seconds for every command this context sends, including the inserts that
            // carry whole file contents.
            context.CommandTimeout = 400;

            int CodAndamentoConversao = 0;


            // The andamento and the documents are committed together; if Complete is not reached,
            // disposing the scope rolls both back.
            using (TransactionScope transacao = new TransactionScope())
            {
                try
                {

                    Andamento a = new Andamento();

                    a.Protocolo = protocolo;
                    a.Corregedoria = true;
                    // Formatting as dd/MM/yyyy and parsing it back strips the time of day. The
                    // parse relies on the current culture reading day-first dates.
                    a.Data_andamento = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy"));
                    a.Cod_tipo_andamento = 590;
                    a.Cod_lotacao = codLotacao;
                    a.Agendar = false;
                    a.Tipo_lancamento = 5;
                    a.Descricao_ocorrencia = descricao;
                    a.Cod_usuario = codUsuario;
                    a.Cod_juiz = 0;
                    a.Confirmado = true;
                    a.confidencial = (byte)Confidencialidade.Nao;
                    a.situacao = 0;
                    a.Imprensa = intimar;
                    a.Cod_Classe_Imprensa = AnosIntimacao;
                    a.Data_confirmacao = DateTime.Now;
                    a.Data_digitacao = DateTime.Now;
                    a.visto_correicao = false;
                    a.Desentranhado = false;

                    a.Padronizavel = false;
                    a.Divulgar = false;
                    context.Andamentos.InsertOnSubmit(a);

                    // Submitting before the loop is required, because each document takes
                    // a.Chave_ocorrencia as its link, and that key is only filled in after the
                    // insert.
                    context.Andamentos.Context.SubmitChanges();


                    List<Documentos_Anexado> documentosAnexados = new List<Documentos_Anexado>();

                    foreach (var doc in documentos)
                    {
                        string contentType = System.MimeType.GetMimeType(doc.Arquivo, "DOCX");

                        var SHA1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                        // SHA-1 digest of the raw file bytes, 20 bytes long, stored as the
                        // document Hash.
                        byte[] output = SHA1.ComputeHash(doc.Arquivo);

                        Documentos_Anexado documento = new Documentos_Anexado();


                        documento.Chave_ocorrencia = a.Chave_ocorrencia;
                        documento.Id_documento = 0;
                        documento.Protocolo = protocolo;
                        documento.Descricao_doc_anexo = doc.Descricao;
                        documento.Cod_usuario_anexou = codUsuario;
                        documento.Nome_arquivo = doc.NomeArquivo;

                        // Every document gets the extension pdf, whatever contentType was
                        // detected.
                        documento.Extensao_arquivo = "pdf";

                        documento.Tipo_assinatura = 0;
                        documento.Desentranhado = false;

                        documento.IdDocumentoPea = 0;
                        documento.Replicar = true;
                        documento.DataInclusao = DateTime.Now;
                        documento.Ultima_atualizacao = DateTime.Now;

                        documento.Data_desentranhamento = null;
                        documento.DataImpressao = null;
                        documento.ContentType = contentType;
                        documento.Documento_anexo = doc.Arquivo;
                        documento.Desentranhado = false;
                        documento.Ultima_atualizacao = DateTime.Now;
                        documento.GeradoNaComarca = true;
                        documento.Id_outro_documento = 0;
                        documento.Hash = output;

                        documentosAnexados.Add(documento);
                    }
                    // With an empty documentos list nothing is queued here, and the andamento
                    // still commits on its own.
                    context.Documentos_Anexados.InsertAllOnSubmit(documentosAnexados);

                    context.Documentos_Anexados.Context.SubmitChanges();

                    context.SubmitChanges();

                    transacao.Complete();

                    // The key is read after Complete; the actual commit happens when the using
                    // block disposes the scope.
                    CodAndamentoConversao = a.Chave_ocorrencia;
                }
                catch (Exception ex)
                {
                    // Rethrows a plain Exception whose message is a fixed text, a line break and
                    // the original message. Nothing is committed, because Complete was not called.
                    transacao.Dispose();
                    throw new Exception("Ocorreu um erro ao tentar converter o processo.\n" + ex.Message.ToString());
                }
            }
            // Runs after the scope is disposed, on its own connection, so this flag update is not
            // part of the transaction that stored the andamento and the documents. It is skipped
            // while the key is not positive.
            if (CodAndamentoConversao > 0)
            {
                //converter processo para virtual
                ConverterProcessoParaVirtual(protocolo, true);
            }
            return CodAndamentoConversao;
        }
        /// <summary>
        /// Sets the Virtual column to 1 or 0 for the given protocolo with a parameterized UPDATE.
        /// It allows up to 600 seconds, and any failure is rethrown with a fixed prefix.
        /// </summary>
        private static void ConverterProcessoParaVirtual(int protocolo, bool vVirtual)
        {
            int binaryVirtual = vVirtual ? 1 : 0;
            string sql = "Update processo set Virtual = @Virtual where protocolo = @Protocolo";
            SqlConnection sqlConn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                sqlConn.Open();
                SqlCommand sqlCmnd = new SqlCommand();
                sqlCmnd.Connection = sqlConn;
                sqlCmnd.CommandText = sql;
                sqlCmnd.CommandType = CommandType.Text;
                sqlCmnd.CommandTimeout = 600;
                sqlCmnd.Parameters.AddWithValue("@Virtual", binaryVirtual);
                sqlCmnd.Parameters.AddWithValue("@Protocolo", protocolo);
                sqlCmnd.ExecuteNonQuery();
                sqlConn.Close();
            }
            catch (Exception expSql)
            {
                // The connection is closed only if it is open, since the failure may have come
                // from Open itself.
                if (sqlConn.State == ConnectionState.Open)
                    sqlConn.Close();

                throw new Exception("Erro ao converter o processo para virtual. \n" + expSql.Message.ToString());
            }
        }


        /// <summary>
        /// Creates the shared context on first access and caches it in dataContext. Every caller
        /// then shares one change tracker, so pending changes from one method are sent by the next
        /// SubmitChanges anywhere, until RedistribuirProcesso resets the field.
        /// </summary>
        static SQLMandadosDataContext DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }

                return dataContext;
            }
        }


        /// <summary>
        /// Inserts the redistribution andamento, then the Distribuicoe row linked to its key, then
        /// updates the Lista_Redistribuicao row and the processo row, all in one scope. The
        /// processo moves to CodLotacaoDestino, and its number, year and Item are reset to 0, 0 and
        /// empty.
        /// </summary>
        internal static void RedistribuirProcesso(Distribuicoe rdis, Andamento andamentoRedistribuicao, string CodLotacaoDestino)
        {

            using (TransactionScope transacao = new TransactionScope())
            {
                try
                {
                    DataContext.Andamentos.InsertOnSubmit(andamentoRedistribuicao);
                    // Submitted first so that Chave_ocorrencia exists before rdis and lr copy it.
                    DataContext.Andamentos.Context.SubmitChanges();

                    rdis.Chave_ocorrencia = andamentoRedistribuicao.Chave_ocorrencia;
                    DataContext.Distribuicoes.InsertOnSubmit(rdis);
                    DataContext.Distribuicoes.Context.SubmitChanges();


                    // FirstOrDefault gives null when there is no matching row. The property
                    // assignments below then throw, which sends control to the catch block.
                    var processo = DataContext.Processos.Where(p => p.Protocolo == rdis.Protocolo).FirstOrDefault();
                    var lr = DataContext.Lista_Redistribuicaos.Where(l => l.Protocolo == rdis.Protocolo).FirstOrDefault();

                    lr.Data_Distrib = DateTime.Now;
                    lr.Cod_Lotacao_d = rdis.Cod_lotacao;
                    lr.Hora_Distrib = andamentoRedistribuicao.Hora_digitacao;
                    lr.Chave_Ocorrencia = andamentoRedistribuicao.Chave_ocorrencia;

                    processo.Cod_lotacao = CodLotacaoDestino;
                    processo.Data_Distribuicao = rdis.Data_Distribuicao;
                    processo.Hora_Distribuicao = andamentoRedistribuicao.Hora_digitacao;
                    processo.Numero_Processo = 0;
                    processo.Ano_Processo = 0;
                    processo.Item = "";

                    DataContext.SubmitChanges();


                    transacao.Complete();

                }
                catch (Exception exp)
                {
                    // Discards the cached context, with the pending changes it failed to save, so
                    // the next DataContext access builds a new one.
                    DataContext.Dispose();
                    dataContext = null;
                    transacao.Dispose();
                    // The error is shown to the user and not rethrown, so the caller gets no
                    // signal that redistribution failed.
                    MessageBox.Show(exp.Message);

                }

            }

        }

        /// <summary>
        /// Returns null when no Carga has that Seq_Carga.
        /// </summary>
        internal static Carga GetCarga(int seqCarga2)
        {
            SQLMandadosDataContext _context = new SQLMandadosDataContext();
            _context.Connection.ConnectionString = ApoloApp.GetConnection();
            
            var c = _context.Cargas.Where(x => x.Seq_Carga == seqCarga2).FirstOrDefault();
            

            return c;
        }

        /// <summary>
        /// True when the protocolo has at least one andamento in the current comarca whose type
        /// belongs to group 61, 62 or 63. The nested query is translated into a single SQL COUNT
        /// with a subquery.
        /// </summary>
        public static bool Retorno2Instancia_PossuiAndamentoDeSentenca(int protocolo)
        {
            var Grupos_andamento_Sentenca = new short[] { 61, 62, 63 };
            // Takes the first comarca returned by getComarca; an empty result makes FirstOrDefault
            // return null, and reading Cod_comarca then throws.
            var codComarca = Convert.ToInt32(getComarca().FirstOrDefault().Cod_comarca);


            var countAndamento = DataContext.Andamentos.Count(
                a => a.Cod_tipo_andamento != null && a.Protocolo == protocolo && a.Cod_comarca == codComarca &&
                     DataContext.Tipo_de_andamentos.Where(ta => Grupos_andamento_Sentenca.Contains(ta.Cod_grupo_andamento.Value))
                                                   .Select(ta => ta.Cod_tipo_andamento)
                                                   .Contains(a.Cod_tipo_andamento.Value));
            return countAndamento > 0;
        }

        public static int Retorno2Instancia_InserirAndamentoDeSentenca(Retorno2Instancia_ParametrosAndamento parametros)
        {
            // Inserts the andamento with a fixed description and returns the key of the first row
            // the insert returns; First throws if no row comes back.
            var codigo = BizAndamento.InserirAndamentoDataRetroativa(ApoloApp.GetConnection(), parametros.Protocolo, parametros.Cod_lotacao, parametros.Cod_tipo_andamento, parametros.Cod_usuario, "Retorno da 2º Instancia", parametros.confidencial, parametros.Confirmado, parametros.Corregedoria, parametros.Data_andamento).First().Chave_ocorrencia;

            return codigo;
        }

        /// <summary>
        /// Builds andamento parameters from the model and from the current ApoloApp lotacao and
        /// user, then inserts the return andamento. It returns a newly constructed
        /// RetornoPersistencia.
        /// </summary>
        public static TALNOBEX.Apolo.Model.Retorno2InstanciaModel.RetornoPersistencia Retorno2Instancia_Salvar(TALNOBEX.Apolo.Model.Retorno2InstanciaModel.ModeloSalvar modelo)
        {
            var parametros = new Retorno2Instancia_ParametrosAndamento();
            parametros.Protocolo = modelo.Protocolo;
            parametros.Cod_lotacao = ApoloApp.CodigoLotacao;
            parametros.Cod_tipo_andamento = modelo.AndamentoRetorno.CodigoAndamentoRetorno;
            parametros.Cod_usuario = ApoloApp.CodigoUsuario;
            parametros.confidencial = modelo.AndamentoRetorno.Confidencial;
            parametros.Confirmado = modelo.AndamentoRetorno.Confirmado;
            parametros.Corregedoria = true;
            parametros.Data_andamento = modelo.AndamentoRetorno.Data_andamento;

            parametros.Agendar = false;
            parametros.Corregedoria = true;
            parametros.Imprensa = false;
            parametros.Impedir_Alt = false;
            parametros.Baixa_Estoque = true;

            parametros.Cod_juiz = 0;
            parametros.Ano_publicacao = 0;
            parametros.Seq_publicacao = 0;
            parametros.Cod_Classe_Imprensa = 0;
            parametros.Divulgar = false;
            parametros.Padronizavel = false;
            parametros.visto_correicao = false;

            var codigoAndamentoRetorno = BizAndamento.InserirAndamentoDataRetroativa(ApoloApp.GetConnection(), parametros.Protocolo, parametros.Cod_lotacao, parametros.Cod_tipo_andamento, parametros.Cod_usuario, "Retorno da 2º Instancia", parametros.confidencial, parametros.Confirmado, parametros.Corregedoria, parametros.Data_andamento).First().Chave_ocorrencia;

            var codComarca = getComarca().FirstOrDefault().Cod_comarca;


            // The check runs after the return andamento was inserted. When no sentence andamento
            // exists and Sentenciado is set, a second andamento with the same parameters is
            // inserted.
            if (!Retorno2Instancia_PossuiAndamentoDeSentenca(modelo.Protocolo) && modelo.Sentenciado != null)
            {
                var codigo = BizAndamento.InserirAndamentoDataRetroativa(ApoloApp.GetConnection(), parametros.Protocolo, parametros.Cod_lotacao, parametros.Cod_tipo_andamento, parametros.Cod_usuario, "Retorno da 2º Instancia", parametros.confidencial, parametros.Confirmado, parametros.Corregedoria, parametros.Data_andamento).First().Chave_ocorrencia;
            }


            var mRetorno = new TALNOBEX.Apolo.Model.Retorno2InstanciaModel.RetornoPersistencia();
            
            return mRetorno;
        }
      
        /// <summary>
        /// Each dictionary key is a protocolo and each value a Seq_Carga. Items are loaded for
        /// every listed carga and cancelled when their protocolo is any listed key, not only the
        /// key paired with their carga. For example, with {10:1, 20:2}, an item of carga 1 with
        /// protocolo 20 is also cancelled.
        /// </summary>
        internal static void CancelarItens(Dictionary<int, int> cargaACancelar, int codUsuario)
        {
            SQLMandadosDataContext _context = new SQLMandadosDataContext();
            _context.Connection.ConnectionString = ApoloApp.GetConnection();

            // The local list of carga numbers is translated into a SQL IN clause.
            var itensCarga = _context.Cargas_Itens.Where(c => cargaACancelar.Select(x => x.Value).Contains(c.Seq_Carga)).ToList();
            var protocolos = cargaACancelar.Select(x => x.Key).ToList();

            foreach (var item in itensCarga)
            {
                if (protocolos.Contains(item.Protocolo))
                {
                    item.Data_cancelamento = DateTime.Now;
                    item.Cod_usuario_cancelou = codUsuario;
                    item.Motivo_cancelamento = "Processo incluído em outra carga";
                    // Recebido is set to 3 together with the cancellation date, user and fixed
                    // reason.
                    item.Recebido = 3;
                }
            }

            _context.Cargas_Itens.Context.SubmitChanges();
        }


        /// <summary>
        /// Null when no attachment has that Id_anexo; a new context is created for each call.
        /// </summary>
        public static Documentos_Anexado GetDocumentoByIdAnexo(int idArquivo)
        {
            SQLMandadosDataContext _context = new SQLMandadosDataContext();
            _context.Connection.ConnectionString = ApoloApp.GetConnection();

            return _context.Documentos_Anexados.Where(da => da.Id_anexo == idArquivo).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup, also restricted to the given comarca.
        /// </summary>
        public static Documentos_Anexado GetDocumentoByIdAnexo(int codComarca, int idArquivo)
        {
            SQLMandadosDataContext _context = new SQLMandadosDataContext();
            _context.Connection.ConnectionString = ApoloApp.GetConnection();

            return _context.Documentos_Anexados.Where(da => da.Cod_comarca == codComarca && da.Id_anexo == idArquivo).FirstOrDefault();
        }

        /// <summary>
        /// Records the checking user and sets DataImpressao to now, through the shared context; an
        /// unknown id changes nothing.
        /// </summary>
        public static void AtualizaDocumento(int idArquivo, int codUsuario)
        {
            var doc = DataContext.Documentos_Anexados.Where(d => d.Id_anexo == idArquivo).FirstOrDefault();
            if (doc != null)
            {
                doc.Cod_usuario_conferiu = codUsuario;
                doc.DataImpressao = DateTime.Now;

                DataContext.Documentos_Anexados.Context.SubmitChanges();
            }
        }


        /// <summary>
        /// Returns the status of each listed petition whose instance is not 2, read from another
        /// server through OpenQuery. In homologation the server name and a database prefix placed
        /// after PEJ are replaced.
        /// </summary>
        public static List<SituacaoPeticao> GetSituacaoPeticaoPEA(int codComarca, List<string> listaProtocolos)
        {
            string pServ = "Cratos";
            string pDataBase = "";
            if (ApoloApp.isHomologacao())
            {
                pServ = "[10.0.18.41]";
                pDataBase = StringHelper.GetPrefixoServidorPea();
            }

            // Each protocolo string is parsed to an int and any non-numeric entry becomes 0, so
            // ["123","abc"] yields "123 ,0". The inner query is quoted as one literal, and
            // Isnull(Instancia, 1) treats a missing instance as 1, so it is not excluded.
            string sqlCmd = string.Format(@"Select * from OpenQuery({0}, 
                                         'Select Protocolo, p.IdPeticaoSituacao, ps.Descricao as SituacaoPeticao from PEJ{1}.dbo.Peticao p 
                                          inner join PEJ{2}.dbo.PeticaoSituacao ps on ps.IdPeticaoSituacao = p.IdPeticaoSituacao 
                                          where CodComarca = {3} and p.Protocolo in ({4}) and Isnull(Instancia, 1) <> 2')", 
                                                            pServ, 
                                                            pDataBase, 
                                                            pDataBase, 
                                                            codComarca,
                                                            string.Join(" ,", listaProtocolos.Select(x => { int numero; return string.Format("{0}", int.TryParse(x, out numero) ? numero : 0); }).ToArray()));

            List<SituacaoPeticao> r = new List<SituacaoPeticao>();

            // An empty list returns before connecting; otherwise the query would contain an empty
            // "in ()".
            if (listaProtocolos.Count() == 0)
                return r;

            SqlConnection sqlConn = new SqlConnection(ApoloApp.GetConnection());

            try
            {

                sqlConn.Open();

                SqlCommand sqlCmnd = new SqlCommand();
                sqlCmnd.Connection = sqlConn;
                sqlCmnd.CommandText = sqlCmd;
                sqlCmnd.CommandType = CommandType.Text;

                using (var reader = sqlCmnd.ExecuteReader())
                {
                    while (reader.Read())
                    {

                        // A DBNull or a non-int value makes the as-casts yield null, which becomes
                        // 0 for both int fields.
                        var l = new SituacaoPeticao()
                        {
                            Protocolo = (reader["Protocolo"] as int?) ?? default(int),
                            StatusPeticao = reader["SituacaoPeticao"] as string,
                            idSituacaoPeticao = (reader["IdPeticaoSituacao"] as int?) ?? default(int)
                        };
                        r.Add(l);
                    }
                }
                sqlConn.Close();

                return r;
            }
            catch (Exception expSql)
            {
                if (sqlConn.State == ConnectionState.Open)
                    sqlConn.Close();

                throw new Exception("Erro ao sincronizar os arquivos com o ORFEU! \n" + expSql.Message.ToString());

            }

        }

        /// <summary>
        /// All attachments of the protocolo, loaded through the shared context.
        /// </summary>
        public static List<Documentos_Anexado> GetDocumentoAnexadoByProtocolo(int codigo)
        {
            return DataContext.Documentos_Anexados.Where(da => da.Protocolo == codigo).ToList();
        }
        /// <summary>
        /// Returns how many attachments the protocolo has, as a SQL COUNT. A call with one int
        /// argument binds to the list overload above, because that overload needs no optional
        /// parameter.
        /// </summary>
        public static int GetDocumentoAnexadoByProtocolo(int codigo, bool desentranhado = false)
        {
            return DataContext.Documentos_Anexados.Where(da => da.Protocolo == codigo).Count();
        }
    }
}
