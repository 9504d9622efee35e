/*
 * Validates Brazilian CPF and CNPJ numbers by their two mod-11 check digits, filters digits or
 * letters out of text, scores how similar two strings are, and spells a numeric value out in
 * Portuguese words. The CpfIsValido overloads combine the two document checks, trying CPF first
 * and falling back to CNPJ. ComparacaoString normalises both strings with upper case,
 * RemoverAcentos and Trim, then adds an equality bonus to six independent step scores.
 * ValorExtenso reads its input as a fixed-width digit string whose last two digits are the cents.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class ValidacaoHelper
    {
        /// <summary>
        /// Verifica se o CPF passado por paramêtro é válido, 
        /// caso ele seja retorna 1, caso seja um CNPJ é retorna 2 e se
        /// nenhum dos casos é retornado 0.
        /// </summary>
        /// <param name="cpf">Valor do CPF a ser consultado.</param>
        public static int CpfIsValido(string cpf, bool aceitarSemMascara, bool Validar)
        {
            int retornoValor = 0;
            // The CPF test accepts the masked form and runs first, so a value that passes it
            // returns 1 without CNPJ being tried.
            if (ValidacaoHelper.CpfIsValido(cpf, true))
            {
                retornoValor = 1;
            }
            else if (ValidacaoHelper.ValidaCnpj(cpf))
            {
                retornoValor = 2;
            }
            return retornoValor;
        }

        public static bool CpfIsValido(string cpf)
        {
            bool result = ValidacaoHelper.CpfIsValido(cpf, true);
            if (!result)
            {
                // CNPJ is tried only when the CPF test fails, so true means either check passed.
                result = ValidacaoHelper.ValidaCnpj(cpf);
            }
            return result;
        }

        public static string GetSomenteNumeros(string valor)
        {
            var result = string.Empty;
            for (int i = 0; i < valor.Length; i++)
            {
                // Only ASCII 0 to 9 are kept; a null valor throws on Length.
                if (valor.Substring(i, 1) == "0" || valor.Substring(i, 1) == "1" || valor.Substring(i, 1) == "2" || valor.Substring(i, 1) == "3" || valor.Substring(i, 1) == "4" || valor.Substring(i, 1) == "5" || valor.Substring(i, 1) == "6" || valor.Substring(i, 1) == "7" || valor.Substring(i, 1) == "8" || valor.Substring(i, 1) == "9")
                {
                    result += valor.Substring(i, 1);
                }
            }
            return result;
        }

        public static string GetSomenteLetras(string valor)
        {
            var result = string.Empty;
            for (int i = 0; i < valor.Length; i++)
            {
                // char.IsLetter also keeps accented and other non-ASCII letters.
                if (char.IsLetter(valor[i]))
                {
                    result += valor.Substring(i, 1);
                }
            }

            return result;
        }

        /// <summary>
        /// Verifica se o CPF passado por paramêtro é válido
        /// </summary>
        /// <param name="cpf">Valor do CPF a ser consultado.</param>
        /// <param name="aceitarSemMascara">Aceita também o CPF com máscara "000.000.000-00"</param>
        public static bool CpfIsValido(string cpf, bool aceitarSemMascara)
        {
            // Only a trimmed length of 11, or of 14 when aceitarSemMascara is true, gets past this
            // check; the regex below then requires exactly 11 digits once '.' and '-' are removed.
            if (cpf == null || ((cpf.Trim().Length != 11) && (!aceitarSemMascara || cpf.Trim().Length != 14)))
                return false;

            cpf = cpf.Trim().Replace(".", "").Replace("-", "");
            if (!System.Text.RegularExpressions.Regex.IsMatch(cpf, @"^[0-9]{11}$"))
                return false;

            int firstChar = int.Parse(cpf[9].ToString());
            int secondChar = int.Parse(cpf[10].ToString());
            int sum = 0;


            // The first nine digits feed the first check digit, and the tenth is appended before
            // the second is computed.
            List<int> digitos = cpf.ToCharArray().Take(9).Select(x => int.Parse(x.ToString())).ToList();

            int mult = 10;
            // mult-- runs once per element in Sum's order, giving weights 10 down to 2. For
            // 12345678909 the sum is 210, and 210 % 11 is 1, below 2, so the first check digit
            // must be 0.
            sum = digitos.Sum(x => x * mult--) % 11;
            if ((sum < 2 ? 0 : 11 - sum) != firstChar)
                return false;

            digitos.Add(firstChar);
            mult = 11;
            // Weights run from 11 down to 2 over ten digits: for 12345678909 the sum is 255, 255 %
            // 11 is 2, so the second digit must be 11 - 2 = 9, which it is.
            sum = digitos.Sum(x => x * mult--) % 11;
            if ((sum < 2 ? 0 : 11 - sum) != secondChar)
                return false;

            return true;
        }
        /// <summary>
        /// Counts the characters of primeira found in segunda, removing each match so a character
        /// counts once per occurrence, and returns that count as a truncated percentage of
        /// segunda's length: "ABC" against "ABD" matches A and B, 2/3, giving 66.
        /// </summary>
        private static int CompararPasso1(string primeira, string segunda)
        {
            List<char> strArrayOriginal = primeira.ToCharArray().ToList();
            List<char> strArrayChecagem = segunda.ToCharArray().ToList();
            int contadorCorretas = 0;

            foreach (char letriz in strArrayOriginal)
            {
                if (strArrayChecagem.Contains(letriz))
                {
                    strArrayChecagem.Remove(letriz);
                    contadorCorretas++;
                }
            }

            return (int)((contadorCorretas / (double)segunda.Length) * 100);
        }

        /// <summary>
        /// Scores length closeness as 100 minus the length difference as a truncated percentage of
        /// the longer length: "ABCD" against "AB" gives 100 - 50 = 50.
        /// </summary>
        private static int CompararPasso2(string primeira, string segunda)
        {
            int diferencaCaracteres = Math.Abs((primeira.Length) - (segunda.Length));
            double diferencaLariz = 0;

            if (segunda.Length > primeira.Length)
            {
                diferencaLariz += diferencaCaracteres / (double)segunda.Length;
            }
            else
            {
                diferencaLariz += diferencaCaracteres / (double)primeira.Length;
            }

            return 100 - (int)(diferencaLariz * 100);
        }

        /// <summary>
        /// Applies the CompararPasso2 formula to the number of space-separated tokens left after
        /// the regex filter: "ANA MARIA" against "ANA" has 2 and 1 tokens, giving 50.
        /// </summary>
        private static int CompararPasso3(string primeira, string segunda)
        {
            var lstOriginal = primeira.Split(' ').Where(x => !Regex.IsMatch(x, "^d?[aeiou ]$"));
            var lstChecagem = segunda.Split(' ').Where(x => !Regex.IsMatch(x, "^d?[aeiou ]$"));

            int desencoadeChecagens = lstOriginal.Count();
            int descompassoChecagem = lstChecagem.Count();

            int diferencaDesencoadeChecagens = Math.Abs((desencoadeChecagens) - (descompassoChecagem));
            double diferencaLarizFoleaDesencoadeChecagem = 0;

            if (desencoadeChecagens > descompassoChecagem)
            {
                diferencaLarizFoleaDesencoadeChecagem = diferencaDesencoadeChecagens / (double)desencoadeChecagens;
            }
            else
            {
                diferencaLarizFoleaDesencoadeChecagem += diferencaDesencoadeChecagens / (double)descompassoChecagem;
            }

            return 100 - (int)(diferencaLarizFoleaDesencoadeChecagem * 100);
        }

        /// <summary>
        /// Compares position-weighted sums of character codes, each code multiplied by its index so
        /// the first character adds nothing. "AB" gives 66 and "AC" gives 67, so the score is 100 -
        /// (int)(1/67*100) = 99.
        /// </summary>
        private static int CompararPasso4(string primeira, string segunda)
        {
            List<char> strArrayOriginal = primeira.ToCharArray().ToList();
            List<char> strArrayChecagem = segunda.ToCharArray().ToList();
            double tamEoC = 0;
            int tamanhoOriginalV = 0;

            for (int i = 0; i < strArrayOriginal.Count; i++)
            {
                tamanhoOriginalV += i * strArrayOriginal[i];
            }

            int tamanhoChecagemV = 0;
            for (int i = 0; i < strArrayChecagem.Count; i++)
            {
                tamanhoChecagemV += i * strArrayChecagem[i];

            }

            int tamanhoCaracteres = Math.Abs(tamanhoOriginalV - tamanhoChecagemV);

            // A zero sum, as for an empty or one-character string, returns 100 without comparing.
            if (tamanhoOriginalV == 0 || tamanhoChecagemV == 0)
            {
                tamEoC = 0;
                return 100 - (int)(tamEoC * 100);
            }
            if (tamanhoChecagemV > tamanhoOriginalV)
            {

                tamEoC = tamanhoCaracteres / (double)tamanhoChecagemV;
            }
            else
            {
                tamEoC += tamanhoCaracteres / (double)tamanhoOriginalV;
            }


            return 100 - (int)(tamEoC * 100);
        }

        /// <summary>
        /// Adds 20 for each token pair, one token from each list, where the segunda token starts
        /// with the first character of the primeira token, and a further 90 when the two tokens are
        /// equal, so "ANA" against "ANA" scores 110. An empty token, produced by two adjacent
        /// spaces, makes str2[0] throw.
        /// </summary>
        private static int CompararPasso5(string primeira, string segunda)
        {
            int pontos = 0;
            var lstOriginal = primeira.Split(' ').Where(x => !Regex.IsMatch(x, "^d?[aeiou ]$"));
            var lstChecagem = segunda.Split(' ').Where(x => !Regex.IsMatch(x, "^d?[aeiou ]$"));

            foreach (string str2 in lstOriginal)
            {
                foreach (string str1 in lstChecagem)
                {
                    if (str1.StartsWith(str2[0].ToString()))
                    {
                        pontos += 20;
                        if (str1 == str2)
                        {
                            pontos += 90;
                        }
                    }
                }
            }

            return pontos;
        }

        /// <summary>
        /// Builds an acronym of first letters when a list has more than one token, or otherwise
        /// keeps the single token, then adds 100 for each position where the two agree, up to the
        /// shorter length. "JOAO PEDRO" against "JOSE PAULO" compares "JP" with "JP" for 200; "ANA"
        /// against "ANA MARIA" compares "ANA" with "AM" for 100.
        /// </summary>
        private static int CompararPasso6(string primeira, string segunda)
        {
            string acronimo1 = null;
            string acronimo2 = null;
            var lstOriginal = primeira.Split(' ').Where(x => !Regex.IsMatch(x, "^d?[aeiou ]$"));
            var lstChecagem = segunda.Split(' ').Where(x => !Regex.IsMatch(x, "^d?[aeiou ]$"));

            if (lstOriginal.Count() > 1)
                acronimo1 = new string(lstOriginal.Select(x => x[0]).ToArray());
            else
                acronimo1 = lstOriginal.First();

            if (lstChecagem.Count() > 1)
                acronimo2 = new string(lstChecagem.Select(x => x[0]).ToArray());
            else
                acronimo2 = lstChecagem.First();



            int pontuacao = 0;
            for (int i = 0; i < Math.Min(acronimo1.Length, acronimo2.Length); i++)
            {
                pontuacao += (acronimo1[i] == acronimo2[i]) ? 100 : 0;
            }

            return pontuacao;
        }
        /// <summary>
        /// Compara duas strings e retorna o nível de semelhança entre elas
        /// </summary>
        /// <param name="primeira">String original</param>
        /// <param name="segunda">String a ser comparada</param>
        /// <returns>0 caso as strings sejam completamente diferentes, ou um valor maior que 0
        /// e menor que 1000 caso sejam parcialmente diferentes. Quanto maior o número retornado, maior
        /// a semelhança entre as strings.</returns>
        public static int ComparacaoString(string primeira, string segunda)
        {
            try
            {
                if (primeira != null && segunda != null)
                {
                    // Both strings are upper-cased before accent removal and Trim, so the
                    // comparison ignores case and diacritics.
                    primeira = RemoverAcentos(primeira.ToUpper()).Trim();
                    segunda = RemoverAcentos(segunda.ToUpper()).Trim();

                    // Identical normalised strings get a 600 bonus on top of the six step scores.
                    return (primeira == segunda ? 600 : 0) + CompararPasso1(primeira, segunda) +
                        CompararPasso2(primeira, segunda) + CompararPasso3(primeira, segunda) +
                        CompararPasso4(primeira, segunda) + CompararPasso5(primeira, segunda) + CompararPasso6(primeira, segunda);
                }
                else return 0;
            }
            catch (Exception)
            {
                // An exception from any step yields 0, the same score as a null argument.
                return 0;
            }
        }

        private static string RemoverAcentos(string texto)
        {
            // FormD splits each accented letter into a base letter and a combining mark, and
            // dropping the NonSpacingMark characters leaves the base: "JOÃO" becomes "JOAO".
            string normalizedString = texto.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                Char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }

            return stringBuilder.ToString();
        }

        public static string UppercaseWords(string value)
        {
            // null gives ""; any other value is passed to StringExtensions.Capitalize.
            return (value == null) ? "" : StringExtensions.Capitalize(value);
        }



        public static bool ValidaCnpj(string cnpj)
        {
            int[] numMultipWillverificar = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] secondNumMultipWillverificar = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

            // '.', '-' and '/' are removed and the result is left-padded with zeros to 14
            // characters, so longer input fails the length check; any non-digit left behind makes
            // int.Parse below throw.
            cnpj = cnpj.Trim();
            cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
            cnpj = cnpj.PadLeft(14, '0');

            if (cnpj.Length != 14)
                return false;

            int Soma;
            int resto;
            string digito;
            string tempCnpj;

            //Get pri digits to verif.

            tempCnpj = cnpj.Substring(0, 12);

            Soma = 0;
            // Weights 5,4,3,2,9,8,7,6,5,4,3,2 apply to the first 12 digits: for 112223330001 the
            // sum is 102, and 102 % 11 is 3, so the first check digit is 11 - 3 = 8.
            for (int x = 0; x < 12; x++)
            {
                Soma += int.Parse(tempCnpj[x].ToString()) * numMultipWillverificar[x];
            }
            resto = (Soma % 11);
            if (resto < 2)
            {
                resto = 0;
            }
            else
            {
                resto = 11 - resto;
            }
            digito = resto.ToString();
            tempCnpj += digito;

            //sec digit to verif.
            Soma = 0;
            // The second digit weighs the 12 digits plus the first check digit, from 6 down to 2
            // and then 9 down to 2: 1122233300018 sums to 120, and 120 % 11 is 10, giving 1.
            for (int x = 0; x < 13; x++)
            {
                Soma += int.Parse(tempCnpj[x].ToString()) * secondNumMultipWillverificar[x];
            }
            resto = (Soma % 11);
            if (resto < 2)
            {
                resto = 0;
            }
            else
            {
                resto = 11 - resto;
            }
            digito = digito + resto;

            // Each check digit is 0 to 9, so digito always has two characters and only the last
            // two positions are compared: 11222333000181 passes.
            return cnpj.EndsWith(digito);
        }

        /// <summary>
        /// Método estático para valor por extenso
        /// </summary>
        /// <param name="wvalor">Valor com duas casas decimais.</param>
        public static string ValorExtenso(string wvalor)
        {
            return ValorExtenso(wvalor, true);
        }

        /// <summary>
        /// Método estático para valor por extenso
        /// </summary>
        /// <param name="wvalor">Valor com duas casas decimais.</param>
        /// <param name="monetario">Informa se o valor é monetário.</param>
        public static string ValorExtenso(string wvalor, bool monetario)
        {
            string[] numeroUm = { "", " e um", " e dois", " e tres", " e quatro", " e cinco", " e seis", " e sete", " e oito", " e nove" };
            string[] numeroDois = { "", " e onze", " e doze", " e treze", " e quatorze", " e quinze", " e dezesseis", " e dezessete", " e dezoito", " e dezenove" };
            string[] numeroTres = { "", " e dez", " e vinte", " e trinta", " e quarenta", " e cinquenta", " e sessenta", " e setenta", " e oitenta", " e noventa" };
            string[] numeroQuatro = { "", " e cento", " e duzentos", " e trezentos", " e quatrocentos", " e quinhentos", " e seiscentos", " e setecentos", " e oitocentos", " e novecentos" };
            string[] plural = { " bilhões", " milhões", " mil", "" };
            string[] singular = { " bilhão", " milhão", " mil", "" };

            string resto = "";
            // Separators are removed rather than parsed, so the input must carry exactly two
            // decimal places: "1.234,56" becomes 00000000123456, with integer part 000000001234
            // and cents 56.
            wvalor = wvalor.Replace("R$", "").Replace("%", "");
            string cifra;
            string v = (wvalor.Replace(",", "")).Trim();
            v = (v.Replace(".", "")).PadLeft(14, '0');

            //Parte inteira
            if (long.Parse(v.Substring(0, 12)) > 0)
            {

                // The 12 integer digits form four groups of three, for billions, millions,
                // thousands and units. Each group adds its hundreds, then either a teen word for
                // 11 to 19 or tens plus units, each prefixed with " e ", and then its scale word,
                // which is singular only when the whole group is 1. For 1.234,56, group "001"
                // gives " e um mil" and group "234" gives " e duzentos e trinta e quatro".
                for (int i = 0; i < 4; i++)
                {
                    //Caracteres da esquerda pra direita
                    cifra = v.Substring(i * 3, 3);
                    if (int.Parse(cifra) != 0)
                    {
                        // Exactly 100 uses "cem" instead of the hundreds table, which would give
                        // "cento".
                        if (int.Parse(cifra.Substring(0, 3)) == 100)
                            resto = resto + " e cem";
                        else
                        {
                            resto = resto + numeroQuatro[int.Parse(cifra.Substring(0, 1))];
                            if (int.Parse(cifra.Substring(1, 2)) > 10 && int.Parse(cifra.Substring(1, 2)) < 20)
                                resto = resto + numeroDois[int.Parse(cifra.Substring(2, 1))];
                            else
                            {
                                resto = resto + numeroTres[int.Parse(cifra.Substring(1, 1))];
                                resto = resto + numeroUm[int.Parse(cifra.Substring(2, 1))];
                            }

                        }
                        if (int.Parse(cifra) > 1)
                            resto = resto + plural[i];
                        else
                            resto = resto + singular[i];
                    }
                }

                if (monetario)
                {
                    // The currency word is singular only when the whole integer part is 1.
                    if (long.Parse(v.Substring(0, 12)) > 1)
                    {
                        resto = resto + " reais";
                    }
                    else
                    {
                        resto = resto + " real";
                    }
                }

            }

            //Parte decimal
            cifra = v.Substring(12, 2);
            // Cents follow the same tens and units rules, with "centavo" used only for exactly 01.
            if (int.Parse(cifra) > 0)
            {
                if (int.Parse(cifra.Substring(0, 2)) > 10 && int.Parse(cifra.Substring(0, 2)) < 20)
                    resto = resto + numeroDois[int.Parse(cifra.Substring(1, 1))];
                else
                {
                    resto = resto + numeroTres[int.Parse(cifra.Substring(0, 1))];
                    resto = resto + numeroUm[int.Parse(cifra.Substring(1, 1))];
                }
                if (monetario)
                {
                    if (int.Parse(cifra) > 1)
                        resto = resto + " centavos";
                    else
                        resto = resto + " centavo";
                }
            }

            if (resto != "")
                resto = (resto.Substring(3, 1)).ToUpper() + (resto.Substring(4));
            else
                resto = "";

            return resto;
        }
    }
}
