/*
 * Implements the business rules for express protocols. It works out which lotação each protocoled
 * document should travel to, lists the documents that are free to be grouped into a carga, and
 * creates, sends, receives or returns those cargas; it also edits, expires and re-protocols
 * documents. Most reads build T-SQL text and map its rows by column name through LINQ to SQL's
 * ExecuteQuery, then finish the routing in C# with the GetDestinatarioPeticao overloads and the
 * status text with GetSituacaoDocumento. The document-list methods share one static query string:
 * each entry point first rebuilds it and then calls the parameterless GetListaDocumentos, so that
 * order of calls matters. A document counts as free for a carga only while its Seq_carga equals
 * Seq_carga2; EnviarCarga breaks that equality, and receipt, return or removal restores it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;
using TALNOBEX.Apolo.Lib.Helper;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;

namespace TALNOBEX.Apolo.Core.Biz
{
    public partial class BizProtocolo
    {
        public static bool DEBUGAR = false;

        /// <summary>
        /// Data context subclass whose constructor is protected, so instances come only from
        /// CreateInstance, bound to the application's connection string; passing an
        /// AttributeMappingSource makes table mappings come from the attributes on the entity
        /// classes.
        /// </summary>
        public class DBManagerDataContext : SQLMandadosDataContext
        {
            /// <summary>
            /// Builds a new context on every call; nothing is cached or shared between callers.
            /// </summary>
            public static DBManagerDataContext CreateInstance()
            {
                return new DBManagerDataContext(ApoloApp.GetConnection());
            }

            protected DBManagerDataContext(string connectionString)
                : base(connectionString, new System.Data.Linq.Mapping.AttributeMappingSource()) { }
        }
        
        /// <summary>
        /// Shared, mutable SQL text run by the parameterless GetListaDocumentos. It starts as the
        /// unfiltered base query, with ApoloApp.CodigoLotacao as it stood when the class was first
        /// initialized. Every list overload overwrites it before running it, so whichever overload
        /// ran last decides what a bare GetListaDocumentos() call returns.
        /// </summary>
        private static string query = GetQueryProtocolo();


        /// <summary>
        /// Narrows the base query to protocol types whose Tipo is 1 and to situations other than 6,
        /// across every destination lotação; the isDistribuidor value does not change the SQL. The
        /// inner GetQueryProtocolo() call binds to the parameterless overload, because C# prefers a
        /// candidate that needs no default arguments, so it does not recurse.
        /// </summary>
        private static string GetQueryProtocolo(bool isDistribuidor = true)
        {
            return GetQueryProtocolo() + " where CodigoTipoProtocolo in (select Cod_tipo_protocolo from Tipo_de_protocolo where Tipo = 1) and CodigoSituacao <> 6 ";
        }

        /// <summary>
        /// Appends a filter on the CTE's computed LotacaoDestino column. Single quotes are doubled
        /// before the code is spliced into the literal, so O'X becomes O''X. A null or empty code
        /// adds no filter and the full base list comes back.
        /// </summary>
        private static string GetQueryProtocolo(string codLotacao)
        {
            string queryFinal = GetQueryProtocolo();
           
            if(!string.IsNullOrEmpty(codLotacao))
            {
                queryFinal += string.Format(" where (LotacaoDestino = '{0}') ", codLotacao.Replace("'", "''"));
            }

            return queryFinal;
        }

        private static string GetQueryProtocolo()
        {
            // LotacaoDestino resolves in this order. First comes the lotação named by the
            // document's Localizacao, when that code exists in Lotacao. Next is the distributor,
            // when the protocol type's Tipo is 1. When the linked process's last andamento group
            // lies between 20 and 30, it is the process's Cod_Destinatario for Tipo_Destinatario
            // 1, the origin of its last carga for larger types, and NULL otherwise. In every other
            // case it is the process lotação. Example: empty Localizacao, Tipo 2, group 25,
            // Tipo_Destinatario 3 gives the Origem of the carga in Processo.Seq_Carga.
            // CodigoRecebimento is the constant -1 on every row.
            string query = string.Format(
                @"declare @lotacaoDistribuidor varchar(8)
                                        declare @lotacaoProtocolo varchar(8) = '{0}'
                                        declare @arquivadaDestinatario bit = 1

                                        select @lotacaoDistribuidor = Cod_lotacao from Lotacao ld
                                            where ld.Cod_tipo_lotacao = 3 and Cod_lotacao <> @lotacaoProtocolo

                                        ;with p as 
                                        (
	                                        Select 
                                                d.Id_documento as IDDocumento, 
                                                d.Protocolo,
                                                p.Cod_lotacao,
		                                        d.Data_protocolo as DataProtocolo,
		                                        d.Hora_protocolo as HoraProtocolo, 
		                                        d.Tipo_vinculo as TipoVinculo,
		                                        d.Protocolo_vinculado as ProtocoloVinculado,
		                                        d.Descricao,
		                                        d.Cod_usuario_protocolou as CodigoUsuarioProtocolo,
		                                        d.Cod_Comarca as CodigoComarca,
		                                        d.Cod_situacao as CodigoSituacao,
		                                        tp.Tipo_protocolo as TipoProtocolo,
		                                        d.Cod_tipo_protocolo as CodigoTipoProtocolo,
		                                        -1 as CodigoRecebimento, 
		                                        p.Tipo_Destinatario as TipoDestinatario,
                                                d.Localizacao,
		                                        p.Data_encerramento as DataEncerramento,
                                                p.Cod_Destinatario as Coddestinatario,
                                                d.Cod_Destinatario as LocalDocumento,
		                                        l1.Cod_Lotacao_Prod as CodLotacaoProd, 
		                                        l1.Cod_tipo_lotacao, 
		                                        c.Origem as OrigemUltimaCarga,
		                                        l1.Cod_tipo_lotacao as CodTipoLotacao,
                                                (case when l2.Cod_lotacao is not null then l2.Cod_lotacao else
		                                        (case when tp.tipo = 1 then @lotacaoDistribuidor
						                              when @arquivadaDestinatario = 1 and IsNull(ta.Cod_grupo_andamento,0) between 20 and 30 then 
						                              (case when p.Tipo_Destinatario = 1 then p.Cod_Destinatario 
						                                    when p.Tipo_Destinatario > 1 then c.Origem end) 
				                                    else p.Cod_lotacao end) end) as LotacaoDestino,
                                                IsNull(d.Seq_carga, 0) as Seq_carga,
                                                IsNull(d.Seq_carga2, 0) as Seq_carga2
		                                            from Documentos d with (nolock)
                                        inner join Tipo_de_protocolo tp with (nolock) on tp.Cod_tipo_protocolo = d.Cod_tipo_protocolo
                                        left join Processo p with (nolock) on d.Protocolo_vinculado = p.Protocolo
                                        left join Tipo_de_andamento ta on ta.Cod_tipo_andamento = p.Cod_ult_tipo_and_ab_bx
                                        left join Cargas c on c.Seq_Carga = p.Seq_Carga
                                        left join Lotacao l with (nolock) on p.Cod_lotacao = l.Cod_lotacao
                                        left join Lotacao l1 with (nolock) on p.Cod_Destinatario = l1.Cod_lotacao
                                		left join lotacao l2 with (nolock) on d.Localizacao = l2.Cod_lotacao
                                            where Cod_situacao = 3 and 
	                                                Autenticidade = 8 and 
		                                            ISnULL(d.Seq_carga,0) = IsNull(d.Seq_carga2,0) and 
		                                            (d.Cod_destinatario is null or d.Cod_destinatario = @lotacaoProtocolo)
                                        )
                                        Select * from p ", ApoloApp.CodigoLotacao);

     

            return query;
        }

        /// <summary>
        /// Public entry that passes only codLotacao on, so the result is the same as
        /// GetListaDocumentos(codLotacao). Like that overload, it replaces the shared query text.
        /// </summary>
        public static List<DocumentoCargaItemProtocolo> GetListaDocumentos(string codLotacao, bool isDistribuidor)
        {
            return GetListaDocumentos(codLotacao);
        }

        /// <summary>
        /// Stores the PodeProtocolarEletronico flag in ParametroGenericoLotacao as the text True or
        /// False. The batch inserts the key when it is missing and then always runs the update, so
        /// one call both creates and sets the key, and repeated calls just rewrite the value.
        /// </summary>
        public static void AlterarPermissaoProcessoEletronico(bool valor)
        {
            string valorFinal = valor ? "True" : "False";

            string update = string.Format(
                     @"if not exists(select 1 from parametrogenericolotacao where chave = 'PodeProtocolarEletronico')
                                begin
                                    insert into ParametroGenericoLotacao (Chave, Valor) values ('PodeProtocolarEletronico', '{0}')
                                end
												
                                Update ParametroGenericoLotacao set Valor = '{1}' where Chave = 'PodeProtocolarEletronico'",
                                valorFinal, valorFinal);

            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            dc.ExecuteCommand(update);
        }

        /// <summary>
        /// Counts documents for one lotação in three modes, tested in this order so that isPendente
        /// wins over isDistribuidor. The pending mode counts destination-filtered rows whose
        /// document destination is the current lotação. The distributor mode uses the
        /// all-destination Tipo-1 list and counts rows whose DestinoRealPeticao is cod_lotacao.
        /// Otherwise the destination-filtered list is counted on DestinoRealPeticao.
        /// GetListaDocumentos assigns DestinoRealPeticao only for certain closed processes, so the
        /// last two modes depend on that assignment.
        /// </summary>
        public static int GetQuantidadeProtocolosDisponiveisParaCarga(string cod_lotacao, bool isDistribuidor, bool isPendente)
        {
            if (isPendente)
            {
                // LocalDocumento must equal the current lotação here, so documents with no
                // destination yet are not counted, although the base query admits them.
                return (from r in GetListaDocumentos(cod_lotacao, false) 
                        where r.LocalDocumento == ApoloApp.CodigoLotacao && 
                        r.Seq_carga == r.Seq_carga2
                        select r).Count();
            }
            else if (isDistribuidor)
            {
                // This call also leaves the shared query set to the distributor version for any
                // later bare GetListaDocumentos() call.
                return (from r in GetListaDocumentos(isDistribuidor)
                        where r.DestinoRealPeticao == cod_lotacao
                        select r).Count();
            }
            else
            {
                return (from r in GetListaDocumentos(cod_lotacao, false)
                        where r.DestinoRealPeticao == cod_lotacao
                        select r).Count();
            }
        }

        /// <summary>
        /// Rebuilds the shared query as the Tipo-1 list and runs it. The SQL is the same whether
        /// isDistribuidor is true or false.
        /// </summary>
        private static List<DocumentoCargaItemProtocolo> GetListaDocumentos(bool isDistribuidor)
        {
            query = GetQueryProtocolo(isDistribuidor);
            return GetListaDocumentos();
        }

        /// <summary>
        /// Rebuilds the shared query filtered by LotacaoDestino and then runs it; doing it in this
        /// order is what makes the parameterless call see the filter.
        /// </summary>
        private static List<DocumentoCargaItemProtocolo> GetListaDocumentos(string codLotacao)
        {
            query = GetQueryProtocolo(codLotacao);
            return GetListaDocumentos();
        }

        /// <summary>
        /// Runs whatever SQL the shared query field holds and maps the result columns onto
        /// DocumentoCargaItemProtocolo by name. It then post-processes every row in memory: some
        /// rows get a computed DestinoRealPeticao, and every row gets its Situacao text. Exceptions
        /// are caught and thrown on to the caller.
        /// </summary>
        public static List<DocumentoCargaItemProtocolo> GetListaDocumentos()
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();

                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                List<DocumentoCargaItemProtocolo> docs = dc.ExecuteQuery<DocumentoCargaItemProtocolo>(query).ToList();

                docs.ForEach(r =>
                {
                    // Only rows whose process lotação differs from its destinatário, whose process
                    // is closed (DataEncerramento set) and whose destinatário lotação type is not
                    // Capital get a computed DestinoRealPeticao; the other rows keep whatever the
                    // mapping produced. Example: Cod_lotacao A, CodDestinatario B, closed,
                    // non-capital destinatário, so GetDestinatarioPeticao chooses between B, the
                    // last carga's origin and A.
                    if(r.Cod_lotacao != r.CodDestinatario && r.DataEncerramento.HasValue && r.CodTipoLotacao != (int)TipoLotacao.Capital)
                    {
                        r.DestinoRealPeticao = GetDestinatarioPeticao(r);
                    }

                    r.Situacao = GetSituacaoDocumento(r);
                });
               
                return docs;
            }
            catch (Exception ex)
            {
              
                throw ex;
            }
        }

        /// <summary>
        /// Turns a row's codes into status text. The not-protocoled situation wins first. Next, an
        /// item still to be received in a carga that has not been sent reads "Aguardando envio.".
        /// Otherwise CodigoRecebimento selects "Novo", "A Receber" or "Recebido" (with the
        /// receiver's name when known), and any other code reads "Cancelado/Devolvido". Example:
        /// AReceber with CargaEnviada false gives "Aguardando envio.", while the same code with
        /// CargaEnviada true gives "A Receber".
        /// </summary>
        private static string GetSituacaoDocumento(DocumentoCargaItemProtocolo r)
        {
            if (r.CodSituacao == (int)DocumentoCargaItemProtocoloSituacao.NaoProtocolado)
            {
                return "Não protocolado";
            }
            else if (r.CodigoRecebimento == (int)RecebimentoSituacao.AReceber && !r.CargaEnviada)
            {
                return "Aguardando envio.";
            }

            switch (r.CodigoRecebimento)
            {
                case (int)RecebimentoSituacao.Novo:
                    return "Novo";
                case (int)RecebimentoSituacao.AReceber:
                    return "A Receber";
                case (int)RecebimentoSituacao.Recebido:
                    return !string.IsNullOrEmpty(r.UsuarioRecebeu) ? 
                        string.Format("Recebido por {0} ", r.UsuarioRecebeu) :
                        "Recebido";
                default:
                    return "Cancelado/Devolvido";
            }
        }

        /// <summary>
        /// Resets the shared query to the unfiltered base before running it, then keeps the
        /// distinct, non-null DestinoRealPeticao values. GetLotacoesPendentes() builds exactly the
        /// same list.
        /// </summary>
        public static List<string> GetDestinosPeticao()
        {
            query = GetQueryProtocolo();
            return GetListaDocumentos().Where(x => x.DestinoRealPeticao != null).Select(x => x.DestinoRealPeticao).Distinct().ToList();
        }

        /// <summary>
        /// Called by GetListaDocumentos for closed processes whose lotação and destinatário differ.
        /// With an empty Localizacao, a Lotacao-type destinatário receives the document, while a
        /// destinatário type above 1 sends it back to the origin of the process's last carga. With
        /// a Localizacao, or any other destinatário type, the document goes to the process's own
        /// lotação. Example: TipoDestinatario 2 with an empty Localizacao returns
        /// OrigemUltimaCarga.
        /// </summary>
        public static string GetDestinatarioPeticao(DocumentoCargaItemProtocolo doc)
        {
            //protocolo está na central de arquivos
            if (doc.TipoDestinatario == (int)EnumTipoDestinatario.Lotacao && string.IsNullOrEmpty(doc.Localizacao))
            {
                return doc.CodDestinatario;                
            }
            if (doc.TipoDestinatario > 1 && string.IsNullOrEmpty(doc.Localizacao))
            {
                return doc.OrigemUltimaCarga;
            }
            return doc.Cod_lotacao;             
        }
        
        /// <summary>
        /// Counts the destination-filtered list, so isDistribuidor has no effect on the result;
        /// this call also replaces the shared query.
        /// </summary>
        public static int GetQuantidadeItensDisponiveis(string lotacaoDestino, bool isDistribuidor)
        {
            return GetListaDocumentos(lotacaoDestino, isDistribuidor).Count();
        }

        /// <summary>
        /// Same result as GetDestinosPeticao(): the base query is reset, then the distinct non-null
        /// DestinoRealPeticao values are returned.
        /// </summary>
        public static List<string> GetLotacoesPendentes()
        {
            query = GetQueryProtocolo();
            return GetListaDocumentos().Where(x => x.DestinoRealPeticao != null).Select(x=>x.DestinoRealPeticao).Distinct().ToList();
        }

        /// <summary>
        /// Marks the listed documents as expired in one SubmitChanges. Contains over the id list
        /// becomes an IN filter in SQL, so ids with no document are ignored, and an empty list
        /// changes nothing but still returns true. Documents already expired are left as they are,
        /// observação included. For the rest, a null observacao keeps the stored text. Failures
        /// reach the caller as exceptions, never as false.
        /// </summary>
        public static bool AnularDocumentos(IEnumerable<int> ListaIdDocumentos, string observacao = null)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                var docs = dc.Documentos.Where(x => ListaIdDocumentos.Contains(x.Id_documento)).ToList();

                docs.ForEach(x =>
                {
                    if (x.Cod_situacao != (int)SituacaoProtocolo.Expirado)
                    {
                        x.Cod_situacao = (byte)SituacaoProtocolo.Expirado;
                        x.Observacao = observacao ?? x.Observacao;
                    }
                });

                dc.SubmitChanges();

                return true;
            }
            catch (Exception ex)
            {
              
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the situation, protocol type, refusal reason and last-changing user of the
        /// document with this id, and stamps Data_encerramento with today's date at midnight. With
        /// no matching document nothing changes and true is still returned.
        /// </summary>
        public static bool AlterarSituacao(int idProtocolo, byte? codSituacao, int codTipoProtocolo, int codUsuario, string motivo)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                var docs = dc.Documentos.Where(x => x.Id_documento == idProtocolo).ToList();

                docs.ForEach(x =>
                {
                    x.Cod_situacao = codSituacao;
                    x.Cod_tipo_protocolo = codTipoProtocolo;
                    x.Motivo_Recusa = motivo;
                    x.Cod_usuario_ult_alt = codUsuario;
                    x.Data_encerramento = DateTime.Now.Date;
                });

                dc.SubmitChanges();

                return true;
            }
            catch (Exception ex)
            {
               
                throw ex;
            }
        }

        /// <summary>
        /// Sets each listed document's Localizacao to the marker ENV_VARA when
        /// enviarParaLotacaoDoProcesso is true, or clears it. In GetDestinatarioPeticao(doc), a
        /// non-empty Localizacao routes to the process's own lotação, while a null one lets the
        /// destinatário or the carga origin decide.
        /// </summary>
        public static bool EncaminharVaraArquivo(IEnumerable<int> ListaIdDocumentos, bool enviarParaLotacaoDoProcesso)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                var docs = dc.Documentos.Where(x => ListaIdDocumentos.Contains(x.Id_documento)).ToList();

                docs.ForEach(x =>
                {
                    x.Localizacao = enviarParaLotacaoDoProcesso ? "ENV_VARA" : null;
                });

                dc.SubmitChanges();

                return true;
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }

        /// <summary>
        /// Saves edits to one document and, when converterProtocolo is set, converts it. The link,
        /// localização and observação are always overwritten, so a null observacao clears the
        /// stored text. A missing document raises "Documento não encontrado.". The method returns
        /// the new document only when a conversion created one, and null otherwise. The edit and
        /// the new document's adjustments are saved together by the final SubmitChanges.
        /// </summary>
        public static Documentos EditarProtocolo(Protocolo protocolo, string localizacao, bool converterProtocolo, int? codUsuario = null, string lotacao = null, string observacao = null)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                Documentos novoDoc = null;

                Documentos doc = dc.Documentos.Where(x => x.Id_documento == protocolo.IDDocumento).FirstOrDefault();

                if (doc != null)
                {
                    doc.Protocolo_vinculado = protocolo.ProtocoloVinculado;
                    doc.Localizacao = localizacao;
                    doc.Observacao = observacao;

                    // When a protocol already of type code 77 is converted, the caller's Protocolo
                    // object has its link cleared, so the next branch is skipped and the
                    // re-protocol branch runs instead. doc.Protocolo_vinculado was assigned
                    // earlier, so the stored link keeps the original number. Example: type 77
                    // linked to 1234 is treated as unlinked, expired and re-protocoled.
                    if (converterProtocolo && protocolo.CodTipoProtocolo == 77)
                    {
                        protocolo.ProtocoloVinculado = 0;
                    }

                    // Converting a linked protocol keeps the same document and only switches it to
                    // type code 77 with Tipo_vinculo 1.
                    if (converterProtocolo && protocolo.ProtocoloVinculado > 0)
                    {
                        doc.Cod_tipo_protocolo = 77;
                        doc.Tipo_vinculo = 1;
                    }

                    // Converting an unlinked protocol expires this document and creates an
                    // administrative one through Protocolar, which runs its stored procedure on a
                    // separate context and connection, outside this context's SubmitChanges.
                    // Protocolar returns null on failure, and then reading Id_documento throws, so
                    // nothing from this context is saved. The new row is loaded into this context
                    // and given the old protocol date and time, the process remittance type, load
                    // sequences of 0 (making Seq_carga equal Seq_carga2) and the target lotação.
                    if (converterProtocolo && protocolo.ProtocoloVinculado == 0)
                    {
                        doc.Cod_situacao = (byte)SituacaoProtocolo.Expirado;
                        var resultPeticao = Protocolar((int)TipoProtocolo.Administrativo, codUsuario ?? 0);
                        novoDoc = dc.Documentos.Where(x => x.Id_documento == resultPeticao.Id_documento).FirstOrDefault();

                        novoDoc.Data_protocolo = doc.Data_protocolo;
                        novoDoc.Hora_protocolo = doc.Hora_protocolo;
                        novoDoc.Tipo_destinatario = (short)TipoRemessa.Processo;
                        novoDoc.Seq_carga = 0;
                        novoDoc.Seq_carga2 = 0;
                        novoDoc.Cod_destinatario = lotacao;
                        novoDoc.Observacao = string.Format("Protocolo convertido apartir do número: {0} - Código processo: {1}.", doc.NumeroUnico, doc.Protocolo);
                    }

                    dc.SubmitChanges();

                    return novoDoc;
                }
                else
                {
                    throw new Exception("Documento não encontrado.");
                }
            }
            catch (Exception ex)
            {
             
                throw ex;
            }
        }

        /// <summary>
        /// Collects the lotações with something pending for the current lotação in a day range. It
        /// is the union of three SELECTs: destinations of documents that have no Cargas-Itens row
        /// at all; destinations of cargas whose origin is this lotação within the period, only when
        /// incluirCargasSemEnvioDentroDoPeriodo is true; and destinations of cargas from this
        /// lotação whose item for a document was cancelled in that document's most recent carga.
        /// UNION removes duplicates. All values go in as SqlParameters.
        /// </summary>
        public static List<string> GetLotacoesPendentes(string codLotacaoAtual, DateTime inicial, DateTime final, bool incluirCargasSemEnvioDentroDoPeriodo)
        {
            List<string> lotacoesPendentes = new List<string>();

            // In the first SELECT the first matching CASE branch wins. Non-Tipo-1 types with an
            // open process go to the process lotação. Closed processes go to the process lotação
            // when the destinatário equals it, when the destinatário's Lotacao row has
            // Cod_Lotacao_Prod equal to the destinatário code, or when a Localizacao exists. A
            // closed process with destinatário type 1 and no Localizacao goes to that
            // destinatário, and one with a larger type goes to its carga's origin. Everything left
            // goes to a type-3 lotação other than the current one. NULL results are dropped.
            string sqlFinal = @"
            Select distinct Cod_lotacao from 
            (select (case when tp.Tipo <> 1 and p.Data_encerramento is null then p.Cod_lotacao
                          when p.Data_encerramento is not null and p.Cod_lotacao = p.Cod_Destinatario then p.Cod_lotacao
 			              when p.Data_encerramento is not null and l1.Cod_Lotacao_Prod = p.Cod_Destinatario then p.Cod_lotacao

						  -- vai para a Central de arquivos:
			              when p.Data_encerramento is not null and p.Tipo_Destinatario = 1 and d.localizacao is not null then p.Cod_lotacao
			              when p.Data_encerramento is not null and p.Tipo_Destinatario = 1 and d.localizacao is null then p.Cod_Destinatario
			              when p.Data_encerramento is not null and p.Tipo_Destinatario > 1 and d.localizacao is null then 
				               (Select top 1 Origem from Cargas ca where ca.Seq_Carga = p.Seq_Carga)  
                          when p.Data_encerramento is not null and d.localizacao is not null then p.Cod_lotacao 
                         else (


                    select top 1 ld.Cod_lotacao from Lotacao ld where ld.Cod_tipo_lotacao = 3 and Cod_lotacao <> @codLotacaoAtual) end) as Cod_lotacao
                        from Documentos d with (nolock)
                    inner join Tipo_de_protocolo tp with (nolock) on d.Cod_tipo_protocolo = tp.Cod_tipo_protocolo

                    left join Processo p with (nolock)  on p.Protocolo = d.Protocolo_vinculado 

                    left join Lotacao l with (nolock) on p.Cod_lotacao = l.Cod_lotacao
                    left join Lotacao l1 with (nolock)  on p.Cod_Destinatario = l1.Cod_lotacao
                    left join [Cargas-Itens] ci with (nolock)  on ci.Protocolo = d.Protocolo and ci.Id_documento = d.Id_documento
                    left join Cargas c with (nolock)  ON c.Seq_carga = ci.Seq_carga

                       where 
                            Autenticidade = 8 
                            and (d.Cod_destinatario is null or d.Cod_destinatario = @codLotacaoAtual) 
                            and ci.Seq_Carga is null
                            --and d.Cod_situacao = 3

                    and 
                    (
                        (d.Data_protocolo >= @inicial and d.Data_protocolo < @final) 
                        OR
                        (c.Data >= @inicial and c.Data < @final) 
                    )
        
            ) as tb
            where tb.Cod_lotacao is not null


            union
	            select distinct Destino Cod_lotacao 
                from Cargas c with (nolock) 
	            WHERE c.Origem = @codLotacaoAtual
	            /*and c.Destino != @codLotacaoAtual -- para não incluir a própria lotação atual;*/
	            and (c.Data >= @inicial and c.Data < @final) 

                -- para não exibir as Lotações com Cargas pendentes de envio enquanto está montando a carga, na tela 'FormListagem'.
                and @incluirCargasSemEnvioDentroDoPeriodo = 1



            union 
                select Destino Cod_lotacao
                from [Cargas-Itens] ci with (nolock) 
            join Cargas c with (nolock)  on ci.Seq_Carga = c.Seq_Carga
            where 
            c.Data >= @inicial
            AND c.Data < @final
            AND c.Origem = @codLotacaoAtual
            AND ci.Data_cancelamento is not null
            AND (
                -- verificando se o último data de cancelamento desta CargaItem foi preenchido, pois pode ter sido usada em mais de uma carga.
                select top 1 Data_cancelamento
                from [cargas-itens] with (nolock) 
                where Id_documento = ci.ID_documento and Protocolo = ci.Protocolo
                order by Seq_Carga desc) is not null";

            SqlConnection conn = new SqlConnection();
            SqlCommand command = new SqlCommand();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();

                command.Connection = conn;
                command.CommandText = sqlFinal;

                command.Parameters.Add(new SqlParameter("codLotacaoAtual", SqlDbType.VarChar)).Value = codLotacaoAtual;
                command.Parameters.Add(new SqlParameter("inicial", SqlDbType.DateTime)).Value = inicial.Date;
                // Both bounds are cut to midnight, and the exclusive end moves to the midnight
                // after the given day, so a final on day D at any hour still includes all of day
                // D.
                command.Parameters.Add(new SqlParameter("final", SqlDbType.DateTime)).Value = final.AddDays(1).Date;
                command.Parameters.Add(new SqlParameter("incluirCargasSemEnvioDentroDoPeriodo", SqlDbType.Bit)).Value = incluirCargasSemEnvioDentroDoPeriodo ? 1 : 0;
                

                conn.Open();
                using (SqlDataReader r = command.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // The as cast turns a database NULL into a null list entry rather than a
                        // cast error.
                        lotacoesPendentes.Add(r["Cod_lotacao"] as string);
                    }
                }
                
            }
            catch (Exception ex)
            {
              
                throw ex;
            }
            finally
            {
                // The connection is closed and disposed whether the query succeeded or threw; the
                // reader was already closed by its using block.
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                }
            }

            return lotacoesPendentes;
        }

        public static string GetDestinosPeticao(byte tipo, int protocolo)
        {
            if (tipo == (int)TipoSituacaoProtocolo.Administrativo)
            {
                return GetLotacaoDistribuidor().Cod_lotacao;
            }
            else
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                string lotacaoProtocolo = ApoloApp.CodigoLotacao;

                string query = string.Format(
                    @"declare @lotacaoDistribuidor varchar(8)
                            declare @lotacaoProtocolo varchar(8) = '{0}'
                            declare @arquivadaDestinatario bit = 1

                            declare @tipo int = {1}

                            select @lotacaoDistribuidor = Cod_lotacao from Lotacao ld
                                where ld.Cod_tipo_lotacao = 3 and Cod_lotacao <> @lotacaoProtocolo

                            ; with selecao as
                            (
                                Select
                                        (case when @tipo = 1 then @lotacaoDistribuidor

                                            when @arquivadaDestinatario = 1 and IsNull(ta.Cod_grupo_andamento, 0) between 20 and 30 then
                                            (case when p.Tipo_Destinatario = 1 then p.Cod_Destinatario

                                                when p.Tipo_Destinatario > 1 then c.Origem end) 
			                            else p.Cod_lotacao end) as LotacaoDestino

                                from Processo p

                                    left
                                join Tipo_de_andamento ta on p.Cod_ult_tipo_and_ab_bx = ta.Cod_tipo_andamento

                            left
                                join Cargas c on c.Seq_Carga = p.Seq_Carga

                                    where p.Protocolo = {2}
                            )
                            Select* from selecao s"
                    , lotacaoProtocolo, tipo, protocolo);

                return dc.ExecuteQuery<string>(query).FirstOrDefault();
            }
        }

        /// <summary>
        /// Variant keyed by a protocol type row and either the process number or its NumeroUnico. A
        /// destinatário lotação of type 1 wins outright. Within andamento groups 20 to 30, last
        /// andamento codes 218 and 150 send the petition to the process lotação instead of the
        /// destinatário. Returns the first row's value, or null when no process matches.
        /// </summary>
        public static string GetDestinosPeticao(Tipo_de_protocolo tipoProtocoloSelecionado, int protocolo, string numeroUnico)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // A null Tipo becomes 0, which never takes the @tipo = 1 distributor branch.
            int tipo = tipoProtocoloSelecionado.Tipo.GetValueOrDefault();
            string lotacaoProtocolo = ApoloApp.CodigoLotacao;

            // The doubled braces come out of string.Format as {0}, which ExecuteQuery then binds
            // to numeroUnico as a SQL parameter; a null numeroUnico is sent as an empty string, so
            // the OR always compares against a value.
            string query = string.Format(
                @"declare @lotacaoDistribuidor varchar(8)
                            declare @lotacaoProtocolo varchar(8) = '{0}'
                            declare @arquivadaDestinatario bit = 1

                            declare @tipo int = {1}

                            select @lotacaoDistribuidor = Cod_lotacao from Lotacao ld
                                where ld.Cod_tipo_lotacao = 3 and Cod_lotacao <> @lotacaoProtocolo

                            ; with selecao as
                            (
                                Select
                                        (case when IsNull(l2.Cod_tipo_lotacao,0) = 1 then l2.Cod_lotacao else
			                            (case when @tipo = 1 then @lotacaoDistribuidor
				                              when @arquivadaDestinatario = 1 and IsNull(ta.Cod_grupo_andamento,0) between 20 and 30 then 
							                (case when p.Tipo_Destinatario = 1 and p.Cod_ult_tipo_and_ab_bx not in (218,150) then p.Cod_Destinatario 
							                      when p.Cod_ult_tipo_and_ab_bx in (218, 150) then p.Cod_lotacao
								                  when p.Tipo_Destinatario > 1 then c.Origem end) 
			                            else p.Cod_lotacao end) end) as LotacaoDestino
                                from Processo p
                                    left join Tipo_de_andamento ta on p.Cod_ult_tipo_and_ab_bx = ta.Cod_tipo_andamento
		                            left join Cargas c on c.Seq_Carga = p.Seq_Carga
					                 left  join Lotacao l2 with(nolock) on p.Cod_Destinatario = l2.Cod_lotacao
                                    where (p.Protocolo = {2} or p.NumeroUnico = {{0}})

                            )
                            Select* from selecao s"
                , lotacaoProtocolo, tipo, protocolo);

            return dc.ExecuteQuery<string>(query, numeroUnico ?? string.Empty).FirstOrDefault();

        }

        /// <summary>
        /// Loads one document by id on a fresh context; returns null when none matches.
        /// </summary>
        public static Documentos GetDocumento(int iDDocumento)
        {
            Table<Documentos> table = new SQLMandadosDataContext()
            {
                Connection = { ConnectionString = ApoloApp.GetConnection() }
            }.Documentos;

            return table.Where(x => x.Id_documento == iDDocumento).FirstOrDefault();
        }

        /// <summary>
        /// Picks the first lotação of type MESA_DISTRIBUIDORA flagged Local, or null. The SQL-built
        /// queries choose their distributor differently: Cod_tipo_lotacao 3, excluding the current
        /// lotação.
        /// </summary>
        public static Lotacao GetLotacaoDistribuidor()
        {
            Table<Lotacao> table = new SQLMandadosDataContext()
            {
                Connection = { ConnectionString = ApoloApp.GetConnection() }
            }.Lotacaos;

            return table.Where(x => x.Cod_tipo_lotacao == (int)TipoLotacao.MESA_DISTRIBUIDORA).Where(x => x.Local == true).FirstOrDefault();
        }

        /// <summary>
        /// Returns all protocol types ordered by their name column; exceptions are thrown on to the
        /// caller.
        /// </summary>
        public static List<Tipo_de_protocolo> GetTiposDeProtocolo()
        {
            try
            {
                var context = new SQLMandadosDataContext() { Connection = { ConnectionString = ApoloApp.GetConnection() } };
                return context.Tipo_de_protocolos.OrderBy(co => co.Tipo_protocolo).ToList();
            }
            catch (Exception ex)
            {
               
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first protocol type with this code, or null when there is none.
        /// </summary>
        public static Tipo_de_protocolo GetTiposDeProtocolo(int? idTipo)
        {
            try
            {
                var context = new SQLMandadosDataContext() { Connection = { ConnectionString = ApoloApp.GetConnection() } };
                return context.Tipo_de_protocolos.Where(co => co.Cod_tipo_protocolo == idTipo).OrderBy(co => co.Tipo_protocolo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }

        /// <summary>
        /// Creates a protocoled document through the UP_INC_DOCUMENTOS procedure with the current
        /// year, the given type, user, link type and link (a null link is sent as 0). The first
        /// argument is -1 for the administrative type and -8 otherwise. Errors are shown to the
        /// user in an alert and become a null result, so callers must handle null.
        /// </summary>
        public static UP_INC_DOCUMENTOSResult Protocolar(int codTipoProtocolo, int codUsuario, byte tipoVinculo = 0, int? protocoloVinculado = 0, string decricao = null)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();
                int tipoProtocolo = -8;

                if (codTipoProtocolo == (int)TipoProtocolo.Administrativo)
                {
                    tipoProtocolo = -1;
                }

                var queryResult = from r in dc.UP_INC_DOCUMENTOS(tipoProtocolo, DateTime.Now.Year, codTipoProtocolo, codUsuario, tipoVinculo, protocoloVinculado ?? 0, decricao, string.Empty, string.Empty, 8, 0, 0, string.Empty, 0)
                                  select r;

                return queryResult.FirstOrDefault();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }

        /// <summary>
        /// Same routing as GetDestinatarioPeticao(doc), but on raw values and with two extra checks
        /// first: a destinatário equal to codLotacao, or equal to codLotacaoProd, keeps codLotacao.
        /// A null tipoDestinatario fails every comparison and ends in codLotacao. Example: lotação
        /// A, destinatário B, codLotacaoProd C, Lotacao type, empty localizacao gives B; with type
        /// 2 it gives origemCarga. Two null codes compare equal, so a missing destinatário with a
        /// missing codLotacaoProd returns codLotacao.
        /// </summary>
        public static string GetDestinatarioPeticao(string codLotacao, string codDestinatrio, short? tipoDestinatario, string codLotacaoProd, string origemCarga, string localizacao)
        {
            string resultado = codLotacao; //lotacao do protocolo

            if (codLotacao == codDestinatrio)
            {
                return codLotacao;
            }
            else if (codDestinatrio == codLotacaoProd)
            {
                return codLotacao;
            }
            else if (tipoDestinatario == (int)EnumTipoDestinatario.Lotacao && !string.IsNullOrEmpty(localizacao))
            {
                return codLotacao;
            }
            else if (tipoDestinatario == (int)EnumTipoDestinatario.Lotacao && string.IsNullOrEmpty(localizacao))
            {
                return codDestinatrio;
            }
            else if (tipoDestinatario > 1 && string.IsNullOrEmpty(localizacao))
            {
                return origemCarga;
            }

            return resultado;
        }

        /// <summary>
        /// Routing from a Processo entity; a null process throws "Protocolo inexistente". Open
        /// processes, and closed ones whose destinatário type is not Lotacao, stay at the process
        /// lotação. For a closed process with a Lotacao destinatário, the process lotação is kept
        /// when the destinatário equals it or equals the Cod_Lotacao_Prod of the process lotação
        /// fetched through BizPadroes. Otherwise a non-empty localizacao keeps the process lotação
        /// and an empty one returns the destinatário.
        /// </summary>
        public static string GetDestinatarioPeticao(Processo processo, string localizacao, Carga carga)
        {
            if (processo == null)
            {
                throw new Exception("Protocolo inexistente");
            }

            string lotacaoAtual = processo.Cod_lotacao;

            if (processo.Data_encerramento.HasValue)
            {
                if (processo.Tipo_Destinatario == (int)EnumTipoDestinatario.Lotacao)
                {
                    if (processo.Cod_lotacao == processo.Cod_Destinatario)
                    {
                        return processo.Cod_lotacao;
                    }
                    else
                    {
                        Lotacao lotacao = BizPadroes.GetLotacaoByCodigo(processo.Cod_lotacao);

                        if (processo.Cod_Destinatario == lotacao.Cod_Lotacao_Prod)
                        {
                            return processo.Cod_lotacao;
                        }
                        else if (processo.Tipo_Destinatario == (int)EnumTipoDestinatario.Lotacao && !string.IsNullOrEmpty(localizacao))
                        {
                            return processo.Cod_lotacao;
                        }
                        else if (processo.Tipo_Destinatario == (int)EnumTipoDestinatario.Lotacao && string.IsNullOrEmpty(localizacao))
                        {
                            return processo.Cod_Destinatario;
                        }
                        else if (processo.Tipo_Destinatario > 1 && string.IsNullOrEmpty(localizacao) && carga != null)
                        {
                            return carga.Origem;
                        }
                    }
                }
            }

            return lotacaoAtual;
        }

        /// <summary>
        /// Points a document at a lotação as destinatário type 1, with both sequences reset to 0 so
        /// it meets the Seq_carga = Seq_carga2 rule of the list queries again. ExecuteCommand binds
        /// the {0} to {3} placeholders as parameters. Null strings are stored as empty strings, not
        /// NULL. Returns true even when no row has this id.
        /// </summary>
        public static bool AjustaDestinatarioProtocolo(decimal? id_documento, string codigoLotacao, string localizacao, string descricao)
        {
            try
            {
                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                string updateQuery = "Update Documentos set Tipo_destinatario = 1, Seq_carga = 0, Seq_carga2 = 0, Cod_destinatario = {0}, Localizacao = {1}, Observacao = {2} where Id_documento = {3}";

                dc.ExecuteCommand(updateQuery, codigoLotacao ?? string.Empty, localizacao ?? string.Empty, descricao ?? string.Empty, id_documento);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The list and the count below share GetProtocolosDisponiveisCargaJuntada, so both apply
        /// the same filters and both replace the shared query.
        /// </summary>
        public static List<DocumentoCargaItemProtocolo> GetProtocolosDisponiveisParaCarga(string CodLotacaoSelecionada,
            DateTime dataInicial, DateTime dataFinal, bool isInicial)
        {
            return GetProtocolosDisponiveisCargaJuntada(CodLotacaoSelecionada, dataInicial, dataFinal, isInicial).ToList();
        }

        public static int GetQuantidadeProtocolosDisponiveisParaCarga(string CodLotacaoSelecionada, DateTime dataInicial,
            DateTime dataFinal, bool isInicial)
        {
            return GetProtocolosDisponiveisCargaJuntada(CodLotacaoSelecionada, dataInicial, dataFinal, isInicial).Count();
        }

        /// <summary>
        /// Lists protocols made from the current lotação's point of view. The protocol text is
        /// split on '/' and its first part parsed, so 1234 followed by a slash and a year gives
        /// 1234. Text that does not parse gives 0, which turns the number filter off through "{1} =
        /// 0". A null protocolo throws at Split and is thrown on to the caller.
        /// </summary>
        public static List<Protocolo> GetProtocolosRealizados(bool filtrarDAta, DateTime dataInicial, DateTime dataFinal, string protocolo)
        {
            try
            {
                int numProtocolo = 0;

                string[] protsplit = protocolo.Split('/');

                try
                {
                    int.TryParse(protsplit[0], out numProtocolo);
                }
                catch
                { }

                SQLMandadosDataContext dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                // For Tipo-1 types, AnoProtocolo is blank, NumeroProtocoloComputado is the bare
                // number and isJuntada is false. Other types get number/year of the protocol date,
                // so protocol 55 reads "55/" plus that year, and isJuntada is true.
                string query = string.Format(
                    @"set dateformat dmy
                                declare @lotacaoDistribuidor varchar(8)
                                declare @lotacaoProtocolo varchar(8) = '{0}'
                                declare @arquivadaDestinatario bit = 1

                                select @lotacaoDistribuidor = Cod_lotacao from Lotacao ld
                                    where ld.Cod_tipo_lotacao = 3 and Cod_lotacao <> @lotacaoProtocolo

                                ;with p as 
                                (
                                    Select d.Cod_tipo_protocolo as CodTipoProtocolo,
                                           d.Data_protocolo as DataProtocolo,
	                                       d.Hora_protocolo as HoraProtocolo,
	                                       d.Protocolo as NumeroProtocolo,
	                                       d.Protocolo_vinculado as ProtocoloVinculado,
                                           d.Descricao,
	                                       cast((case when tp.Tipo = 1 then 0 else 1 end) as bit) as isJuntada,
	                                       d.NumeroUnico,
	                                       tp.Tipo_protocolo as TipoProtocolo,
		                                    (case when l2.Cod_lotacao is not null then l2.Cod_lotacao else
			                                    (case when tp.tipo = 1 then @lotacaoDistribuidor
				                                     when @arquivadaDestinatario = 1 and IsNull(ta.Cod_grupo_andamento,0) between 20 and 30 then 
				                                (case when p.Tipo_Destinatario = 1 and p.Cod_ult_tipo_and_ab_bx not in (218,150) then p.Cod_Destinatario 
                                                    when p.Cod_ult_tipo_and_ab_bx in (218, 150) then p.Cod_lotacao
				                                    when p.Tipo_Destinatario > 1 then c.Origem
                                                    when IsNull(l1.Cod_tipo_lotacao,0) <> 1 then p.Cod_lotacao end) 
			                                    else p.Cod_lotacao end) end) as LotacaoDestino,
			                                    d.Id_documento as IDDocumento,
			                                    d.Cod_situacao,
                                                cast((case  when tp.Tipo = 1 then '' else Year(d.Data_protocolo) end) as varchar) as AnoProtocolo,
                                                (case  when tp.Tipo = 1 then cast(d.Protocolo as varchar) else CAST(d.Protocolo as varchar) + '/' + CAST(Year(d.Data_protocolo) as varchar) end) as NumeroProtocoloComputado,
			                                    d.Localizacao as Localizacao,
			                                    u.Nome_usuario as UsuarioProtocolou,
			                                    d.Observacao,
			                                    tp.Tipo as GrupoProtocolo
                             from Documentos d
                                inner join Tipo_de_protocolo tp on d.Cod_tipo_protocolo = tp.Cod_tipo_protocolo
                                left  join Processo p on p.Protocolo = d.Protocolo_vinculado
                                left  join Tipo_de_andamento ta on ta.Cod_tipo_andamento = p.Cod_ult_tipo_and_ab_bx
                                left  join Lotacao l on p.Cod_lotacao = l.Cod_lotacao
                                left  join Usuarios u on u.Cod_usuario = d.Cod_usuario_protocolou
                                left  join Cargas c on c.Seq_Carga = p.Seq_Carga
                                left  join Lotacao l1 with(nolock) on p.Cod_Destinatario = l1.Cod_lotacao
                                left  join lotacao l2 with(nolock) on d.Localizacao = l2.Cod_lotacao
                                   where d.Autenticidade = 8 and (d.Protocolo = {1} or {1} = 0)", ApoloApp.CodigoLotacao, numProtocolo);

                // The date filter applies when it is asked for or when no number was given, so a
                // search without a number is always limited to the period. The dates go in as
                // dd/MM/yyyy text, which "set dateformat dmy" makes SQL Server read day first;
                // BETWEEN includes both ends.
                if (filtrarDAta || numProtocolo == 0)
                {
                    query += string.Format(" and d.Data_protocolo between '{0}' and '{1}' ", dataInicial.ToString("dd/MM/yyyy"), dataFinal.ToString("dd/MM/yyyy"));
                }


                // Closes the CTE and inner-joins Lotacao on LotacaoDestino to add the destination
                // name, which drops protocols whose destination is NULL or not a known lotação.
                query += ") Select p.NumeroProtocolo, p.DataProtocolo, p.HoraProtocolo, p.CodTipoProtocolo, p.TipoProtocolo, p.Descricao,\r\n                                   p.ProtocoloVinculado, p.NumeroUnico, p.IsJuntada, p.AnoProtocolo, p.NumeroProtocoloComputado,\r\n                                   l.Lotacao, p.IDDocumento, p.Cod_Situacao, p.Localizacao, p.UsuarioProtocolou, p.Observacao, p.GrupoProtocolo \r\n                                   from p  inner join Lotacao l on l.Cod_lotacao = p.LotacaoDestino";

                return dc.ExecuteQuery<Protocolo>(query).ToList();


            }
            catch (Exception ex)
            {
             
                throw ex;
            }
        }

        /// <summary>
        /// Creates an unsent carga from codLotacaoOrigem in one SubmitChanges. The carga gets a new
        /// sequence from BizCarga.getSequenciaCarga, process remittance types on both ends, the
        /// express-protocol andamento code, and both unconfirmed and unfinalized flags. One
        /// Cargas_Iten per document, each carrying that sequence, is added to the carga's item set,
        /// so LINQ to SQL inserts the items together with the carga. Document rows are not touched;
        /// their Seq_carga2 changes only in EnviarCarga.
        /// </summary>
        public static CargaListagem CriarCarga(int codComarca, int codUsuario, string codLotacaoOrigem, string codLotacaoDestino,
            bool urgente, IEnumerable<DocumentoCargaItemProtocolo> itens)
         {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            Carga cargaData = new Carga();
            // The sequence is fixed before the insert and copied into each item, so the carga and
            // its items share it without reading anything back from the database.
            cargaData.Seq_Carga = BizCarga.getSequenciaCarga();
            cargaData.Tipo_Origem = (short)TipoRemessa.Processo;
            cargaData.Tipo_Destino = (short)TipoRemessa.Processo;
            cargaData.Origem = codLotacaoOrigem;
            cargaData.Destino = codLotacaoDestino;
            cargaData.Data = DateTime.Now;
            cargaData.Obs = "Protocolo Expresso - Listagem";
            cargaData.Confirmado_Envio = false;
            cargaData.Delegar_And = false;
            cargaData.Cod_Usuario_Remetente = codUsuario;
            cargaData.Cod_Tipo_Andamento = (int)SituacaoAndamento.EnvioProtocoloExpresso;
            cargaData.Cod_Usuario_Destinatario = 0;
            cargaData.Localizacao = false;
            cargaData.Urgente = urgente;
            cargaData.Cod_escaninho = 0;
            cargaData.UG = 'U';
            cargaData.Lista_finalizada = false;
            cargaData.Cod_Comarca = codComarca;
            cargaData.Cargas_Itens.AddRange(itens.Select(x => new Cargas_Iten
            {
                Cod_Comarca = codComarca,
                Id_documento = x.IDDocumento,
                Proc_doc = (int)ProcessoOuDocumento.Documento,
                Protocolo = x.Protocolo,
                Seq_Carga = cargaData.Seq_Carga
            }));

            dc.Cargas.InsertOnSubmit(cargaData);
            dc.SubmitChanges();

            CargaListagem cargaListagem = new CargaListagem();
            cargaListagem.SeqCarga = cargaData.Seq_Carga;
            cargaListagem.TipoOrigem = cargaData.Tipo_Origem;
            cargaListagem.Origem = cargaData.Origem;
            cargaListagem.TipoDestino = cargaData.Tipo_Destino;
            cargaListagem.Destino = cargaData.Destino;
            // Data, Urgente and Lista_finalizada were all set above, so .Value finds a value on
            // each of them here.
            cargaListagem.Data = cargaData.Data.Value;
            cargaListagem.Obs = cargaData.Obs;
            cargaListagem.ConfirmadoEnvio = cargaData.Confirmado_Envio;
            cargaListagem.CodigoTipoAndamento = cargaData.Cod_Tipo_Andamento;
            cargaListagem.DelegarAnd = cargaData.Delegar_And;
            cargaListagem.CodUsuarioRemetente = cargaData.Cod_Usuario_Remetente;
            cargaListagem.Urgente = cargaData.Urgente.Value;
            cargaListagem.ListaFinalizada = cargaData.Lista_finalizada.Value;
            cargaListagem.CodigoComarca = cargaData.Cod_Comarca;
            cargaListagem.CargasItens = cargaData.Cargas_Itens.ToList();
            // Names come from Lotacao1; a code not present in Lotacao gives null.
            cargaListagem.LotacaoDestino = dc.Lotacaos.Where(x => x.Cod_lotacao == cargaData.Destino).Select(x => x.Lotacao1).FirstOrDefault();
            cargaListagem.LotacaoOrigem = dc.Lotacaos.Where(x => x.Cod_lotacao == cargaData.Origem).Select(x => x.Lotacao1).FirstOrDefault();

            return cargaListagem;
        }

        /// <summary>
        /// Listagens (cargas do Protocolo Expresso) enviadas pela lotação. hoje: só as de hoje;
        /// periodoSelecionado: só as do período; nenhum dos dois: qualquer data.
        /// </summary>
        public static List<CargaListagem> GetListagensParaLotacao(string codLotacao, bool somenteComItens, bool somentePendentes, int idDocumento, int seqCarga,
            bool hoje, bool periodoSelecionado, DateTime dataInicial, DateTime dataFinal)
        {
            // A true hoje wins over periodoSelecionado. Both bounds are today, and GetListagens
            // adds one day to the end, so all of today is covered.
            DateTime? inicio = hoje ? DateTime.Today : periodoSelecionado ? (DateTime?)dataInicial.Date : null;
            DateTime? fim = hoje ? DateTime.Today : periodoSelecionado ? (DateTime?)dataFinal.Date : null;
            return GetListagens(codLotacao, null, inicio, fim, somenteComItens, somentePendentes, idDocumento, seqCarga);
        }

        /// <summary>
        /// Listagens da lotação para a lotação de destino selecionada, no período.
        /// </summary>
        public static List<CargaListagem> GetListagensParaLotacao(string codLotacao, string codLotacaoDestino, DateTime dataInicial, DateTime dataFinal,
            bool somenteComItens, bool somentePendentes, int idDocumento, int seqCarga)
        {
            // Both dates are cut to midnight; GetListagens makes the end exclusive at the next
            // midnight.
            return GetListagens(codLotacao, codLotacaoDestino, dataInicial.Date, dataFinal.Date, somenteComItens, somentePendentes, idDocumento, seqCarga);
        }

        /// <summary>
        /// Common query for carga lists. Each null or zero argument turns its filter off: null
        /// origin, null destination, null dates, seqCarga 0 and idDocumento 0. Only cargas with the
        /// express-protocol andamento code are returned, newest first. somenteComItens requires at
        /// least one item, and idDocumento requires an item for that document.
        /// </summary>
        private static List<CargaListagem> GetListagens(string codLotacao, string codLotacaoDestino, DateTime? dataInicial, DateTime? dataFinal,
            bool somenteComItens, bool somentePendentes, int idDocumento, int seqCarga)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // The end bound is exclusive at the midnight after dataFinal, so with both dates on
            // day D the window is all of day D.
            DateTime? dataLimite = dataFinal.HasValue ? (DateTime?)dataFinal.Value.AddDays(1) : null;
            var cargas = dc.Cargas.Where(c => (codLotacao == null || c.Origem == codLotacao) && c.Cod_Tipo_Andamento == (int)SituacaoAndamento.EnvioProtocoloExpresso &&
                                              (codLotacaoDestino == null || c.Destino == codLotacaoDestino) &&
                                              (dataInicial == null || c.Data >= dataInicial) && (dataLimite == null || c.Data < dataLimite) &&
                                              (seqCarga == 0 || c.Seq_Carga == seqCarga) &&
                                              (idDocumento == 0 || c.Cargas_Itens.Any(i => i.Id_documento == idDocumento)) &&
                                              (!somenteComItens || c.Cargas_Itens.Any()))
                                  .OrderByDescending(c => c.Data).ToList();

            // The projection runs in memory after ToList, so each carga's items and its two
            // lotação names are fetched by separate queries through the same context. A null
            // Urgente or Lista_finalizada reads as false.
            List<CargaListagem> listagens = cargas.Select(c => new CargaListagem
            {
                SeqCarga = c.Seq_Carga,
                TipoOrigem = c.Tipo_Origem,
                Origem = c.Origem,
                TipoDestino = c.Tipo_Destino,
                Destino = c.Destino,
                Data = c.Data,
                Obs = c.Obs,
                ConfirmadoEnvio = c.Confirmado_Envio,
                CodigoTipoAndamento = c.Cod_Tipo_Andamento,
                DelegarAnd = c.Delegar_And,
                CodUsuarioRemetente = c.Cod_Usuario_Remetente,
                Urgente = c.Urgente ?? false,
                ListaFinalizada = c.Lista_finalizada ?? false,
                CodigoComarca = c.Cod_Comarca,
                CargasItens = c.Cargas_Itens.ToList(),
                LotacaoDestino = dc.Lotacaos.Where(x => x.Cod_lotacao == c.Destino).Select(x => x.Lotacao1).FirstOrDefault(),
                LotacaoOrigem = dc.Lotacaos.Where(x => x.Cod_lotacao == c.Origem).Select(x => x.Lotacao1).FirstOrDefault()
            }).ToList();

            // Pendente: ainda não recebida por inteiro.
            return somentePendentes ? listagens.Where(x => x.Situacao != "Recebida").ToList() : listagens;
        }

        /// <summary>
        /// Listagens enviadas para a lotação (recebimento). situacao 1: pendentes de recebimento,
        /// 2: já recebidas, 3: todas.
        /// </summary>
        public static List<CargaListagem> GetCargasPorLotacao(string codLotacaoDestino, DateTime dataInicial, DateTime dataFinal, int situacao)
        {
            // Only cargas both confirmed and finalized count here, and EnviarCarga sets those two
            // flags together. Any situacao other than 1 or 2 returns everything in the period.
            List<CargaListagem> cargas = GetListagens(null, codLotacaoDestino, dataInicial.Date, dataFinal.Date, false, situacao == 1, 0, 0)
                .Where(x => x.ConfirmadoEnvio && x.ListaFinalizada).ToList();

            return situacao == 2 ? cargas.Where(x => x.Situacao == "Recebida").ToList() : cargas;
        }

        /// <summary>
        /// Itens (protocolos) da listagem; somenteAtivos deixa de fora os cancelados/devolvidos.
        /// </summary>
        public static List<DocumentoCargaItemProtocolo> GetProtocolosNaCarga(CargaListagem carga, bool somenteAtivos)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // Items of one carga joined to their documents, with left joins to the protocol type
            // and to the receiving user, so items lacking either still appear with null names.
            // somenteAtivos drops items that have a Data_cancelamento.
            var itens = (from ci in dc.Cargas_Itens
                         join d in dc.Documentos on ci.Id_documento equals d.Id_documento
                         join tp in dc.Tipo_de_protocolos on d.Cod_tipo_protocolo equals (int?)tp.Cod_tipo_protocolo into tps
                         from tp in tps.DefaultIfEmpty()
                         join u in dc.Usuarios on ci.Cod_usuario_recebeu equals (int?)u.Cod_usuario into us
                         from u in us.DefaultIfEmpty()
                         where ci.Seq_Carga == carga.SeqCarga && (!somenteAtivos || ci.Data_cancelamento == null)
                         select new DocumentoCargaItemProtocolo
                         {
                             // CodSituacao is the field GetSituacaoDocumento tests, so it is
                             // filled alongside CodigoSituacao; CodigoRecebimento comes from the
                             // item's Recebido column.
                             IDDocumento = d.Id_documento,
                             Protocolo = d.Protocolo,
                             DataProtocolo = d.Data_protocolo,
                             HoraProtocolo = d.Hora_protocolo,
                             TipoVinculo = d.Tipo_vinculo,
                             ProtocoloVinculado = d.Protocolo_vinculado ?? 0,
                             Descricao = d.Descricao,
                             CodigoUsuarioProtocolo = d.Cod_usuario_protocolou ?? 0,
                             CodigoComarca = d.Cod_Comarca,
                             CodigoSituacao = d.Cod_situacao,
                             CodSituacao = d.Cod_situacao,
                             TipoProtocolo = tp.Tipo_protocolo,
                             CodigoTipoProtocolo = d.Cod_tipo_protocolo ?? 0,
                             CodigoRecebimento = ci.Recebido,
                             LocalDocumento = d.Cod_destinatario,
                             Localizacao = d.Localizacao,
                             UsuarioRecebeu = u.Nome_usuario,
                             Seq_carga = d.Seq_carga,
                             Seq_carga2 = d.Seq_carga2
                         }).ToList();

            // Carga-level values are copied onto every item before the status text is computed,
            // because "Aguardando envio." depends on CargaEnviada, taken from the carga's
            // ConfirmadoEnvio.
            itens.ForEach(r =>
            {
                r.CargaEnviada = carga.ConfirmadoEnvio;
                r.CodigoLotacaoDestino = carga.Destino;
                r.LotacaoDestino = carga.LotacaoDestino;
                r.Situacao = GetSituacaoDocumento(r);
            });
            return itens;
        }

        /// <summary>
        /// Protocolos sem carga em aberto (Seq_carga = Seq_carga2) para a lotação de destino,
        /// protocolados no período. isInicial: petições iniciais (vão ao distribuidor).
        /// </summary>
        private static IEnumerable<DocumentoCargaItemProtocolo> GetProtocolosDisponiveisCargaJuntada(string codLotacaoDestino, DateTime dataInicial, DateTime dataFinal, bool isInicial)
        {
            // isInicial uses the Tipo-1 list across all destinations; otherwise the list filtered
            // by LotacaoDestino is used. Either way the shared query is replaced.
            List<DocumentoCargaItemProtocolo> docs = isInicial ? GetListaDocumentos(true) : GetListaDocumentos(codLotacaoDestino);
            // The exclusive end at the midnight after dataFinal keeps every document protocoled on
            // the final day.
            DateTime dataLimite = dataFinal.Date.AddDays(1);

            // Filtering is deferred but runs over the list already loaded. It keeps documents with
            // matching sequences, protocoled within the window, whose DestinoRealPeticao (or
            // LotacaoDestino when that is null) equals the selected lotação. Example:
            // DestinoRealPeticao null, LotacaoDestino X, selected X means the document is kept.
            return docs.Where(r => r.Seq_carga == r.Seq_carga2 && r.DataProtocolo >= dataInicial.Date && r.DataProtocolo < dataLimite &&
                                   (r.DestinoRealPeticao ?? r.LotacaoDestino) == codLotacaoDestino);
        }

        /// <summary>
        /// O protocolo informado, quando está disponível para a listagem da lotação selecionada.
        /// </summary>
        public static DocumentoCargaItemProtocolo ObterDocumentoSemCarga(int protocolo, string codLotacao, string codLotacaoSelecionada, bool isInicial)
        {
            // Searches every available document for the selected lotação, with the start far in
            // the past and the end at the close of today. Returns the one with this protocol
            // number whose document destination is empty or codLotacao, or null when none
            // qualifies.
            return GetProtocolosDisponiveisCargaJuntada(codLotacaoSelecionada, new DateTime(1900, 1, 1), DateTime.Now, isInicial)
                .FirstOrDefault(r => r.Protocolo == protocolo && (r.LocalDocumento == null || r.LocalDocumento == codLotacao));
        }

        /// <summary>
        /// Sends a carga. It returns false without changes only when the carga is already confirmed
        /// and finalized and the urgency is unchanged. Otherwise, including a resend that only
        /// flips the urgency, it restamps the date, confirms, finalizes and stores the urgency. A
        /// SeqCarga with no carga fails with a null reference. Everything is saved by one
        /// SubmitChanges.
        /// </summary>
        public static bool EnviarCarga(CargaListagem cargaListagem)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            Carga carga = dc.Cargas.FirstOrDefault(x => x.Seq_Carga == cargaListagem.SeqCarga);
            if (carga.Confirmado_Envio)
            {
                if (carga.Lista_finalizada.Value && carga.Urgente == cargaListagem.Urgente)
                {
                    // já foi enviado
                    return false;
                }
            }

            carga.Data = DateTime.Now;
            carga.Confirmado_Envio = true;
            carga.Lista_finalizada = true;
            carga.Urgente = cargaListagem.Urgente;

            // Each document in the carga gets the sending lotação as destination, the process
            // remittance type and this carga as Seq_carga2. That makes Seq_carga differ from
            // Seq_carga2 and removes the document from the available lists until it is received or
            // returned. Example: Seq_carga 0 and carga 500 give Seq_carga2 500, so the document is
            // no longer free.
            dc.Documentos.Where(x => carga.Cargas_Itens.Select(c=>c.Id_documento).Contains(x.Id_documento))
                .ToList().ForEach(x =>
                {
                    x.Cod_destinatario = cargaListagem.Origem;
                    x.Tipo_destinatario = (short)TipoRemessa.Processo;
                    x.Seq_carga2 = cargaListagem.SeqCarga;
                    x.Proc_Doc = (byte)ProcessoOuDocumento.Processo;
                });

            // Items whose document has been expired, for instance by AnularDocumentos, are
            // cancelled on the spot under the current user.
            carga.Cargas_Itens.ToList().ForEach(x =>
            {
                Documentos doc = dc.Documentos.FirstOrDefault(d => d.Id_documento == x.Id_documento);

                if (doc != null)
                {
                    if (doc.Cod_situacao == (int)SituacaoProtocolo.Expirado)
                    {
                        x.Cod_usuario_cancelou = ApoloApp.CodigoUsuario;
                        x.Data_cancelamento = DateTime.Now;
                    }
                }
            });
            dc.SubmitChanges();
            

            return true;
        }

        /// <summary>
        /// Copies the editable carga fields back from the listagem and saves them. Confirmado_Envio
        /// is not copied, so only EnviarCarga confirms a carga. A missing carga fails with a null
        /// reference.
        /// </summary>
        public static void AtualizarCargaExistente(CargaListagem cargaListagem)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            Carga carga = dc.Cargas.FirstOrDefault(x => x.Seq_Carga == cargaListagem.SeqCarga);
            carga.Tipo_Origem = (short)cargaListagem.TipoOrigem;
            carga.Origem = cargaListagem.Origem;
            carga.Tipo_Destino = (short)cargaListagem.TipoDestino;
            carga.Destino = cargaListagem.Destino;
            carga.Data = cargaListagem.Data;
            carga.Obs = cargaListagem.Obs;
            carga.Cod_Tipo_Andamento = cargaListagem.CodigoTipoAndamento;
            carga.Delegar_And = cargaListagem.DelegarAnd;
            carga.Cod_Usuario_Remetente = cargaListagem.CodUsuarioRemetente;
            carga.Urgente = cargaListagem.Urgente;
            carga.Lista_finalizada = cargaListagem.ListaFinalizada;
            carga.Cod_Comarca = cargaListagem.CodigoComarca;
            dc.SubmitChanges();
        }

        /// <summary>
        /// Adds one document to an existing carga as a separate insert. The document row is not
        /// touched, and no check for an existing item for the same document is made.
        /// </summary>
        public static void AdicionarItemACarga(CargaListagem carga, DocumentoCargaItemProtocolo documento)
        {
            Cargas_Iten cargasItens = new Cargas_Iten();
            cargasItens.Cod_Comarca = carga.CodigoComarca;
            cargasItens.Id_documento = documento.IDDocumento;
            cargasItens.Proc_doc = (int)ProcessoOuDocumento.Documento;
            cargasItens.Protocolo = documento.Protocolo;
            cargasItens.Seq_Carga = carga.SeqCarga;

            SQLMandadosDataContext dc = new SQLMandadosDataContext() { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            dc.Cargas_Itens.InsertOnSubmit(cargasItens);
            dc.SubmitChanges();
        }

        /// <summary>
        /// Removes a document from a carga, matching on carga sequence and protocol number; when no
        /// item matches, nothing happens.
        /// </summary>
        public static void RemoverDaCarga(CargaListagem carga, DocumentoCargaItemProtocolo documento)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            var item = dc.Cargas_Itens.FirstOrDefault(x => x.Seq_Carga == carga.SeqCarga
                                                                  && x.Protocolo == documento.Protocolo);
            if (item == null)
            {
                return;
            }

            var doc = dc.Documentos.Where(x => x.Id_documento == item.Id_documento).FirstOrDefault();
            // Setting Seq_carga2 back to Seq_carga makes the document available again; it is saved
            // in the same SubmitChanges as the item deletion.
            doc.Seq_carga2 = doc.Seq_carga;
            
            dc.Cargas_Itens.DeleteOnSubmit(item);
            dc.SubmitChanges();
        }

        /// <summary>
        /// Records the receiving lotação's decision on one item; a missing item does nothing.
        /// Receiving marks the item as received by the current user and sets Seq_carga to the
        /// item's carga, matching the Seq_carga2 that EnviarCarga wrote. Cod_destinatario becomes
        /// the current lotação, so the document reappears in this lotação's lists. Returning
        /// cancels the item and resets Seq_carga2 to Seq_carga, freeing the document at the sender.
        /// A missing document throws with its id.
        /// </summary>
        public static void AtualizarRecebimentoItem(DocumentoCargaItemProtocolo cargaItem, bool recebido)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            var item = dc.Cargas_Itens.FirstOrDefault(x => x.Protocolo == cargaItem.Protocolo && x.Id_documento == cargaItem.IDDocumento);
            if (item == null)
            {
                return;
            }

            if (recebido)
            {
                item.Data_recebimento = DateTime.Now;
                item.Recebido = (int)RecebimentoSituacao.Recebido;
                item.Cod_usuario_recebeu = ApoloApp.CodigoUsuario;
                item.Devolveu = false;
                item.Cod_usuario_cancelou = 0; 

                try
                {
                    Documentos doc = dc.Documentos.Where(x => x.Id_documento == item.Id_documento).First();

                    doc.Seq_carga = item.Seq_Carga;
                    doc.Cod_destinatario = ApoloApp.CodigoLotacao;             
                }
                catch (Exception ex)
                {
                    throw new Exception("Documento inexistente: Id_documento = " + item.Id_documento.ToString() + ", " + ex.Message);
                }
            }
            else
            {
                item.Data_cancelamento = DateTime.Now;
                item.Cod_usuario_cancelou = ApoloApp.CodigoUsuario;
                item.Motivo_cancelamento = "Devolvido pela lotação";
                item.Recebido = (int)RecebimentoSituacao.CanceladoDevolvido;

                try
                {
                    Documentos doc = dc.Documentos.Where(x => x.Id_documento == item.Id_documento).First();
                    doc.Seq_carga2 = doc.Seq_carga;
                }
                catch (Exception ex)
                {
                    throw new Exception("Documento inexistente: Id_documento = " + item.Id_documento.ToString() + ", " + ex.Message);
                }
            }

            dc.SubmitChanges();
        }
    }

    
}
