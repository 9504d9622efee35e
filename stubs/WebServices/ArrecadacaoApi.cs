// Stand-in for the arrecadação REST API (JSON): payment slips (guias) of dados.xml by case number or by slip numbers, and the PJe court unit (codigoVara) of a case.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    public class ArrecadacaoApi
    {
        readonly XElement dados;
        readonly JavaScriptSerializer json = new JavaScriptSerializer();

        public ArrecadacaoApi(XElement dados)
        {
            this.dados = dados;
        }

        public Resposta Atender(HttpListenerRequest requisicao, string corpo)
        {
            var partes = requisicao.Url.AbsolutePath.Trim('/').Split('/');

            // GET guia/consulta/arrecadacao/{numeroUnico}: guias do processo.
            if (requisicao.HttpMethod == "GET" && partes.Length == 4 && partes[0] == "guia" && partes[1] == "consulta" && partes[2] == "arrecadacao")
                return Json(new Dictionary<string, object> { { "guiaCompletaVm", Guias(g => Program.SoDigitos((string)g.Attribute("processo")) == partes[3]).Select(GuiaCompleta).ToList() } });

            // POST guia/guias-arrecadadas-lista-numero-unico {NumeroUnicoGuia:"a,b"}: situação e valor arrecadado de cada guia.
            if (requisicao.HttpMethod == "POST" && partes.Length == 2 && partes[0] == "guia" && partes[1] == "guias-arrecadadas-lista-numero-unico")
            {
                var pedido = json.Deserialize<Dictionary<string, object>>(corpo);
                var numeros = Convert.ToString(pedido["NumeroUnicoGuia"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
                var arrecadadas = Guias(g => numeros.Contains((string)g.Attribute("NumeroUnicoGuia"))).Select(g => new Dictionary<string, object>
                {
                    { "guiaCompletaVm", GuiaCompleta(g) },
                    { "situacaoGuia", (string)g.Attribute("SituacaoGuia") },
                    { "valorArrecadacao", decimal.Parse((string)g.Attribute("ValorArrecadacao") ?? "0", CultureInfo.InvariantCulture) },
                }).ToList();
                return Json(new Dictionary<string, object> { { "guiasArrecadadas", arrecadadas } });
            }

            // GET processo/1/{numeroUnico}/false: processo do PJe com o código da vara.
            if (requisicao.HttpMethod == "GET" && partes.Length == 4 && partes[0] == "processo")
            {
                var processo = dados.Elements("processo").FirstOrDefault(p => Program.SoDigitos((string)p.Attribute("numeroUnico")) == partes[2]);
                if (processo == null)
                    return new Resposta(404, "application/json", json.Serialize(new { mensagem = "Processo " + partes[2] + " não encontrado." }));
                return Json(new Dictionary<string, object>
                {
                    { "numeroProcesso", (string)processo.Attribute("numeroUnico") },
                    { "codigoVara", (int)processo.Attribute("codigoVara") },
                    { "vara", (string)processo.Attribute("vara") },
                });
            }
            return new Resposta(404, "application/json", json.Serialize(new { mensagem = "Rota não atendida: " + requisicao.HttpMethod + " " + requisicao.Url.AbsolutePath }));
        }

        IEnumerable<XElement> Guias(Func<XElement, bool> filtro)
        {
            return dados.Elements("guia").Where(filtro);
        }

        /// <summary>Os atributos da guia no arquivo de dados têm os nomes das propriedades de GuiaArrecadacaoApi.</summary>
        static Dictionary<string, object> GuiaCompleta(XElement guia)
        {
            var campos = new Dictionary<string, object>();
            foreach (var a in guia.Attributes().Where(a => a.Name.LocalName != "processo"))
            {
                decimal numero;
                campos[a.Name.LocalName] = a.Name.LocalName.StartsWith("Valor") && a.Name.LocalName != "ValorArrecadacaoFormatado" && decimal.TryParse(a.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out numero) ? (object)numero
                    : a.Name.LocalName.StartsWith("Id") || a.Name.LocalName.StartsWith("Codigo") ? (object)int.Parse(a.Value) : a.Value;
            }
            return campos;
        }

        Resposta Json(object objeto)
        {
            return new Resposta(200, "application/json; charset=utf-8", json.Serialize(objeto));
        }
    }
}
