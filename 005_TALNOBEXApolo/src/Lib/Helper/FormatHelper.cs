/*
 * Validates and normalizes OAB strings, tests a punctuated numeric identifier with a chained
 * mod-97 check, and formats CNPJ and CPF digits with their separators. The FormatHelperTypes
 * dispatchers route the AOB type to ValidateOAB or FormatOAB and throw InvalidOperationException
 * for any other type. ValidateOAB and FormatOAB apply the same regex, state-code and number
 * checks, and report every problem as a FormatException.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class FormatHelper
    {
        /// <summary>
        /// Two letters, an optional slash, 1 to 7 digits or dots, then an optional hyphen and one
        /// letter.
        /// </summary>
        private const string OAB_REGEX_FORMAT = "^(?<sigla>[a-zA-Z]{2})[/]?(?<numero>[0-9.]{1,7})(-?(?<digito>[a-zA-Z]))?$";
        /// <summary>
        /// The number is zero-padded to 7 digits and the suffix is either empty or "-" plus the
        /// letter.
        /// </summary>
        private const string OAB_STRING_FORMAT = "{0}/{1:d7}{2}";
        private static readonly string[] estadosValidos = new[] { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PR", "PB", "PA", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SE", "SP", "TO" };

        /// <summary>
        /// Only a FormatException becomes false; an unknown format type still throws
        /// InvalidOperationException to the caller.
        /// </summary>
        public static bool IsValidFormat(string toFormat, FormatHelperTypes formatHelperType)
        {
            try
            {
                switch (formatHelperType)
                {
                    case FormatHelperTypes.AOB:
                        {
                            ValidateOAB(toFormat);
                        } break;
                    default:
                        throw new InvalidOperationException("Formato informado não existente!");
                }
            }
            catch (FormatException)
            {
                return false;
            }
            return true;
        }

        public static void ValidateFormat(string toFormat, FormatHelperTypes formatHelperType)
        {
            switch (formatHelperType)
            {
                case FormatHelperTypes.AOB:
                    {
                        ValidateOAB(toFormat);
                    } break;
                default:
                    throw new InvalidOperationException("Formato informado não existente!");
            }
        }

        public static string ConvertToFormat(string toFormat, FormatHelperTypes formatHelperType)
        {
            switch (formatHelperType)
            {
                case FormatHelperTypes.AOB:
                    {
                        return FormatOAB(toFormat);
                    }
                default:
                    throw new InvalidOperationException("Formato informado não existente!");
            }
        }

        public static bool IsNumeroUnicoValido(string numero)
        {
            try
            {
                // After '.', '-' and ',' are stripped, at least 14 characters must remain. Any
                // parse or substring failure, a null input included, ends up in the catch and
                // returns false.
                string numeroOriginalSemPontuacao = numero.Replace(".", "").Replace("-", "").Replace(",", "");
                if (numeroOriginalSemPontuacao.Length < 14) throw new InvalidOperationException("O número único não é válido");
                // Slices are taken from the end: the last 4, then 3, then 4, then 2 characters,
                // with everything left over at the front. A 20-digit input splits as 7, 2, 4, 3,
                // 4.
                string NNNN_000000_24 = numeroOriginalSemPontuacao.Substring(numeroOriginalSemPontuacao.Length - 4);
                string NNN0000 = numeroOriginalSemPontuacao.Substring(numeroOriginalSemPontuacao.Length - 7, 3);
                string AAAA00NNN = numeroOriginalSemPontuacao.Substring(numeroOriginalSemPontuacao.Length - 11, 4);
                string EE = numeroOriginalSemPontuacao.Substring(numeroOriginalSemPontuacao.Length - 13, 2);

                // Each remainder is written as two digits and put in front of the next slices, so
                // the number never has more than 9 digits. The input passes only if the final
                // remainder is 1.
                var R1 = double.Parse(numeroOriginalSemPontuacao.Substring(0, numeroOriginalSemPontuacao.Length - 13).PadLeft(7, '0')) % 97;
                var R2 = double.Parse(R1.ToString().PadLeft(2, '0') + AAAA00NNN.PadLeft(4, '0') + NNN0000.PadLeft(3, '0')) % 97;
                var R3 = double.Parse(R2.ToString().PadLeft(2, '0') + NNNN_000000_24.PadLeft(4, '0') + EE.PadLeft(2, '0')) % 97;
                return R3 == 1;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Example: " mt/12-e " is trimmed, matches with state MT, number 12 and letter E, and
        /// becomes "MT/0000012-E".
        /// </summary>
        public static string FormatOAB(string oab)
        {
            if (string.IsNullOrEmpty(oab))
                throw new FormatException("Formato inválido, deve ser inserido o formato EENNNNNND ou EE/NNNNNN-D.\nEx.: MT/000012-E");

            oab = oab.Trim();
            Match m = Regex.Match(oab, OAB_REGEX_FORMAT);
            if (!m.Success)
                throw new FormatException("Formato inválido, deve ser inserido o formato EENNNNNND ou EE/NNNNNN-D.\nEx.: MT/000012-E");

            string sigla = m.Groups["sigla"].Value.Trim();
            string numeroString = m.Groups["numero"].Value.Replace(".", "");
            string digito = "";
            // When no letter was given, the group's value is empty, so no suffix is added.
            if (m.Groups["digito"] != null)
                digito = m.Groups["digito"].Value.ToUpper().Trim();

            sigla = sigla.Trim().ToUpper();
            int numero = 0;

            if (!estadosValidos.Any(x => x == sigla))
                throw new FormatException(string.Format("'{0}' não é um estado. Deve ser informado um estado válido.", sigla));

            // Dots inside the number are dropped before parsing. A number that is all dots or all
            // zeros leaves 0 and is rejected below.
            int.TryParse(numeroString, out numero);
            if (numero <= 0)
                throw new FormatException("A parte numerica da OAB deve ser maior que zero.");

            if (!string.IsNullOrEmpty(digito))
                digito = "-" + digito;
            return string.Format(OAB_STRING_FORMAT, sigla, numero, digito);
        }

        /// <summary>
        /// Runs the same checks as FormatOAB without building a result; it returns normally only
        /// for valid input.
        /// </summary>
        public static void ValidateOAB(string oab)
        {
            if (string.IsNullOrEmpty(oab))
                throw new FormatException("Formato inválido, deve ser inserido o formato EENNNNNND ou EE/NNNNNN-D.\nEx.: MT/000012-E");

            oab = oab.Trim();
            Match m = Regex.Match(oab, OAB_REGEX_FORMAT);
            if (!m.Success)
                throw new FormatException("Formato inválido, deve ser inserido o formato EENNNNNND ou EE/NNNNNN-D.\nEx.: MT/000012-E");

            string sigla = m.Groups["sigla"].Value.Trim();
            string numeroString = m.Groups["numero"].Value.Replace(".", "");

            sigla = sigla.Trim().ToUpper();
            int numero = 0;

            if (!estadosValidos.Any(x => x == sigla))
                throw new FormatException(string.Format("'{0}' não é um estado. Deve ser informado um estado válido.", sigla));

            int.TryParse(numeroString, out numero);
            if (numero <= 0)
                throw new FormatException("A parte numerica da OAB deve ser maior que zero.");
        }

        public static bool IsValidOAB(string oab)
        {
            return FormatHelper.IsValidFormat(oab, FormatHelperTypes.AOB);
        }


        /// <summary>
        /// The input must not be null. Example: "11.222.333/0001-81" is stripped to 14 digits and
        /// rebuilt the same way, and shorter input is padded with leading zeros. Any non-digit left
        /// over makes Convert.ToUInt64 throw.
        /// </summary>
        public static string FormatCNPJ(string CNPJ)
        {
            //Tira os "."
            CNPJ = CNPJ.Replace("-", "").Replace(".", "").Replace("/", "").Trim();
            if (string.IsNullOrEmpty(CNPJ))
                return "";
            return Convert.ToUInt64(CNPJ).ToString("00\\.000\\.000\\/0000\\-00"); ;
        
        }

        /// <summary>
        /// Works like FormatCNPJ with an 11-digit mask: "12345678909" becomes "123.456.789-09".
        /// </summary>
        public static string FormatCPF(string CPF)
        {
            //Tirar os "."
            CPF = CPF.Replace("-", "").Replace(".", "").Replace("/", "").Trim();
            if (string.IsNullOrEmpty(CPF))
                return "";
            return Convert.ToUInt64(CPF).ToString("000\\.000\\.000\\-00");
        }

        /// <summary>
        /// Removes '.', '-' and '/' only; spaces and commas stay.
        /// </summary>
        public static string SemFormatacao(string Codigo)
        {
            return Codigo.Replace(".", string.Empty).Replace("-", string.Empty).Replace("/", string.Empty);
        }
    }
}
