// Stand-in for the CNJ BNMP arrest-warrant service (mandadoPrisaoService, asmx-style SOAP 1.1, bare document/literal): records the warrants sent and their status changes, and answers each call with a comprovante (protocol number, received and pending warrants).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    public class MandadoPrisaoService
    {
        static readonly XNamespace Mpws = "http://www.cnj.jus.br/mpws";

        class Mandado
        {
            public string Numero, Processo, Situacao;
            public List<string> Historico = new List<string>();
        }

        readonly Dictionary<string, Mandado> mandados = new Dictionary<string, Mandado>();
        long ultimoProtocolo;

        public XElement Atender(XElement cabecalho, XElement operacao)
        {
            if (string.IsNullOrEmpty((string)operacao.Element("chaveAcesso")))
                throw new FalhaSoap("Chave de acesso não informada.");

            var recebidos = new List<string[]>();
            var pendencias = new List<string[]>();
            switch (operacao.Name.LocalName)
            {
                case "enviarMandado":
                    foreach (var m in operacao.Elements("mandados"))
                    {
                        string numero = (string)m.Element("numeroMandado");
                        string processo = Program.Valor(m.Element("processo"), "numeroProcessoR65");
                        string situacao = (string)m.Element("tipoSituacao") ?? "AGUARDANDO_CUMPRIMENTO";
                        if (string.IsNullOrEmpty(numero) || string.IsNullOrEmpty(processo))
                            pendencias.Add(new[] { numero, processo, "ERRO_DE_VALIDACAO", "Número do mandado e número do processo são obrigatórios." });
                        else
                            recebidos.Add(Registrar(numero, processo, situacao));
                    }
                    break;
                case "enviarSituacaoMandado":
                    foreach (var s in operacao.Elements("situacoes"))
                    {
                        string numero = (string)s.Element("numeroMandado");
                        string processo = (string)s.Element("numeroProcessoR65");
                        string situacao = (string)s.Element("tipoSituacao");
                        if (numero == null || !mandados.ContainsKey(numero))
                            pendencias.Add(new[] { numero, processo, "ERRO_DE_NEGOCIO", "Mandado " + numero + " não cadastrado no BNMP." });
                        else if (string.IsNullOrEmpty(situacao))
                            pendencias.Add(new[] { numero, processo, "ERRO_DE_VALIDACAO", "Situação do mandado não informada." });
                        else if (mandados[numero].Processo != processo)
                            pendencias.Add(new[] { numero, processo, "ERRO_DE_NEGOCIO", "Mandado " + numero + " pertence ao processo " + mandados[numero].Processo + "." });
                        else
                            recebidos.Add(Registrar(numero, processo, situacao));
                    }
                    break;
                default:
                    throw new FalhaSoap("Operação " + operacao.Name.LocalName + " não atendida por este serviço.");
            }

            long protocolo = ++ultimoProtocolo;
            string data = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            var texto = new StringBuilder("Comprovante BNMP protocolo " + protocolo + " de " + data + "\n");
            recebidos.ForEach(r => texto.Append("Recebido: " + r[0] + " (" + r[1] + ") " + mandados[r[0]].Situacao + "\n"));
            pendencias.ForEach(p => texto.Append("Pendente: " + p[0] + " - " + p[3] + "\n"));

            return new XElement(Mpws + (operacao.Name.LocalName + "Response"),
                new XElement("return",
                    new XElement("comprovante", Convert.ToBase64String(Encoding.UTF8.GetBytes(texto.ToString()))),
                    new XElement("dataEnvio", data),
                    new XElement("numeroProtocolo", protocolo),
                    pendencias.Select(p => new XElement("pendencias",
                        new XElement("identificacoesPendencias",
                            new XElement("codigoPendencia", p[2]), new XElement("descricaoPendencia", p[3]), new XElement("tipoIdentificacaoPendencia", p[2])),
                        new XElement("numeroMandado", p[0]), new XElement("numeroProcesso", p[1]), new XElement("pendencias", p[3]))),
                    new XElement("qtdMandadoEnviado", recebidos.Count + pendencias.Count),
                    new XElement("qtdMandadoPendente", pendencias.Count),
                    new XElement("qtdMandadoRecebido", recebidos.Count),
                    recebidos.Select(r => new XElement("recebidos", new XElement("numeroMandado", r[0]), new XElement("numeroProcesso", r[1])))));
        }

        string[] Registrar(string numero, string processo, string situacao)
        {
            Mandado mandado;
            if (!mandados.TryGetValue(numero, out mandado))
                mandados[numero] = mandado = new Mandado { Numero = numero, Processo = processo };
            mandado.Situacao = situacao;
            mandado.Historico.Add(DateTime.Now.ToString("s") + " " + situacao);
            return new[] { numero, processo };
        }
    }
}
