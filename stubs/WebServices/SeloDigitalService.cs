// Stand-in for the GIF digital-seal service (GifJudicialService.svc, WCF BasicHttpBinding): issues seal numbers in sequence to each court unit, records the acts that use them and the cancellations (kept in a file, so a restart goes on from the seals already issued), lists the court units of dados.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    public class SeloDigitalService
    {
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace NsServico = "http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Service.Privado.GIF";
        static readonly XNamespace NsModelo = "http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model";

        /// <summary>Quantos selos livres a vara recebe por lote, e abaixo de quantos um novo lote é emitido.</summary>
        const int TamanhoLote = 50, MinimoLivres = 30;

        class Selo
        {
            public int Id, Comarca, Vara, Lote, Matricula;
            public string Numero, Situacao = "Disponivel", DescricaoAto, NumeroUnico, Cpf, MotivoCancelamento;
            public DateTime Emissao, DataUso, DataCancelamento;
        }

        readonly List<Selo> selos = new List<Selo>();
        readonly XElement dados;
        readonly string arquivo;
        int ultimoLote;

        public SeloDigitalService(XElement dados, string arquivo)
        {
            this.dados = dados;
            this.arquivo = arquivo;
            if (File.Exists(arquivo))
                foreach (var e in XDocument.Load(arquivo).Root.Elements("selo"))
                {
                    var selo = new Selo();
                    foreach (var a in e.Attributes())
                    {
                        var campo = typeof(Selo).GetField(a.Name.LocalName);
                        campo.SetValue(selo, campo.FieldType == typeof(int) ? int.Parse(a.Value) : campo.FieldType == typeof(DateTime) ? DateTime.Parse(a.Value, null, DateTimeStyles.RoundtripKind) : (object)a.Value);
                    }
                    selos.Add(selo);
                }
            ultimoLote = selos.Select(s => s.Lote).DefaultIfEmpty().Max();
        }

        /// <summary>Grava os selos emitidos, com o uso e o cancelamento de cada um.</summary>
        void Gravar()
        {
            new XElement("selos", selos.Select(s => new XElement("selo", typeof(Selo).GetFields().Where(c => c.GetValue(s) != null)
                .Select(c => new XAttribute(c.Name, c.GetValue(s) is DateTime d ? d.ToString("o") : c.GetValue(s)))))).Save(arquivo);
        }

        public XElement Atender(XElement cabecalho, XElement operacao)
        {
            switch (operacao.Name.LocalName)
            {
                case "ObterSelosDigitais":
                    var obtidos = Resultado(operacao, ObterSelosDigitais(Int(operacao, "IDComarca"), Int(operacao, "IDVara"), Int(operacao, "Matricula")));
                    Gravar();
                    return obtidos;
                case "IncluirAtoJudicial":
                    var incluido = Resultado(operacao, IncluirAtoJudicial(operacao.Elements().First(), Int(operacao, "IDComarca"), Int(operacao, "IDVara"), Int(operacao, "Matricula"), (string)operacao.Element(Tempuri + "Cpf")));
                    Gravar();
                    return incluido;
                case "CancelarSelosDigitais":
                    var cancelados = Resultado(operacao, CancelarSelosDigitais(operacao.Descendants().Where(x => x.Name.LocalName == "SeloDigitalCancelado").ToList()));
                    Gravar();
                    return cancelados;
                case "ObterListaServentias":
                    return Resultado(operacao, dados.Elements("serventia").Select(s => new XElement(NsModelo + "DadosComarcaServentiaVo",
                        new XElement(NsModelo + "Comarca", (string)s.Attribute("comarca")),
                        new XElement(NsModelo + "IdComarca", (int)s.Attribute("idComarca")),
                        new XElement(NsModelo + "IdServentia", (int)s.Attribute("idServentia")),
                        new XElement(NsModelo + "NomeServentia", (string)s.Attribute("nome")))));
            }
            throw new FalhaSoap("Operação " + operacao.Name.LocalName + " não atendida por este serviço.");
        }

        static int Int(XElement operacao, string parametro)
        {
            return (int)operacao.Element(Tempuri + parametro);
        }

        static XElement Resultado(XElement operacao, params object[] conteudo)
        {
            string nome = operacao.Name.LocalName;
            return new XElement(Tempuri + (nome + "Response"),
                new XElement(Tempuri + (nome + "Result"), new XAttribute(XNamespace.Xmlns + "i", Program.Xsi), conteudo));
        }

        static object[] ServiceData(bool result, string mensagem, IEnumerable<string> mensagens, params XElement[] outros)
        {
            // DataContractSerializer lê os membros na ordem alfabética (ordinal) dos nomes.
            var membros = new List<XElement> { Program.ListaStrings(NsServico + "ListaMensagens", mensagens) };
            membros.AddRange(outros);
            membros.Add(new XElement(NsServico + "Mensagem", mensagem));
            membros.Add(new XElement(NsServico + "Result", result));
            return membros.OrderBy(x => x.Name.LocalName, StringComparer.Ordinal).Cast<object>().ToArray();
        }

        object[] ObterSelosDigitais(int comarca, int vara, int matricula)
        {
            if (matricula == 0)
                return ServiceData(false, "Matrícula do servidor não informada.", new[] { "Matrícula do servidor não informada." },
                    new XElement(NsServico + "ListaSelosDigitais"));

            var livres = selos.Where(s => s.Vara == vara && s.Situacao == "Disponivel").ToList();
            if (livres.Count < MinimoLivres)
            {
                ultimoLote++;
                for (int i = livres.Count; i < TamanhoLote; i++)
                {
                    int id = selos.Count + 1;
                    var selo = new Selo { Id = id, Comarca = comarca, Vara = vara, Lote = ultimoLote, Matricula = matricula, Emissao = DateTime.Now, Numero = comarca.ToString("000") + id.ToString("0000000") };
                    selos.Add(selo);
                    livres.Add(selo);
                }
            }
            return ServiceData(true, livres.Count + " selo(s) digital(is) disponível(is) para a vara " + vara + ".", new string[0],
                new XElement(NsServico + "ListaSelosDigitais", livres.Select(s => new XElement(NsModelo + "SeloDigitalVo",
                    new XElement(NsModelo + "IDSeloDigital", s.Id),
                    new XElement(NsModelo + "NumeroSeloDigital", s.Numero)))));
        }

        object[] IncluirAtoJudicial(XElement ato, int comarca, int vara, int matricula, string cpf)
        {
            int id = int.Parse(Program.Valor(ato, "IDSeloDigital") ?? "0");
            var selo = selos.FirstOrDefault(s => s.Id == id);
            string erro = null;
            if (selo == null)
                erro = "O selo digital " + id + " não foi emitido por este serviço.";
            else if (selo.Situacao == "Utilizado")
                erro = "O selo " + selo.Numero + " já esta sendo utilizado, favor informar um número de selo valido.";
            else if (selo.Situacao == "Cancelado")
                erro = "O selo " + selo.Numero + " foi cancelado em " + selo.DataCancelamento.ToString("dd/MM/yyyy") + ".";
            else if (selo.Vara != vara)
                erro = "O selo " + selo.Numero + " não pertence à vara " + vara + ".";

            if (erro == null)
            {
                selo.Situacao = "Utilizado";
                selo.DataUso = DateTime.Now;
                selo.DescricaoAto = Program.Valor(ato, "DescricaoAto");
                selo.NumeroUnico = Program.Valor(ato, "NumeroUnico");
                selo.Matricula = matricula;
                selo.Cpf = cpf;
            }
            return ServiceData(erro == null, erro == null ? "Ato judicial incluído com o selo " + selo.Numero + "." : "Ato judicial não incluído.",
                erro == null ? new string[0] : new[] { erro },
                new XElement(NsServico + "IDSeloDigital", id),
                new XElement(NsServico + "IDSeloPedido", selo == null ? 0 : selo.Lote),
                new XElement(NsServico + "NumeroSeloDigital", selo == null ? null : selo.Numero));
        }

        object[] CancelarSelosDigitais(List<XElement> cancelados)
        {
            var mensagens = new List<string>();
            int feitos = 0;
            foreach (var c in cancelados)
            {
                int id = int.Parse(Program.Valor(c, "IDSeloDigital") ?? "0");
                var selo = selos.FirstOrDefault(s => s.Id == id);
                if (selo == null)
                    mensagens.Add("O selo digital " + id + " não foi emitido por este serviço.");
                else if (selo.Situacao == "Cancelado")
                    mensagens.Add("O selo " + selo.Numero + " já estava cancelado.");
                else
                {
                    selo.Situacao = "Cancelado";
                    selo.MotivoCancelamento = Program.Valor(c, "MotivoCancelamento");
                    selo.DataCancelamento = DateTime.Parse(Program.Valor(c, "DataCancelamento") ?? DateTime.Now.ToString("s"));
                    feitos++;
                }
            }
            return ServiceData(mensagens.Count == 0, feitos + " de " + cancelados.Count + " selo(s) cancelado(s).", mensagens);
        }
    }
}
