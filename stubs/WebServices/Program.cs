// Stand-in for the outside web services the Apolo program calls (GIF digital seals, CNJ BNMP warrants, Receita CPF lookup, OAB lawyer lookup, arrecadação REST API): one HttpListener on 127.0.0.1 that routes each request by path to the service that answers it from its own store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    /// <summary>
    /// Uso: mono WebServices.exe [porta] [dados.xml]. A porta vem do argumento, da variável
    /// APOLO_WEBSERVICES_PORT ou é 8095. Cada serviço responde no mesmo caminho do endereço original.
    /// </summary>
    public static class Program
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        public static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

        static readonly object trava = new object();

        public static int Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("APOLO_WEBSERVICES_PORT") ?? "8095");
            string arquivoDados = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.xml");
            var dados = XDocument.Load(arquivoDados).Root;

            // Caminho (início, sem diferença de maiúsculas) -> serviço.
            var rotas = new List<KeyValuePair<string, Func<HttpListenerRequest, string, Resposta>>>();
            var selos = new SeloDigitalService(dados, Path.Combine(Path.GetDirectoryName(Path.GetFullPath(arquivoDados)), "selos-emitidos.xml"));
            var bnmp = new MandadoPrisaoService();
            var receita = new ConsultaCpfService(dados);
            var oab = new ConsultaAdvogadoService(dados);
            var arrecadacao = new ArrecadacaoApi(dados);
            rotas.Add(Rota("/Privado/GIF/GifJudicialService.svc", (r, c) => Soap11(c, selos.Atender)));
            rotas.Add(Rota("/MPWS/mandadoPrisaoService", (r, c) => Soap11(c, bnmp.Atender)));
            rotas.Add(Rota("/testeReceitaFederal/", (r, c) => Soap11(c, receita.Atender)));
            rotas.Add(Rota("/cnaws/service.asmx", (r, c) => Soap11(c, oab.Atender)));
            rotas.Add(Rota("/guia/", arrecadacao.Atender));
            rotas.Add(Rota("/processo/", arrecadacao.Atender));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Start();
            Console.WriteLine("WebServices stand-in ouvindo em http://127.0.0.1:" + porta + "/");
            while (true)
            {
                var contexto = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Responder(contexto, rotas));
            }
        }

        static KeyValuePair<string, Func<HttpListenerRequest, string, Resposta>> Rota(string caminho, Func<HttpListenerRequest, string, Resposta> f)
        {
            return new KeyValuePair<string, Func<HttpListenerRequest, string, Resposta>>(caminho, f);
        }

        static void Responder(HttpListenerContext contexto, List<KeyValuePair<string, Func<HttpListenerRequest, string, Resposta>>> rotas)
        {
            Resposta resposta;
            try
            {
                string corpo;
                using (var leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                    corpo = leitor.ReadToEnd();
                string caminho = contexto.Request.Url.AbsolutePath;
                var rota = rotas.FirstOrDefault(x => caminho.StartsWith(x.Key, StringComparison.OrdinalIgnoreCase));
                if (rota.Value == null)
                    resposta = new Resposta(404, "text/plain", "Nenhum serviço em " + caminho);
                else
                    lock (trava)
                        resposta = rota.Value(contexto.Request, corpo);
                Console.WriteLine(contexto.Request.HttpMethod + " " + caminho + " -> " + resposta.Status);
            }
            catch (Exception ex)
            {
                resposta = new Resposta(500, "text/plain", ex.ToString());
            }
            var bytes = Encoding.UTF8.GetBytes(resposta.Corpo);
            contexto.Response.StatusCode = resposta.Status;
            contexto.Response.ContentType = resposta.TipoConteudo;
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        /// <summary>
        /// Abre o envelope SOAP 1.1, entrega cabeçalho e primeiro elemento do corpo ao serviço e
        /// devolve o elemento de resposta num envelope; uma FalhaSoap vira soap:Fault com HTTP 500.
        /// </summary>
        static Resposta Soap11(string corpo, Func<XElement, XElement, XElement> servico)
        {
            var envelope = XDocument.Parse(corpo).Root;
            var cabecalho = envelope.Element(Soap + "Header");
            var operacao = envelope.Element(Soap + "Body").Elements().First();
            XElement retorno;
            int status = 200;
            try
            {
                retorno = servico(cabecalho, operacao);
            }
            catch (FalhaSoap falha)
            {
                status = 500;
                retorno = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", falha.Message));
            }
            var resposta = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", retorno));
            return new Resposta(status, "text/xml; charset=utf-8", resposta.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>Texto do primeiro descendente com esse nome local, qualquer que seja o namespace.</summary>
        public static string Valor(XElement elemento, string nome)
        {
            var e = elemento == null ? null : elemento.Descendants().FirstOrDefault(x => x.Name.LocalName == nome);
            return e == null || (string)e.Attribute(Xsi + "nil") == "true" ? null : e.Value;
        }

        /// <summary>Array de string no formato do DataContractSerializer.</summary>
        public static XElement ListaStrings(XName nome, IEnumerable<string> itens)
        {
            return new XElement(nome, itens.Select(x => new XElement(Arrays + "string", x)));
        }

        public static string SoDigitos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }
    }

    public class Resposta
    {
        public int Status;
        public string TipoConteudo;
        public string Corpo;

        public Resposta(int status, string tipoConteudo, string corpo)
        {
            Status = status;
            TipoConteudo = tipoConteudo;
            Corpo = corpo;
        }
    }

    public class FalhaSoap : Exception
    {
        public FalhaSoap(string mensagem) : base(mensagem) { }
    }
}
