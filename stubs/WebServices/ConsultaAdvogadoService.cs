// Stand-in for the OAB national lawyer lookup (cnaws/service.asmx, SOAP 1.1 with an Authentication header): finds lawyers of dados.xml by registration, state, name or CPF and returns them as the XML text the service sends; draws a badge picture for BuscaImagemAdvogado.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    public class ConsultaAdvogadoService
    {
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        readonly XElement dados;

        public ConsultaAdvogadoService(XElement dados)
        {
            this.dados = dados;
        }

        public XElement Atender(XElement cabecalho, XElement operacao)
        {
            if (string.IsNullOrEmpty(Program.Valor(cabecalho, "Key")))
                throw new FalhaSoap("Chave de autenticação não informada.");

            string op = operacao.Name.LocalName;
            var advogados = dados.Elements("advogado");
            switch (op)
            {
                case "ConsultaAdvogado":
                    string inscricao = Program.SoDigitos((string)operacao.Element(Tempuri + "inscricao"));
                    string uf = ((string)operacao.Element(Tempuri + "uf") ?? "").Trim().ToUpperInvariant();
                    string nome = ((string)operacao.Element(Tempuri + "nome") ?? "").Trim().ToUpperInvariant();
                    if (inscricao == "" && nome == "")
                        throw new FalhaSoap("Informe a inscrição ou o nome do advogado.");
                    advogados = advogados.Where(a => (inscricao == "" || Program.SoDigitos((string)a.Attribute("Inscricao")) == inscricao)
                        && (uf == "" || (string)a.Attribute("Uf") == uf)
                        && (nome == "" || ((string)a.Attribute("Nome")).ToUpperInvariant().Contains(nome)));
                    break;
                case "ConsultaAdvogadoPorCpf":
                    string cpf = Program.SoDigitos((string)operacao.Element(Tempuri + "cpf"));
                    advogados = advogados.Where(a => (string)a.Attribute("Cpf") == cpf);
                    break;
                case "BuscaImagemAdvogado":
                    var advogado = advogados.FirstOrDefault(a => (string)a.Attribute("NumeroSeguranca") == (string)operacao.Element(Tempuri + "numeroSeguranca"));
                    return new XElement(Tempuri + "BuscaImagemAdvogadoResponse",
                        advogado == null ? null : new XElement(Tempuri + "BuscaImagemAdvogadoResult", Convert.ToBase64String(Foto(advogado))));
                default:
                    throw new FalhaSoap("Operação " + op + " não atendida por este serviço.");
            }
            var lista = new XElement("Advogados", advogados.Select(a => new XElement("Advogado", a.Attributes().Select(x => new XElement(x.Name.LocalName, x.Value)))));
            return new XElement(Tempuri + (op + "Response"), new XElement(Tempuri + (op + "Result"), lista.ToString(SaveOptions.DisableFormatting)));
        }

        /// <summary>Crachá 90x120 com as iniciais e a inscrição do advogado, em JPEG.</summary>
        static byte[] Foto(XElement advogado)
        {
            string nome = (string)advogado.Attribute("Nome");
            string iniciais = new string(nome.Split(' ').Where(p => p.Length > 2).Select(p => p[0]).Take(3).ToArray());
            using (var imagem = new Bitmap(90, 120))
            using (var g = Graphics.FromImage(imagem))
            using (var fonte = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold))
            using (var fontePequena = new Font(FontFamily.GenericSansSerif, 8))
            using (var saida = new MemoryStream())
            {
                g.Clear(Color.LightSteelBlue);
                g.DrawString(iniciais, fonte, Brushes.Black, 8, 35);
                g.DrawString((string)advogado.Attribute("Uf") + " " + (string)advogado.Attribute("Inscricao"), fontePequena, Brushes.Black, 4, 100);
                imagem.Save(saida, ImageFormat.Jpeg);
                return saida.ToArray();
            }
        }
    }
}
