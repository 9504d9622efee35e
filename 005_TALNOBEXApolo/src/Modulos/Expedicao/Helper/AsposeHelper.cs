using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Words;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    /// <summary>
    /// Montagem dos documentos da expedição com o Aspose.Words: composição das seções, troca dos
    /// marcadores (@...) e conversões para RTF.
    /// </summary>
    public static class AsposeHelper
    {
        private static readonly Encoding Rtf1252 = Encoding.GetEncoding(1252);

        #region Marcadores

        /// <summary>
        /// Troca o marcador pelo valor em todo o documento; um valor em RTF entra como o seu texto.
        /// </summary>
        public static void Replace(Document documento, string marcador, string valor)
        {
            string texto = valor ?? "";
            if (StringHelper.isRtf(texto))
                texto = LerRtf(texto).GetText().TrimEnd('\r', '\n', '\f');
            documento.Range.Replace(marcador, texto, false, false);
        }

        #endregion

        #region RTF

        /// <summary>
        /// Parágrafo RTF com o texto alinhado: "L" esquerda, "C" centro, "R" direita, "J" justificado.
        /// O texto pode já trazer marcas RTF (\par).
        /// </summary>
        public static string GerarRtfAlinhado(string texto, string alinhamento)
        {
            string marca;
            switch ((alinhamento ?? "L").ToUpper())
            {
                case "C": marca = @"\qc"; break;
                case "R": marca = @"\qr"; break;
                case "J": marca = @"\qj"; break;
                default: marca = @"\ql"; break;
            }

            var corpo = new StringBuilder();
            foreach (char c in texto ?? "")
            {
                if (c > 127)
                    corpo.AppendFormat(@"\'{0:x2}", Rtf1252.GetBytes(c.ToString())[0]);
                else
                    corpo.Append(c);
            }

            return @"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0 Arial;}}\f0\fs20" + marca + " " + corpo + @"\par}";
        }

        /// <summary>
        /// O documento do fluxo (Word, RTF ou texto) como RTF.
        /// </summary>
        public static string ConvertDocToRtf(MemoryStream documento)
        {
            using (MemoryStream rtf = new MemoryStream())
            {
                new Document(documento).Save(rtf, SaveFormat.Rtf);
                return Rtf1252.GetString(rtf.ToArray());
            }
        }

        private static Document LerRtf(string rtf)
        {
            return new Document(new MemoryStream(Rtf1252.GetBytes(rtf)));
        }

        #endregion

        #region Documento

        /// <summary>
        /// Compõe o documento com as seções na ordem: o conteúdo RTF de cada uma, ou o seu
        /// marcador quando ela não tem conteúdo (para ser trocado depois), com os espaços antes e depois.
        /// </summary>
        public static Document CreateDocument(List<DadosDoc> secoes, TipoFormulario tipoFormulario)
        {
            Document documento = new Document();
            DocumentBuilder builder = new DocumentBuilder(documento);

            foreach (DadosDoc secao in secoes.OrderBy(s => s.Ordem))
            {
                if (secao.espacoAntes > 0)
                    builder.Writeln();

                if (string.IsNullOrEmpty(secao.conteudoVariavel))
                    builder.Writeln(secao.nomeVariavel);
                else if (StringHelper.isRtf(secao.conteudoVariavel))
                    foreach (string linha in LerRtf(secao.conteudoVariavel).GetText().TrimEnd('\r', '\f').Split('\r', '\f'))
                        builder.Writeln(linha);
                else
                    builder.Writeln(secao.conteudoVariavel);

                if (secao.espacoDepois > 0)
                    builder.Writeln();
            }

            return documento;
        }

        /// <summary>
        /// O corpo de texto do documento (campos, partes, data e assinatura) para o marcador @_conteudoDoc_.
        /// </summary>
        public static MemoryStream CriaCorpoTexto(Expedidor expedidor)
        {
            return new MemoryStream(Encoding.Default.GetBytes(RelatorioWordHelper.GetDocumentoTexto(expedidor) ?? ""));
        }

        #endregion
    }
}
