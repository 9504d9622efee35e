/*
 * Holds personal fields that X509PessoaExtension fills from a certificate. The birth date is
 * stored as a raw string and parsed on every read.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Globalization;

namespace TALNOBEX.Apolo.Assinador
{
    public class InfoToken
    {
        private string OidDecoded { get; set; }

        public string DtNascimentoOriginal { get; set; }
        public DateTime DtNascimento
        {
            // ParseExact throws FormatException unless the string is exactly eight ddMMyyyy
            // digits, for example when GetSubstringOID returned "".
            get { return System.DateTime.ParseExact(DtNascimentoOriginal, "ddMMyyyy", CultureInfo.InvariantCulture); }
        }
        public string CPF { get; set; }
        public string NISPISPASEP { get; set; }

        public string RG { get; set; }
        public string SiglaEstadoRG { get; set; }

        public string Email { get; set; }
    }
}
