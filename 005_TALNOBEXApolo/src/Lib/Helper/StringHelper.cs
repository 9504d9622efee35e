/*
 * Collects string utilities built around RTF text: detecting RTF, wrapping plain or placeholder
 * text in fixed RTF templates, regex-based placeholder replacement and converting RTF back to
 * plain text. It also covers text search, digit filtering, date formatting and connection-based
 * prefixes. ReplaceFields passes RTF field values through ConvertRtfToText before inserting them,
 * and GerarRtfBens goes through ReplaceInRtf, so both replacement paths treat the search text as a
 * regular expression. ConvertRtfToText tries a RichTextBox first and falls back to Aspose.Words
 * only when that yields empty text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Aspose.Words;
using StringExtensions = System.StringExtensions;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class StringHelper
    {
        public static bool isRtf(string text)
        {
            // Leading whitespace is ignored, but the comparison is ordinal and case-sensitive, so
            // an upper-case RTF1 header is not detected.
            if (!string.IsNullOrEmpty(text) && text.TrimStart().StartsWith(@"{\rtf1", StringComparison.Ordinal))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes the text after the first strStart up to the next strEnd after it:
        /// GetBetween("a[b]c", "[", "]") gives Start 2 and End 3 and returns "b". When strEnd
        /// occurs only before strStart, End is -1 and the result is "".
        /// </summary>
        internal static string GetBetween(string strSource, string strStart, string strEnd)
        {
     
            if (strSource.Contains(strStart) && strSource.Contains(strEnd))
            {
                int Start, End;
                Start = strSource.IndexOf(strStart, 0) + strStart.Length;
                End = strSource.IndexOf(strEnd, Start);
                if (End < 0)
                    return "";
                return strSource.Substring(Start, End - Start);
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// Replaces each listed accented letter with an RTF \'hh hex escape; other characters pass
        /// through unchanged, and null or empty input gives "".
        /// </summary>
        private static string EncodeCharacters(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";

            return text.Replace("ã", "\\'e3").
                Replace("ç", "\\'e7").
                Replace("ú", "\\'fa").
                Replace("Ú", "\\'da").
                Replace("ó", "\\'f3").
                Replace("í", "\\'ed").
                Replace("Í", "\\'cd").
                Replace("é", "\\'e9").
                Replace("á", "\\'e1").
                Replace("Á", "\\'c1").
                Replace("É", "\\'c9").
                Replace("ą", "\\'b9").
                Replace("ć", "\\'e6").
                Replace("ę", "\\'ea").
                Replace("ł", "\\'b3").
                Replace("ń", "\\'f1").
                Replace("ś", "\\'9c").
                Replace("ź", "\\'9f").
                Replace("ż", "\\'bf").
                Replace("Ą", "\\'a5").
                Replace("Ć", "\\'c6").
                Replace("Ę", "\\'ca").
                Replace("Ł", "\\'a3").
                Replace("Ń", "\\'d1").
                Replace("Ó", "\\'d3").
                Replace("Ś", "\\'8c").
                Replace("Ź", "\\'8f").
                Replace("Ż", "\\'af").
                Replace("Ç", "\\'c7").
                Replace("Ã", "\\'c3");
        }

        #region RftHelper

        public static string ReplaceInRtf(string content, string searchText, string replaceText)
        {            
            if (string.IsNullOrEmpty(content))
                return "";

            // An empty replacement leaves content unchanged unless searchText is listed in
            // ApoloApp.bOExpedidor.AceitaVazio.
            if (!ApoloApp.bOExpedidor.AceitaVazio.Contains(searchText) && string.IsNullOrEmpty(replaceText))
                return content;

            // searchText is used as a regex pattern and replaceText as a substitution string, so
            // regex metacharacters and '$' references in either are interpreted.
            return Regex.Replace(content, searchText, replaceText,
                                    RegexOptions.IgnoreCase);
        }

        public static string TransformaConteudoRtf(string destinatario)
        {
            var novaLinha = "\r\n";
            var paragrafoRtf = "\\par\r\n";
            // Each CRLF becomes \par plus CRLF so line breaks survive as RTF paragraphs; a lone
            // '\n' is not converted.
            return GerarRtf(destinatario.Replace(novaLinha, paragrafoRtf));
        }

        public static string ReplaceFields(this string source, System.Collections.Generic.Dictionary<string, string> fieldsToReplace)
        {
            try
            {
                if (source == null)
                    return "";

                var result = source;
                foreach (var field in fieldsToReplace)
                {
                    var str = field.Value;
                    // RTF values are first reduced to plain text so that RTF markup is not
                    // inserted into source.
                    if (isRtf(field.Value))
                        str = ConvertRtfToText(field.Value);
                    
                    // Matching is a case-insensitive regex on "@" plus the key; appending "" turns
                    // a null value into an empty replacement.
                    result = Regex.Replace(result, @"@" + field.Key, str + "",
                        RegexOptions.IgnoreCase);

                    // Once no '@' remains, no placeholder can match, so the remaining fields are
                    // skipped.
                    if (!result.Contains("@")) break;
                }

                return result;
            }
            catch (Exception ex)
            {
                // On any failure the user is alerted and the original source is returned.
                WindowHelper.Alert(ex.Message, "Atenção");
                return source;
            }
        }

        #endregion RftHelper

        /// <summary>
        /// Finds the first or last occurrence of textoChave and returns either its line or
        /// everything from that line's start to the end of the text. No match yields
        /// "". The returned text keeps the preceding '\n'. For example, key "key" in "ab\ncd key
        /// ef\ngh" gives "\ncd key ef".
        /// </summary>
        public static string buscarParagrafo(string textoChave, bool caseSensitive, bool primeira, bool paragrafo, string textoBusca)
        {
            if (textoBusca.Length == 0)
                return "";
            
            if (!caseSensitive)
                textoChave = textoChave.ToLower();

            var textoNoLoewr = caseSensitive ? textoBusca : textoBusca.ToLower();

            int index;
            if (primeira)
                index = textoNoLoewr.IndexOf(textoChave);
            else
                index = textoNoLoewr.LastIndexOf(textoChave);

            if (index > -1)
            {
                int indexFim = index, ini = index;
                do
                {
                    // Scans back to the nearest '\n' or past the start to -1, which is clamped to
                    // 0 below.
                    if (textoNoLoewr[ini] != '\n')
                        ini--;
                    else
                        break;
                } while (ini > -1);

                do
                {
                    // Scans forward to the next '\n' or to the end of the text; the paragraph
                    // result stops before that newline.
                    if (textoNoLoewr[indexFim] != '\n')
                        indexFim++;
                    else
                        break;
                } while (indexFim < textoNoLoewr.Length);

                if (ini < 0)
                    ini = 0;

                if (paragrafo)
                    return textoBusca.Substring(ini, indexFim - ini);
                else
                    return textoBusca.Substring(ini, textoBusca.Length - ini);
            }
            return "";
        }

        public static string SomenteNumeros(this string Texto)
        {
            var SoNros = "";

            try
            {
                for (int x = 0; x < Texto.Length; x++)
                {
                    // char.IsNumber also accepts non-ASCII numeric characters, unlike
                    // ValidacaoHelper.GetSomenteNumeros; a null Texto throws inside the try and is
                    // returned as null by the catch.
                    if (char.IsNumber(Texto, x))
                    {
                        SoNros += Texto.Substring(x, 1);
                    }
                }
                return SoNros;
            }
            catch (Exception)
            {
                return Texto;
            }
        }

        /// <summary>
        /// conteudo is placed raw between a fixed header and a trailer that closes the outer group.
        /// </summary>
        public static string GerarRtf(string conteudo)
        {
            string inicio = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1046{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Arial;}{\\f1\\fnil\\fcharset0 Microsoft Sans Serif;}}{\\*\\generator Msftedit 5.41.21.2510;}\\viewkind4\\uc1\\pard\\nowidctlpar\\qj\\tx8520\\f0\\fs22\\fnil";
            string fim = "\\par\\pard\\f1\\fs17\\par}";
            // The space after the header ends its last control word, so the first character of
            // conteudo is not read as part of it.
            return (string.Format("{0} {1} {2}", inicio, conteudo, fim));
        }


        public static string GerarRtfBens(string bens)
        {
            // When bens is empty, the template keeps its "@_bens_" placeholder unless that text is
            // listed in AceitaVazio, as ReplaceInRtf decides.
            var replaceInRtf = ReplaceInRtf(@"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1046{\fonttbl{\f0\fnil\fcharset0 Arial;}{\f1\fnil\fcharset0 Calibri;}}
{\*\generator Riched20 10.0.17134}\viewkind4\uc1 
\pard\sa200\sl276\slmult1\tx142\b\fs22\lang22 Rela\'e7\'e3o  de Bens:\ul\par

\pard\fi1278\sa200\sl276\slmult1\ulnone\b0 @_bens_\f1\par
}", "@_bens_", bens);
            return replaceInRtf;
        }

        public static string GerarRtf(string titulo, string pessoa)
        {
            string inicio = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1046\deflangfe1046\deftab708{\fonttbl{\f0\fswiss\fprq2\fcharset0 Arial;}}{\*\generator Riched20 10.0.10586}\viewkind4\uc1";
            string fim = @"\pard\widctlpar\qj\f0\fs22\par}";
            // Only the title, followed by ": ", goes through MakeBold; pessoa is inserted raw.
            return (string.Format("{0} {1} {2} {3}", inicio, MakeBold(titulo + ": "), pessoa, fim));
        }

        /// <summary>
        /// \plain resets character formatting, so only texto is bold.
        /// </summary>
        public static string MakeBold(string texto)
        {
            var inicio = @"\pard\fi3976\lang22\b\f0\fs20 ";
            var fim = @"\plain \f1\fs20";
            return String.Format("{0}{1}{2}", inicio, texto, fim);
        }

        public static string ConvertRtfToText(string texto)
        {
            var textoCrua = new System.Windows.Forms.RichTextBox();
            string result = "";
            try
            {
                // Invalid RTF makes the setter throw, and the input is then returned unchanged.
                textoCrua.Rtf = texto;
                result = textoCrua.Text;

                if (!string.IsNullOrEmpty(result)) return result;
            }
            catch (Exception)
            {
                return texto;
            }

            // Reached only when the RichTextBox produced empty text. Non-empty input is then
            // loaded into Aspose.Words after LicenseHelper.setLic(), with its bytes read using
            // Encoding.Default.
            if (!string.IsNullOrEmpty(texto) && string.IsNullOrEmpty(result))
            {
                LicenseHelper.setLic();
                var document = new Document(new MemoryStream(Encoding.Default.GetBytes(texto)));
                result = document.GetText();

                return result;
            }

            // Null or empty input ends here and is returned as is.
            result = texto;
            return result;
        }

        internal static string ConvertDateToString(DateTime? data)
        {
            var dataResult = new DateTime();
            // The value round-trips through ToString and TryParse in the current culture; null
            // becomes an empty string, which fails to parse and gives "".
            if (DateTime.TryParse(data.ToString(), out dataResult))
                return dataResult.ToString("dd/MM/yyyy");

            return "";
        }

        public static string GetPrefixoServidorPea()
        {
            var prefixo = "";

            var conexao = ApoloApp.GetConnection();
            // The checks run in order and each match overwrites the prefix, so when several
            // markers occur the last matching check wins; no match gives "".
            if (conexao.Contains("ApoloComarcaDev"))
                prefixo = "Dev";

            if (conexao.Contains("ApoloComarcaTre"))
                prefixo = "Tre";

            if (conexao.Contains("ApoloComarcaHom"))
                prefixo = "Hom";

            if (conexao.Contains("10.0.150.19"))
                prefixo = "Dev";

            return prefixo;
        }

        public static string GetPrefixoOrfeu()
        {
            var prefixo = "";

            var conexao = ApoloApp.GetConnection();
            // The same ordering rule applies as in GetPrefixoServidorPea, and every non-empty
            // result ends with '.'.
            if (conexao.Contains("ApoloComarcaDev"))
                prefixo = "ApoloCentralizadoDev.";

            if (conexao.Contains("ApoloComarcaTre"))
                prefixo = "ApoloCentralizadoTre.";

            if (conexao.Contains("ApoloComarcaHom"))
                prefixo = "ApoloCentralizadoHom.";

            return prefixo;
        }
    }
}
