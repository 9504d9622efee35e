/*
 * Manages digital seals for judicial acts. It fetches seal numbers from the remote judicial
 * service into a local control table for a vara, and assigns free seals to expedition document
 * items as acts. It then sends those acts to the service, logs each result, cancels seals and
 * stamps the seal numbers onto generated documents. Most methods share one lazily built service
 * client and one static LINQ to SQL data context; the others open their own context per call. Acts
 * point to control rows by IDSeloDigital, so a seal must be fetched into the control table before
 * SalvarAto can assign it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Data.Linq;
using TALNOBEX.Apolo.GifJudicial;
using TALNOBEX.Apolo.Lib.Helper;
using Aspose.Words;
using Aspose.Words.Drawing;
using System.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Modulos;
using System.Data.SqlClient;
using System.Net;
using System.ServiceModel;

namespace TALNOBEX.Apolo.Core.Biz
{
    public partial class BizSeloDigital
    {
        public BizSeloDigital()
        {

        }
        /// <summary>
        /// Cached client shared by every static method of the class. It is built once by the
        /// Service property and then reused.
        /// </summary>
        static GifJudicialServiceClient service;

        /// <summary>
        /// Builds the client on first access only. The endpoint is read from settings according to
        /// homologation mode at that moment, so a later change of mode does not switch the endpoint
        /// of the cached client.
        /// </summary>
        static GifJudicialServiceClient Service
        {
            get
            {
                if (service == null)
                {
                    string endPoint = "";
                    if (ApoloApp.isHomologacao())
                    {
                        endPoint = TALNOBEX.Apolo.Properties.Settings.Default.GifJudicialServiceHomologacao;
                    }
                    else
                    {
                        endPoint = TALNOBEX.Apolo.Properties.Settings.Default.GifJudicialService;
                    }

                    // Plain BasicHttpBinding with default settings, bound to the chosen endpoint
                    // address.
                    var entBasic = new BasicHttpBinding();
                    var endPointAddress = new EndpointAddress(endPoint);
                    service = new GifJudicialServiceClient(entBasic, endPointAddress);
                }
                return service;
            }
        }
        /// <summary>
        /// Shared context reused across calls, so the entities it tracks stay cached between calls.
        /// IncluirAtoJudicial sets this field to null to force a new context.
        /// </summary>
        static SQLMandadosDataContext dataContext;

        /// <summary>
        /// Creates the context on first use and points it at the connection string from
        /// ApoloApp.GetConnection.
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
        /// Looks up the system proxy that would be used for a probe URI. If a proxy is found, it
        /// installs that proxy with the default credentials as the process-wide default for every
        /// WebRequest.
        /// </summary>
        public static void Setproxy()
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://www.microsoft.com");
            IWebProxy proxy = req.Proxy;

            if (proxy != null)
            {
                string address = proxy.GetProxy(req.RequestUri).Host;
                int port = proxy.GetProxy(req.RequestUri).Port;
                // GetProxy returns the request URI itself when no proxy applies, so a proxy is
                // installed only when the host differs and the port is not 80. For example,
                // proxyhost:8080 is installed, while a direct connection to the probe host on port
                // 80 is not.
                if (address != "www.microsoft.com" && port != 80)
                {
                    WebProxy webProxy = new WebProxy(address, port);

                    // Process-wide setting: POST bodies are sent without first waiting for a
                    // 100-Continue reply.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    webProxy.Credentials = CredentialCache.DefaultCredentials;
                    WebRequest.DefaultWebProxy = webProxy;
                }
            }
        }

        /// <summary>
        /// Synchronous import of the seals issued for a comarca, vara and matricula, passing 0 as
        /// the service's third argument. Each returned seal becomes a control row stamped with the
        /// current time, and only seals not already stored for this vara are inserted. A matricula
        /// of 0 returns before any service call.
        /// </summary>
        public static void ObterSelosDigitais(int codComarca, int idVara, int matricula)
        {
            try
            {
                if (matricula == 0)
                    return;

                try
                {
                    Setproxy();
                    // The first ToList materializes the service list. The Where that follows then
                    // runs one count query per received seal against the shared context to drop
                    // seals already stored for the same vara.
                    var lst = Service.ObterSelosDigitais(codComarca, idVara, 0, matricula).ListaSelosDigitais.Select(x =>
                          new SeloDigitalControle()
                          {
                              DataInclusao = DateTime.Now,
                              IDSeloDigital = x.IDSeloDigital,
                              IDVara = idVara,
                              NumeroSeloDigital = x.NumeroSeloDigital,
                              Matricula = matricula
                          }
                   ).ToList().Where(x => DataContext.SeloDigitalControles.Where(s => s.IDSeloDigital == x.IDSeloDigital && s.IDVara == idVara).Count() == 0).ToList();
                    var ns = DataContext.GetTable<SeloDigitalControle>();

                    ns.InsertAllOnSubmit(lst);
                    // Every new row is inserted in a single SubmitChanges on the shared context.
                    ns.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Wraps the failure with a prefixed message and keeps the original exception
                    // as inner exception.
                    throw new Exception("Não foi possivel Obter os selos digitais, mensagem: " + ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Catches the exception already wrapped by the inner handler and wraps it again
                // with the same prefix.
                throw new Exception("Não foi possivel Obter os selos digitais, mensagem: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the single-act overload to each template act in list order, with the same seal
        /// count and vara for each one.
        /// </summary>
        internal static void SalvarAto(List<SeloDigitalAto> selosAto, int qtdAtos, int idVara)
        {
            selosAto.ForEach(seloAto =>
            {
                SalvarAto(seloAto, qtdAtos, idVara);
            });
        }

        /// <summary>
        /// Background variant of ObterSelosDigitais. The caller returns at once, Setproxy is not
        /// called, and any failure inside the task is swallowed. The outer catch only sees
        /// exceptions raised before or while scheduling the task.
        /// </summary>
        public static void ObterSelosDigitaisAsync(int codComarca, int idVara, int matricula)
        {
            try
            {
                if (matricula == 0)
                    return;

                TaskHelper.Run(() =>
                {
                    try
                    {
                        // The task uses a context of its own rather than the static one, since a
                        // LINQ to SQL DataContext is not thread-safe.
                        var ctx = new SQLMandadosDataContext();
                        ctx.Connection.ConnectionString = ApoloApp.GetConnection();
                        var lst = Service.ObterSelosDigitais(codComarca, idVara, 0, matricula).ListaSelosDigitais.Select(x =>
                              new SeloDigitalControle()
                              {
                                  DataInclusao = DateTime.Now,
                                  IDSeloDigital = x.IDSeloDigital,
                                  IDVara = idVara,
                                  NumeroSeloDigital = x.NumeroSeloDigital,
                                  Matricula = matricula
                              }
                       ).ToList().Where(x => ctx.SeloDigitalControles.Where(s => s.IDSeloDigital == x.IDSeloDigital && s.IDVara == idVara).Count() == 0).ToList();
                        var ns = ctx.GetTable<SeloDigitalControle>();

                        ns.InsertAllOnSubmit(lst);
                        ns.Context.SubmitChanges();
                    }
                    catch (Exception e)
                    {

                    }
                });
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possivel Obter os selos digitais, mensagem: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Incluir selo depois de um ato realizado
        /// </summary>
        /// <param name="idDocumentoItem"></param>
        /// <param name="processo"></param>
        /// <returns></returns>
        public static string IncluirAtoJudicial(int idDocumentoItem, TALNOBEX.Apolo.Core.Data.Processo processo)
        {
            // A fresh shared context means the acts and control rows below are read from the
            // database, not from entities cached by earlier calls.
            Setproxy();
            var ret = new ServiceDataException();
            dataContext = null;
            var selosAto = DataContext.SeloDigitalAtos.Where(dc => dc.IDExpedicaoDocumentoItem == idDocumentoItem).ToList();
            string retorno = "";
            try
            {
          
            // With no act for the item, nothing is sent and the empty string is returned.
            if (selosAto.Count() > 0)
            {
                var codLotacao = ApoloApp.CodigoLotacao;

                var user = BizApolo.GetUsuarioByCodigo(ApoloApp.CodigoUsuario);
                var matricula = user.Matricula ?? 0;
                var cpf = user.Cpf;
                
                var parametros = BizPadroes.GetParametros();
                var lotacao = BizPadroes.GetLotacaoLogada(codLotacao);

                // If the logged user has no matricula, the matricula and CPF of the escrivão
                // entity of the logged lotação are used instead. If that entity is missing,
                // matricula stays 0.
                if (matricula == 0)
                {
                    var entidade = BizPadroes.GetEntidade(lotacao.Cod_escrivao ?? 0);
                    if (entidade != null)
                    {
                        matricula = entidade.Matricula ?? 0;
                        cpf = entidade.Cpf_Cgc;
                    }
                }

                var codigoComarca = parametros.Cod_comarca_peg ?? 0;
                var idVara = lotacao.Cod_lotacao_peg ?? 0;
                var nomeComarca = parametros.Comarca;
                var nomeVara = lotacao.Lotacao1;
                // For lotação type 14, the vara id and name come from the process's own lotação
                // instead of the logged one.
                if (ApoloApp.CodTipoLotacao == 14)
                {
                    var vara = BizPadroes.GetLotacaoLogada(processo.Cod_lotacao);
                    idVara = vara.Cod_lotacao_peg ?? 0;
                    nomeVara = vara.Lotacao1;
                }

                // All control rows for the act's seals are loaded in one query, so each act's vara
                // can be looked up without further queries.
                var ids = selosAto.Select(x => x.IDSeloDigital).ToList();
                var selos = DataContext.SeloDigitalControles.Where(c => ids.Contains(c.IDSeloDigital)).ToList();

                foreach (var ato in selosAto)
                {
                    var atoLista = ato.CopyTo<AtoSeloJudicialResult>();

                    // The seal's recorded vara wins when it is positive. Because idVara is
                    // reassigned, a later seal with no vara keeps the previous one. For example,
                    // seal A with vara 12 then seal B with none sends both with 12. If a seal has
                    // no control row, this access throws and the method returns the exception
                    // details.
                    var idVaraSelo = selos.Where(x => x.IDSeloDigital == ato.IDSeloDigital).FirstOrDefault().IDVara ?? 0;
                    idVara = idVaraSelo > 0 ? idVaraSelo : idVara;

                    atoLista.Comarca = nomeComarca;
                    atoLista.Vara = nomeVara;

                    atoLista.NumeroUnico = processo.NumeroUnico;
                    atoLista.NumeroProcesso = processo.Protocolo.ToString();
                    atoLista.CodigoProcesso = processo.Protocolo.ToString(); ;

                    // The resolved vara id is passed in both vara positions of the service call.
                    var serviceReturn = Service.IncluirAtoJudicial(atoLista, codigoComarca, idVara, idVara, matricula, cpf);

                    var SeloDigitalResultadoEnvio = new SeloDigitalResultadoEnvio
                    {
                        IDSeloDigital = serviceReturn.IDSeloDigital,
                        IDSeloDigitalAto = ato.IDSeloDigitalAto,
                        Mensagem = serviceReturn.Mensagem,
                        TipoEnvio = 1,
                        Resultado = serviceReturn.Result
                    };
                    // The result row (TipoEnvio 1) is saved right after each call, so the log
                    // keeps earlier sends even if a later act throws.
                    DataContext.SeloDigitalResultadoEnvios.InsertOnSubmit(SeloDigitalResultadoEnvio);
                    DataContext.SeloDigitalResultadoEnvios.Context.SubmitChanges();
                    // Situation 1 is set on the tracked act and persisted by the SubmitChanges
                    // calls at the end of the loop.
                    if (serviceReturn.Result)
                    {
                        DataContext.SeloDigitalAtos.Where(x => x.IDSeloDigitalAto == ato.IDSeloDigitalAto).
                            FirstOrDefault().IDSituacaoAtoSelo = 1;
                    }
                    if (!serviceReturn.Result)
                    {
                        // Builds the error text from the main message plus every message in
                        // ListaMensagens, one per line, and appends it to the accumulated return.
                        string erro = serviceReturn.Mensagem + "\n\n";
                        foreach (string s in serviceReturn.ListaMensagens) { erro += s + "\n"; }
                        retorno += erro  +"\n";
                        // When the service reports that the seal number is already in use, the act
                        // is also set to situation 1, the same as a success, while the error text
                        // is still returned.
                        if(erro.Contains("já esta sendo utilizado, favor informar um número de selo valido."))
                        {
                            //atualiza selos com problema
                              DataContext.SeloDigitalAtos.Where(x => x.IDSeloDigitalAto == ato.IDSeloDigitalAto).
                            FirstOrDefault().IDSituacaoAtoSelo = 1;
                        }
                    }
                    // Submits per act, so each act's situation is saved before the next one is
                    // sent.
                    DataContext.SeloDigitalAtos.Context.SubmitChanges();
                    DataContext.SubmitChanges();
                }
                }

            // An empty string means every act was accepted or there was nothing to send. Otherwise
            // it holds the concatenated error texts.
            return retorno;
        }
            catch (Exception ex)
            {
                // On any exception the method returns the full exception text instead of the
                // accumulated messages.
                ret.Result = false;
                ret.ErrorMessage = ex.Message;
                ret.ErrorDetails = ex.ToString();
               
            }

            return ret.ErrorDetails;
        }

        /// <summary>
        /// For a new act (IDSeloDigitalAto 0), takes up to qtdeSelos free seals of the vara. Each
        /// seal becomes a copy of the template act carrying that seal's id and number, and the
        /// copies are inserted through the shared context.
        /// </summary>
        internal static void SalvarAto(SeloDigitalAto selolAto, int qtdeSelos, int idVara)
        {
            SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            try
            {
                var selos = new List<SeloDigitalAto>();

                var ids = new List<int>();
                // The ids list holds the seals already taken in this loop, because GetSeloDigital
                // only excludes seals that already have a saved act. For example, qtdeSelos 3 with
                // two free seals gives a null on the third pass, and two acts are inserted.
                for (int i = 0; i < qtdeSelos; i++)
                {
                    if (selolAto.IDSeloDigitalAto == 0)
                    {
                        var seloDigital = GetSeloDigital(idVara, ids);
                        if (seloDigital != null)
                        {
                            string numSeloDigital = seloDigital.NumeroSeloDigital;
                            int idSeloDigital = seloDigital.IDSeloDigital;

                            ids.Add(idSeloDigital);
                            var selo = selolAto.CopyTo<SeloDigitalAto>();
                            selo.IDSeloDigital = idSeloDigital;
                            selo.NumeroSeloDigital = numSeloDigital;
                            selos.Add(selo);
                        }
                    }
                }
                if (selolAto.IDSeloDigitalAto == 0)
                {
                    var saTable = DataContext.SeloDigitalAtos;
                    saTable.InsertAllOnSubmit(selos);
                    // ContinueOnConflict attempts every change and reports all conflicts together
                    // at the end instead of stopping at the first.
                    saTable.Context.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                else
                {
                    dataContext.SeloDigitalAtos.Context.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método para enviar o Ato que foi expedido
        /// </summary>
        /// <param name="atoJudicial"></param>
        /// <param name="codComarca"></param>
        /// <param name="idVara"></param>
        /// <param name="Matricula"></param>
        /// <param name="cpf"></param>
        /// <returns></returns>
        public static void IncluirAtoJudicial(AtoSeloJudicialResult atoJudicial, int codComarca, int idVara, int Matricula, string cpf)
        {
            // Sends one already built act, passing 0 as the second vara argument and discarding
            // the service response.
            Service.IncluirAtoJudicial(atoJudicial, codComarca, idVara, 0, Matricula, cpf);
        }

        /// <summary>
        /// Retorna os Selos do Documento da expedição 
        /// </summary>
        /// <param name="IDForm"></param>
        /// <param name="IDItem"></param>
        /// <returns></returns>
        public static SeloDigitalAto GetSeloDigitalDocumento(int IDForm, int IDItem)
        {
            try
            {
                SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
                dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                // Joins acts to document items and returns the first act whose item matches both
                // the form and the item, or null if there is none.
                var selos = (from sa in dataContext.SeloDigitalAtos
                             join ed in dataContext.ExpedicaoDocumentoItems on sa.IDExpedicaoDocumentoItem equals ed.IDExpedicaoDocumentoItem
                             where ed.IDExpedicaoDocumento == IDForm && ed.IDExpedicaoDocumentoItem == IDItem
                             select sa).FirstOrDefault();

                return selos;
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possivel Obter os selos digitais, mensgem: " + e.Message, e);
            }
        }
        /// <summary>
        /// Retonar os selos pelo Id da Expedicao
        /// </summary>
        /// <param name="IDForm"></param>
        /// <returns></returns>
        public static List<SeloDigitalAto> SalvaAlteracoesSelo(SeloDigitalAto selo, int IDForm)
        {
            try
            {
                SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
                dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                // Only reads: returns every act whose document item belongs to the expedition
                // IDForm. The list is empty when there are none.
                var selos = (from sa in dataContext.SeloDigitalAtos
                             join ed in dataContext.ExpedicaoDocumentoItems on sa.IDExpedicaoDocumentoItem equals ed.IDExpedicaoDocumentoItem
                             where ed.IDExpedicaoDocumento == IDForm
                             select sa).ToList();

                return selos;
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possivel Obter os selos digitais, mensgem: " + e.Message, e);
            }
        }

        /// <summary>
        /// Exclui os atos de selo ainda não enviados.
        /// </summary>
        public static void ExcluirSelo(List<int> idSeloDigitalAto)
        {
            SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            // Loads the matching acts and deletes them in one submit. Ids with no row are ignored,
            // and an empty list deletes nothing.
            dataContext.SeloDigitalAtos.DeleteAllOnSubmit(dataContext.SeloDigitalAtos.Where(x => idSeloDigitalAto.Contains(x.IDSeloDigitalAto)).ToList());
            dataContext.SubmitChanges();
        }

        /// <summary>
        /// Sends every seal in one cancellation request, each stamped with now, the matricula and
        /// the reason. It logs one result row per seal, with IDSeloDigitalAto 0 and the shared
        /// message and result. On success, every act using those seals is set to situation 2.
        /// </summary>
        public static string CancelarSelo(List<int> idSeloDigital, int matricula, string motivoCancelamento)
        {
            try
            {
                SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
                dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                var cancelados = new SeloDigitalCancelado[idSeloDigital.Count()];
                int index = 0;
                var envios = new List<SeloDigitalResultadoEnvio>();
                foreach (var s in idSeloDigital)
                {
                    var envio = new SeloDigitalResultadoEnvio();
                    cancelados[index++] = new SeloDigitalCancelado() { DataCancelamento = DateTime.Now, MatriculaUsuarioCancelamento = matricula, IDSeloDigital = s, MotivoCancelamento = motivoCancelamento };
                    envio.IDSeloDigital = s;
                    envio.IDSeloDigitalAto = 0;
                    envios.Add(envio);
                }
                // One call covers the whole batch, so every seal gets the same message and result.
                var resultado = Service.CancelarSelosDigitais(cancelados);
                envios.ForEach(x => x.Mensagem = resultado.Mensagem);
                envios.ForEach(x => x.Resultado = resultado.Result);

                dataContext.SeloDigitalResultadoEnvios.InsertAllOnSubmit(envios);
                dataContext.SeloDigitalResultadoEnvios.Context.SubmitChanges();

                if (resultado.Result)
                {
                    dataContext.SeloDigitalAtos.Where(s => idSeloDigital.Contains(s.IDSeloDigital)).ToList().
                        ForEach(x => x.IDSituacaoAtoSelo = 2);
                }

                dataContext.SeloDigitalAtos.Context.SubmitChanges();
                // The empty string only means no exception occurred. A rejection by the service is
                // stored in the result rows but not returned here.
                return "";
            }
            catch (Exception ex)
            {
                // Any failure, from the database or the service, is turned into a returned message
                // instead of an exception.
                return "Ocorreu um erro ao cancelar o selo \n" + ex.Message;
            }
        }

        /// <summary>
        /// Resends acts by document item. Each act id is mapped to its item, and repeated items are
        /// skipped through the HashSet. For example, acts 5 and 6 on item 40 send item 40 once. The
        /// item overload then sends all of that item's acts.
        /// </summary>
        public static string IncluirAtoJudicial(List<int> lista)
        {
            SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            string retorno = "";
            var itensEnviados = new HashSet<int>();
            foreach (var s in lista)
            {
                // FirstOrDefault followed by a property read throws if an act id does not exist.
                var item = dataContext.SeloDigitalAtos.Where(i => i.IDSeloDigitalAto == s).
                   FirstOrDefault().IDExpedicaoDocumentoItem;
                if (!itensEnviados.Add(item))
                    continue;
                // Only the first act of the item is used, to find the process by its Protocolo,
                // because the item overload already sends every act of the item. The break stops
                // the loop after that first act.
                foreach (var it in dataContext.SeloDigitalAtos.Where(it => it.IDExpedicaoDocumentoItem == item).ToList())
                {
                    var processo = dataContext.Processos.Where(p => p.Protocolo == it.Protocolo).FirstOrDefault();
                    retorno += IncluirAtoJudicial(it.IDExpedicaoDocumentoItem, processo);
                    break;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Próximo selo da vara ainda sem ato, fora os já tomados (ids); null quando não há mais.
        /// </summary>
        internal static SeloDigitalControle GetSeloDigital(int idVara, List<int> ids)
        {
            // The whole filter, including the ids list and the check that no act uses the seal, is
            // translated to SQL. The result is ordered by IDSeloDigital, so the lowest free seal
            // is taken first.
            return DataContext.SeloDigitalControles.Where(s => s.IDVara == idVara && !ids.Contains(s.IDSeloDigital) &&
                !DataContext.SeloDigitalAtos.Any(a => a.IDSeloDigital == s.IDSeloDigital)).OrderBy(s => s.IDSeloDigital).FirstOrDefault();
        }

        /// <summary>
        /// Counts the vara's control rows that no act uses, through a left join keeping only rows
        /// with no matching act. Any error returns 0.
        /// </summary>
        public static int GetQtdeSeloRemanescente(int idVara)
        {
            var sql = "select count(*) as qtde from SeloDigitalControle s left join SeloDigitalAto s1 on s.IDSeloDigital = s1.IDSeloDigital where s1.IDSeloDigital is null and s.IDVara = @idVara";

            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            int qtdeSelo = 0;
            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = sql;
                command.CommandType = CommandType.Text;
                // idVara is passed as a SQL parameter, not concatenated into the text.
                command.Parameters.AddWithValue("@idVara", idVara);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    // count(*) comes back as int. Any other type, or a null, yields 0 through the
                    // as cast.
                    qtdeSelo = (reader["qtde"] as int?) ?? 0;
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
            return qtdeSelo;
        }

        public static SeloDigitalAto GetSelo(int DocumentoItem)
        {
            // Returns the first act of the document item from the shared context, or null if there
            // is none.
            return DataContext.SeloDigitalAtos.Where(selo => selo.IDExpedicaoDocumentoItem == DocumentoItem).FirstOrDefault();
        }

        internal static SeloDigitalTipoAto GetTipoAto(int? idAto)
        {
            // Uses its own context and returns the first act type with a matching id, or null.
            SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<SeloDigitalTipoAto> seloTipoAto = dataContext.SeloDigitalTipoAtos;
            return seloTipoAto.Where(s => s.IDTipoAto == idAto).FirstOrDefault();
        }


        /// <summary>
        /// Stamps the seal numbers of the current expedition onto the generated document. If the
        /// document has no seal act, the input bytes are returned unchanged. On error, an alert is
        /// shown and null is returned.
        /// </summary>
        public static byte[] InserirChancelAto(byte[] documentoGerado, Modulos.Expedicao.Enum.EnumPosicaoChancela posicaoChancela)
        {

            try
            {
                var expedidor = ApoloApp.bOExpedidor;



                var expedicaoItens = expedidor.EDocumento.ExpedicaoDocumentoItems;

                var idExp = 0;
                // The expedition's first item is the default target. This throws, and falls into
                // the catch, when the expedition has no items.
                idExp = expedicaoItens.FirstOrDefault().IDExpedicaoDocumentoItem;

                var itens = new int[] { idExp };

                if (expedidor.FormularioClone.Count() > 0)
                {
                    // When clone forms exist, their keys replace the default item and are
                    // processed in ascending order.
                    itens = expedidor.FormularioClone.OrderBy(x => x.Key).Select(x => x.Key).ToArray();
                }

                var Selos = DataContext.SeloDigitalAtos.Where(selo => itens.Contains(selo.IDExpedicaoDocumentoItem)).ToList();

                itens.ToList().ForEach(it =>
                {
                    // Any item without an act gets a clone of the first act found, reassigned to
                    // that item. If no item has an act, nothing is created.
                    if (!Selos.Any(x => x.IDExpedicaoDocumentoItem == it))
                    {
                        if (Selos.Count() > 0)
                        {
                            var novoSelo = Selos.FirstOrDefault().CloneEntity(false) as SeloDigitalAto;
                            novoSelo.IDExpedicaoDocumentoItem = it;
                            dataContext.SeloDigitalAtos.InsertOnSubmit(novoSelo);
                            dataContext.SeloDigitalAtos.Context.SubmitChanges();
                            // The list is reloaded after each insert, so the checks for later
                            // items and the numbering below include the new act.
                            Selos = DataContext.SeloDigitalAtos.Where(selo => itens.Contains(selo.IDExpedicaoDocumentoItem)).ToList();
                        }
                    }
                });

                var listaNumSeloDigital = new Dictionary<int, string>();

                int i = 1;
                if (Selos.Count() > 0)
                {
                    var valAto = Selos.FirstOrDefault().ValorAto;
                    var tipoAto = Selos.FirstOrDefault().TipoAto;
                    // Seal numbers are keyed 1, 2, 3… in ascending IDSeloDigital order.
                    foreach (var selo in Selos.OrderBy(x => x.IDSeloDigital))
                    {
                        listaNumSeloDigital.Add(i, selo.NumeroSeloDigital);
                        i++;
                    }
                    // The act type and value of the first act apply to the whole stamp, with the
                    // value converted to float.
                    return documentoGerado.ChancelarSeloJudicial(tipoAto, (float)valAto, listaNumSeloDigital, posicaoChancela);
                }


                return documentoGerado;
            }
            catch (Exception erro)
            {
                // The error is shown to the user instead of rethrown, and the method then returns
                // null.
                WindowHelper.Alert(erro.Message, "Atenção");
            }

            return null;
        }
    }
}
