/*
 * Spells decimal money amounts in Portuguese words, computes percentages and cleans up text.
 * ToExtenso formats the amount with two decimals, splits that text at the decimal comma and at the
 * group dots, and turns each three-digit group into words plus its unit (Reais, Mil, Milhões and
 * so on). It then joins the parts, with cents last. The digit word table behind it is built on
 * first use and cached in a static field. MathEx converts every numeric overload to decimal before
 * computing, and StringExtensions strips symbols or accents and capitalizes names, with special
 * handling for company suffixes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System
{
    public static class DecimalExtensions
    {
        /// <summary>
        /// Unit of each three-digit group: the value equals the group's index counted from the
        /// right, so casting the loop index picks it; Centavos is -1 and is passed explicitly.
        /// </summary>
        enum Unidades
        {
            Centavos = -1,
            Centena,
            Milhares,
            Milhoes,
            Bilhoes,
            Trilhoes
        }

        /// <summary>
        /// Word table indexed by digit 0–9, each entry holding the units, tens and hundreds word at
        /// positions 0, 1 and 2; null until NumerosExtenso first builds it.
        /// </summary>
        private static List<StringCollection> _numerosExtenso;

        public static string ToExtenso(this decimal valor)
        {
            return ToExtenso(valor, true);
        }

        /// <summary>
        /// With total false, groups keep their digits and only unit words are added: 1234.56 gives
        /// "1 Mil , 234 Reais  e 56 Centavos ".
        /// </summary>
        public static string ToExtenso(this decimal valor, bool total)
        {
            bool reais = false;
            // The parsing below relies on the current culture writing ',' before the decimals and
            // '.' between groups, as pt-BR does.
            string valorTexto = string.Format("{0:N2}", valor);
            int valorDecimal = ObterValorDecimal(valorTexto);
            string valorInteiroString = ObterValorInteiroString(valorTexto);

            List<string> valoresDiscriminados = new List<string>();
            // The reais flag is set only when a nonzero cents part exists, and later gates the
            // comma rewrite.
            string temp = ValorComUnidade(valorDecimal, Unidades.Centavos, total);
            if (temp != null)
            {
                reais = true;
                valoresDiscriminados.Add(temp);
            }

            // Reversed so index 0 is the units group, matching Unidades.Centena: "1.234" becomes
            // ["234", "1"]. Zero groups return null and are dropped, so 1,000,000 yields only "Um
            // Milhão ".
            List<string> lstNumeros = valorInteiroString.Split('.').ToList();
            lstNumeros.Reverse();
            for (int i = 0; i < lstNumeros.Count; i++)
            {
                temp = ValorComUnidade(lstNumeros[i], (Unidades)i, total);
                if (temp != null)
                    valoresDiscriminados.Add(temp);
            }
            // Puts the largest unit first and cents last, the order in which the amount is read.
            valoresDiscriminados.Reverse();

            // For 1234.56 the parts "Um Mil ", "Duzentos e Trinta e Quatro Reais " and "Cinquenta
            // e Seis Centavos " join as "Um Mil , Duzentos e Trinta e Quatro Reais  e Cinquenta e
            // Seis Centavos ".
            string response = JoinComFinal(valoresDiscriminados, ", ", " e ");

            if ((reais) && (total))
            {
                // Overwrites the last ',' character with the letter 'e' and keeps the spaces
                // around it, so the example starts "Um Mil e Duzentos"; with only two parts there
                // is no comma and nothing changes.
                int indexOfLastVirgula = response.LastIndexOf(",");
                if (indexOfLastVirgula > -1)
                {
                    char[] chars = response.ToCharArray();
                    chars[indexOfLastVirgula] = 'e';
                    response = new string(chars);
                    response.Replace("Real", "Reais");
                }
            }

            return response;
        }

        /// <summary>
        /// Joins all items with separador except the last, which is attached with ultimoSeparador:
        /// [a, b, c] gives "a, b e c", one item is returned alone and an empty list gives "".
        /// </summary>
        private static string JoinComFinal(List<string> valoresDiscriminados, string separador, string ultimoSeparador)
        {
            if (valoresDiscriminados.Count == 0)
                return "";

            string response = string.Join(separador, valoresDiscriminados.ToArray(), 0, valoresDiscriminados.Count - 1);

            if (!string.IsNullOrEmpty(response))
                response += ultimoSeparador;

            if (valoresDiscriminados.Count > 0)
                response += valoresDiscriminados.Last();


            return response;
        }

        /// <summary>
        /// Returns null for zero or negative values so the caller drops that group; otherwise the
        /// number, as words or digits, then the unit and a trailing space. The unit is singular
        /// only for 1, Mil has no plural, and indexes past Trilhoes get an empty unit.
        /// </summary>
        private static string ValorComUnidade(int valor, Unidades unidades, bool total)
        {
            if (valor <= 0)
                return null;

            string unidade = "";
            switch (unidades)
            {
                case Unidades.Trilhoes:
                    unidade = valor == 1 ? "Trilhão" : "Trilhões";
                    break;
                case Unidades.Bilhoes:
                    unidade = valor == 1 ? "Bilhão" : "Bilhões";
                    break;
                case Unidades.Milhoes:
                    unidade = valor == 1 ? "Milhão" : "Milhões";
                    break;
                case Unidades.Milhares:
                    unidade = "Mil";
                    break;
                case Unidades.Centavos:
                    unidade = valor == 1 ? "Centavo" : "Centavos";
                    break;
                case Unidades.Centena:
                    unidade = valor == 1 ? "Real" : "Reais";
                    break;
                default:
                    unidade = "";
                    break;
            }

            // EscreverNumero only covers 0–999, the range of a three-digit group or of the
            // two-digit cents.
            return string.Format("{0} {1} ", total ? EscreverNumero(valor) : valor.ToString(), unidade);
        }

        /// <summary>
        /// A group that does not parse as an integer yields null, the same as a zero group.
        /// </summary>
        private static string ValorComUnidade(string valorString, Unidades unidades, bool total)
        {
            int valor = 0;
            if (int.TryParse(valorString, out valor))
                return ValorComUnidade(valor, unidades, total);

            return null;
        }

        private static string ObterValorInteiroString(string valorString)
        {
            int virgulaIndex = valorString.IndexOf(',');
            string valor = "";
            if (virgulaIndex >= 0)
                valor = valorString.Substring(0, virgulaIndex);
            else
                valor = valorString;

            return valor;
        }

        /// <summary>
        /// Reads the two digits after the comma as cents, so "1.234,56" gives 56. Returns 0 when
        /// there is no comma or the digits do not parse. Two digits are expected to follow the
        /// comma, which the N2 format provides.
        /// </summary>
        private static int ObterValorDecimal(string valorString)
        {
            int virgulaIndex = valorString.IndexOf(',');
            if (virgulaIndex < 0)
                return 0;

            int valor = 0;
            if (int.TryParse(valorString.Substring(virgulaIndex + 1, 2), out valor))
                return valor;

            return 0;
        }

        /// <summary>
        /// Spells 0–999 by taking the units, tens and hundreds word for each digit from the table
        /// and joining the nonempty ones with " e ". Values outside the range give "". For 234 the
        /// digits [4, 3, 2] give "Duzentos e Trinta e Quatro".
        /// </summary>
        private static string EscreverNumero(int numero)
        {
            if ((numero > -1) && (numero < 1000))
            {
                // Handled first because the table's hundreds word for 1 is Cento, which serves
                // 101–199.
                if (numero == 100) return "Cem";

                List<int> valoresPosicionados = new List<int>();
                // Digits are kept in units, tens, hundreds order; each index is also the table
                // column read for that digit.
                valoresPosicionados.Add(numero % 10);
                valoresPosicionados.Add((numero % 100) / 10);
                valoresPosicionados.Add(numero / 100);
                List<string> responseBuilder = new List<string>();
                // Teens have their own word. Both low digits are zeroed so the table adds nothing
                // for them, and the word is added first so it ends up last after the reverse: 115
                // gives "Cento e Quinze".
                switch (numero % 100)
                {
                    case 11:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Onze");
                        break;
                    case 12:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Doze");
                        break;
                    case 13:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Treze");
                        break;
                    case 14:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Quatorze");
                        break;
                    case 15:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Quinze");
                        break;
                    case 16:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Dezesseis");
                        break;
                    case 17:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Dezessete");
                        break;
                    case 18:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Dezoito");
                        break;
                    case 19:
                        valoresPosicionados[0] = 0;
                        valoresPosicionados[1] = 0;
                        responseBuilder.Add("Dezenove");
                        break;
                }

                // Digit 0 maps to an empty entry that is skipped, so 305 gives "Trezentos e Cinco"
                // and 0 gives "".
                string valor = NumerosExtenso[valoresPosicionados[0]][0];
                if (!string.IsNullOrEmpty(valor)) responseBuilder.Add(valor);
                valor = NumerosExtenso[valoresPosicionados[1]][1];
                if (!string.IsNullOrEmpty(valor)) responseBuilder.Add(valor);
                valor = NumerosExtenso[valoresPosicionados[2]][2];
                if (!string.IsNullOrEmpty(valor)) responseBuilder.Add(valor);

                // Words were collected smallest first; reversing gives the hundreds, tens, units
                // reading order.
                responseBuilder.Reverse();

                return string.Join(" e ", responseBuilder.ToArray());

            }
            else
                return "";
        }

        private static List<StringCollection> NumerosExtenso
        {
            get
            {
                if (_numerosExtenso == null)
                    _numerosExtenso = MontandoEstruturaDeNumeros();
                return _numerosExtenso;
            }
        }

        /// <summary>
        /// The row index is the digit, and row 0 holds empty strings so zero digits add no word.
        /// </summary>
        private static List<StringCollection> MontandoEstruturaDeNumeros()
        {
            List<StringCollection> response = new List<StringCollection>();
            StringCollection sc = null;

            sc = new StringCollection();
            sc.Add("");
            sc.Add("");
            sc.Add("");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Um");
            // The tens word for 1 is only reached for 10, 110, 210 and so on, because 11–19 are
            // replaced by teen words.
            sc.Add("Dez");
            sc.Add("Cento");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Dois");
            sc.Add("Vinte");
            sc.Add("Duzentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Tres");
            sc.Add("Trinta");
            sc.Add("Trezentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Quatro");
            sc.Add("Quarenta");
            sc.Add("Quatrocentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Cinco");
            sc.Add("Cinquenta");
            sc.Add("Quinhentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Seis");
            sc.Add("Sessenta");
            sc.Add("Seiscentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Sete");
            sc.Add("Setenta");
            sc.Add("Setecentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Oito");
            sc.Add("Oitenta");
            sc.Add("Oitocentos");
            response.Add(sc);

            sc = new StringCollection();
            sc.Add("Nove");
            sc.Add("Noventa");
            sc.Add("Novecentos");
            response.Add(sc);

            return response;
        }
    }

    public static class MathEx
    {
        /// <summary>
        /// Share of parte in total as a percent: 30 of 200 gives 15. A zero total throws
        /// DivideByZeroException from the decimal division.
        /// </summary>
        public static decimal Porcentagem(decimal parte, decimal total)
        {
            return (parte / total) * 100M;
        }

        public static decimal Porcentagem(double parte, double total)
        {
            // A NaN, infinite or out-of-range double or float throws OverflowException when cast
            // to decimal.
            return Porcentagem((decimal)parte, (decimal)total);
        }

        public static decimal Porcentagem(float parte, float total)
        {
            return Porcentagem((decimal)parte, (decimal)total);
        }

        public static decimal Porcentagem(long parte, long total)
        {
            return Porcentagem((decimal)parte, (decimal)total);
        }

        public static decimal Porcentagem(int parte, int total)
        {
            return Porcentagem((decimal)parte, (decimal)total);
        }

        public static decimal Porcentagem(short parte, short total)
        {
            return Porcentagem((decimal)parte, (decimal)total);
        }

        /// <summary>
        /// The amount that porcento percent of doValor represents: 15 percent of 200 gives 30.
        /// </summary>
        public static decimal Porcento(decimal porcento, decimal doValor)
        {
            return porcento * doValor / 100.0M;
        }

        public static decimal Porcento(double porcento, double doValor)
        {
            return (decimal)porcento * (decimal)doValor / 100.0M;
        }

        public static decimal Porcento(float porcento, float doValor)
        {
            return (decimal)porcento * (decimal)doValor / 100.0M;
        }

        public static decimal Porcento(long porcento, long doValor)
        {
            return (decimal)porcento * (decimal)doValor / 100.0M;
        }

        public static decimal Porcento(int porcento, int doValor)
        {
            return (decimal)porcento * (decimal)doValor / 100.0M;
        }

        public static decimal Porcento(short porcento, short doValor)
        {
            return (decimal)porcento * (decimal)doValor / 100.0M;
        }
    }

    public static class StringExtensions
    {
        /// <summary>
        /// Remove os carecteres especiais da string.
        /// Caracteres válidos são a..z, A..Z, 0..9 e _
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static String RemoveSpecialCharacters(this string value)
        {
            // Removes every character outside ASCII letters, digits and underscore, including
            // spaces and accented letters: "São Paulo-SP" becomes "SoPauloSP". Calling
            // RemoveAccents first keeps the base letters.
            return Regex.Replace(value, @"([^a-zA-Z0-9_]|^\s)", String.Empty, RegexOptions.Compiled);
        }

        public static string RemoveAccents(this string text)
        {
            StringBuilder sbReturn = new StringBuilder();
            // FormD splits an accented letter into its base letter plus combining marks, and
            // dropping the marks keeps the base, so "ação" becomes "acao".
            var arrayText = text.Normalize(NormalizationForm.FormD).ToCharArray();
            foreach (char letter in arrayText)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(letter) != UnicodeCategory.NonSpacingMark)
                    sbReturn.Append(letter);
            }
            return sbReturn.ToString();
        }

        /// <summary>
        /// Capitaliza uma String corretamente, considerando casos especiais como siglas, palavras que compões nomes etc.
        /// </summary>
        /// <param name="value">String que será capitalizada.</param>
        /// <returns>Uma nova String, com a primeira letra de cada palavra convertida em maiúscula.</returns>
        public static string Capitalize(this string value)
        {
            // Null gives an empty string instead of throwing.
            if (value == null) return "";

            // Pega as palavras da String
            var words = value.ToLower().Split(' ').ToList();
            // Example: "empresa  x da silva sa" becomes "Empresa X. da Silva SA". The double space
            // yields an empty word that is skipped, x becomes an initial, da stays lowercase and
            // Sa is caught by the suffix replacements.
            var resultWords = new List<string>();

            foreach (var word in words)
            {
                // Trim removes other whitespace, such as tabs, left around a word, since the split
                // uses only the space character.
                var actual = word.Trim();

                // Ignora os espaços extras da String
                if (actual.Length > 0)
                {
                    // Ignora palavras que compõe parte de nomes
                    if (Regex.IsMatch(actual.ToLower(), @"^((d[aeoi]s?)|e)$"))
                    {
                        resultWords.Add(actual.ToLower());
                    }
                    // Ignora siglas
                    else if (actual.Length == 1)
                    {
                        resultWords.Add(actual.ToUpper() + ".");
                    }
                    else
                    {
                        // The suffix replacements below match only with a space on each side. A
                        // suffix as the very first word therefore stays as "Sa", and the space
                        // appended at the end lets a final word match.
                        resultWords.Add(actual[0].ToString().ToUpper() + actual.Substring(1).ToLower());
                    }
                }
            }

            // Junta as palavras e coloca em maiúsculo as siglas de tipo de empresa.
            return (string.Join(" ", resultWords.ToArray()) + " ")
                        .Replace(" Sa ", " SA ")
                        .Replace(" S/a ", " S/A ")
                        .Replace(" S.a ", " S.A ")
                        .Replace(" Ltda ", " LTDA ")
                        .Replace(" L.t.d.a ", " L.T.D.A ")

                        // Remove os espaços em branco extras que existem no fim da String.
                        .TrimEnd();
        }
    }
}
