// Stand-in for the conciliação service (ConciliacaoService.svc, WCF BasicHttpBinding): keeps the cases sent by CargaApolo until SalvarProcessosDoApoloSync saves them, and records the Proteus send/receive movements; it knows no parties, so GetPartesProcesso answers an empty list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    public class ConciliacaoService
    {
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        readonly List<XElement> pendentes = new List<XElement>();
        readonly Dictionary<int, List<XElement>> salvosPorCentral = new Dictionary<int, List<XElement>>();
        readonly List<string> movimentacoes = new List<string>();

        public XElement Atender(XElement cabecalho, XElement operacao)
        {
            string op = operacao.Name.LocalName;
            switch (op)
            {
                case "CargaApolo":
                    pendentes.AddRange(operacao.Elements().SelectMany(x => x.Elements()));
                    break;
                case "SalvarProcessosDoApoloSync":
                    int central = (int)operacao.Element(Tempuri + "idCentral");
                    if (!salvosPorCentral.ContainsKey(central))
                        salvosPorCentral[central] = new List<XElement>();
                    salvosPorCentral[central].AddRange(pendentes);
                    pendentes.Clear();
                    break;
                case "EnviarProcessoProteus":
                case "ReceberProcessoDoProteus":
                    movimentacoes.Add(op + " " + string.Join(" ", operacao.Elements().Select(x => x.Name.LocalName + "=" + x.Value)));
                    break;
                case "ImportarProcessosDoProteus":
                    break;
                case "GetPartesProcesso":
                    return new XElement(Tempuri + "GetPartesProcessoResponse", new XElement(Tempuri + "GetPartesProcessoResult"));
                default:
                    throw new FalhaSoap("Operação " + op + " não atendida por este serviço.");
            }
            return new XElement(Tempuri + (op + "Response"));
        }
    }
}
