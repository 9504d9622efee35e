/*
 * Queries a national lawyer-registry SOAP service and loads its XML reply into a typed data table.
 * Each constructor reads the lazily built Service property, which first sets a process-wide
 * default web proxy, then builds the client with large message quotas and the authentication
 * object. The returned XML string goes to PreencheDataTable, which fills Advogado with one row per
 * child of the root element. GetFotoAdvogadoOABNacional reuses the same client and authentication,
 * and Dispose aborts the client if one was built.
 */
using System;
using TALNOBEX.Apolo.ConsultaNacionalWS;
using System.Xml;
using System.Net;
using static TALNOBEX.Apolo.Core.Data.DataSetOAB;
using System.ServiceModel;
namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizOAB : IDisposable
    {
        /// <summary>
        /// Both fields are set together on the first read of Service, so auth stays null until that
        /// property has run once.
        /// </summary>
        ServiceSoapClient service;
        Authentication auth;

        /// <summary>
        /// Replaced with a fresh table on every PreencheDataTable call, so it holds only the latest
        /// query's rows.
        /// </summary>
        public AdvogadoOABDataTable Advogado;

        private ServiceSoapClient Service
        {
            get
            {
                // Built once and then reused by the constructors and the photo lookup.
                if (service == null)
                {
                    // Configura o proxy
                   Setproxy();
 
                    string url = TALNOBEX.Apolo.Properties.Settings.Default.ConsultaNacionalOAB;
                    // The limit is 100,000,000 bytes, and the array and string quotas are set to
                    // the same figure so large replies such as images are not rejected by the
                    // reader.
                    var bind = new BasicHttpBinding { MaxReceivedMessageSize = 100000000 };
                    bind.ReaderQuotas.MaxArrayLength = (int)bind.MaxReceivedMessageSize;
                    bind.ReaderQuotas.MaxStringContentLength = (int)bind.MaxReceivedMessageSize;
                    var end = new EndpointAddress(url);
                    service = new ServiceSoapClient(bind, end);

                    auth = new Authentication();

                    auth.Key = "YOUR_OAB_API_KEY";
                }

                return service;
            }
        }

        public BizOAB(string cpf)
        {
            // The receiver Service is evaluated before the argument auth, so the property has
            // already assigned auth when it is passed here.
            string retornoSTring = Service.ConsultaAdvogadoPorCpf(auth, cpf);

            PreencheDataTable(retornoSTring);
        }

        public BizOAB(string inscricao, string uf, string nome)
        {
            string retornoSTring = Service.ConsultaAdvogado(auth, inscricao, uf, nome);

            PreencheDataTable(retornoSTring);
        }


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool disposed;

        /// <summary>
        /// A second call does nothing because of the disposed flag; Abort drops the channel without
        /// a graceful close.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (service != null)
                        service.Abort();
                }

                disposed = true;
            }
        }

        #endregion

        internal byte[] GetFotoAdvogadoOABNacional(int numeroSeguranca)
        {
            // Returns the raw image bytes exactly as the service sends them, with no check or
            // conversion.
            return Service.BuscaImagemAdvogado(auth, numeroSeguranca);
        }

        private void Setproxy()
        {

            // The request is never sent; it only supplies the system proxy and a sample URI to ask
            // that proxy about.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.microsoft.com");
            IWebProxy proxy = request.Proxy;

            if (proxy != null)
            {
                string strProxy = proxy.GetProxy(request.RequestUri).Host;
                int intPort = proxy.GetProxy(request.RequestUri).Port;
                // When the proxy bypasses the URI, GetProxy hands back the URI itself, so an http
                // target shows port 80 and no proxy is set. A proxy on port 8080, for example,
                // passes this test.
                if (intPort != 80 && intPort > 0)
                    // Create an IWebProxy interface using the WebProxy class with IP and port.
                {
                    WebProxy myProxy = new WebProxy(strProxy, intPort);
                    // This and the next settings are static, so they change behavior for every web
                    // request in the process, not only this client.
                    ServicePointManager.Expect100Continue = false;

                    // Use the default credentials and make this proxy the default for all web requests.
                    myProxy.Credentials = CredentialCache.DefaultCredentials;

                    WebRequest.DefaultWebProxy = myProxy;

                }
            }

        }

        private void PreencheDataTable(string retornoConsulta)
        {
            XmlDocument retornoXML = new XmlDocument();
            // LoadXml throws on an empty or malformed reply, and that exception leaves the
            // constructor.
            retornoXML.LoadXml(retornoConsulta);

            Advogado = new AdvogadoOABDataTable();


            // Each child of the root is read as one lawyer; if a child element is missing, its
            // column is simply left unset.
            if (retornoXML.DocumentElement.ChildNodes.Count > 0)
            {
                System.Collections.IEnumerator oEnum = retornoXML.DocumentElement.ChildNodes.GetEnumerator();

                while (oEnum.MoveNext())
                {
                    XmlNode nodeAdvogado = (XmlNode)oEnum.Current;

                    AdvogadoOABRow advogadoOABRow = Advogado.NewAdvogadoOABRow();

                    if (nodeAdvogado.SelectSingleNode("NumeroSeguranca") != null)
                        advogadoOABRow.NumeroSeguranca = nodeAdvogado.SelectSingleNode("NumeroSeguranca").InnerText;

                    if (nodeAdvogado.SelectSingleNode("Uf") != null)
                        advogadoOABRow.Uf = nodeAdvogado.SelectSingleNode("Uf").InnerText;

                    if (nodeAdvogado.SelectSingleNode("Organizacao") != null)
                        advogadoOABRow.Organizacao = nodeAdvogado.SelectSingleNode("Organizacao").InnerText;

                    if (nodeAdvogado.SelectSingleNode("Nome") != null)
                        advogadoOABRow.Nome = nodeAdvogado.SelectSingleNode("Nome").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("NomePai") != null)
                        advogadoOABRow.NomePai = nodeAdvogado.SelectSingleNode("NomePai").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("NomeMae") != null)
                        advogadoOABRow.NomeMae = nodeAdvogado.SelectSingleNode("NomeMae").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("Inscricao") != null)
                        advogadoOABRow.Inscricao = nodeAdvogado.SelectSingleNode("Inscricao").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("Cpf") != null)
                        advogadoOABRow.Cpf = nodeAdvogado.SelectSingleNode("Cpf").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("TipoInscricao") != null)
                        advogadoOABRow.TipoInscricao = nodeAdvogado.SelectSingleNode("TipoInscricao").InnerText;

                    if (nodeAdvogado.SelectSingleNode("Situacao") != null)
                        advogadoOABRow.Situacao = nodeAdvogado.SelectSingleNode("Situacao").InnerText;

                    if (nodeAdvogado.SelectSingleNode("Logradouro") != null)
                        advogadoOABRow.Logradouro = nodeAdvogado.SelectSingleNode("Logradouro").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("Bairro") != null)
                        advogadoOABRow.Bairro = nodeAdvogado.SelectSingleNode("Bairro").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("Cidade") != null)
                        advogadoOABRow.Cidade = nodeAdvogado.SelectSingleNode("Cidade").InnerText.Capitalize();

                    if (nodeAdvogado.SelectSingleNode("Cep") != null)
                        advogadoOABRow.Cep = nodeAdvogado.SelectSingleNode("Cep").InnerText;

                    if (nodeAdvogado.SelectSingleNode("DDD") != null)
                        advogadoOABRow.DDD = nodeAdvogado.SelectSingleNode("DDD").InnerText;

                    if (nodeAdvogado.SelectSingleNode("Telefone") != null)
                        advogadoOABRow.Telefone = nodeAdvogado.SelectSingleNode("Telefone").InnerText;

                    // The row is added only after all of its fields are set, so the table never
                    // holds a half-filled row from this loop.
                    Advogado.AddAdvogadoOABRow(advogadoOABRow);


                }

            }

        }


    }
}
