/*
 * Turns a Subject Alternative Name extension into an InfoToken. The extension is formatted as
 * upper-cased text, and regexes pull out the RFC822 email and the otherName 2.16.76.1.3.1 value,
 * which is written as hex bytes. Those bytes are decoded as ASCII and sliced at fixed positions
 * into the token fields. The constructor throws when the OID or that otherName is missing.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace TALNOBEX.Apolo.Assinador
{
    public class X509PessoaExtension : X509Extension
    {
        public X509PessoaExtension(AsnEncodedData encodedExtension, bool critical)
            : base(encodedExtension, critical)
        {
            if (encodedExtension.Oid.Value != "2.5.29.17")
            {
                throw new Exception("O certificado não é um e-CPF válido.\r\nA extensão 2.5.29.17 (Subject Alternative Name) não foi encontrada.");
            }

            // vamos converter os bytes em string para poder extrair os campos que queremos
            string formated = encodedExtension.Format(false).ToUpper();

            // The capture runs up to the next comma, and the email comes out upper-cased because
            // the whole text was upper-cased.
            Match m = Regex.Match(formated, @"RFC822=(?<valor>[^,]+)");

            //campo 2.5.29.17 (Subject Alternative Name)
            String email = "";
            if (m.Success)
            {
                email = m.Groups["valor"].Value; //este é o campo válido na extensão 2.5.29.17.
            }

            m = Regex.Match(formated, @"2\.16\.76\.1\.3\.1=(?<valor>[^,]+)");
            if (!m.Success)
            {
                // Mono formats an otherName as "UNKNOWN (160)=" + hex of OID (06 05 60 4C 01 03 01), [0] and the value.
                Match mono = Regex.Match(formated, @"UNKNOWN \(160\)=0605604C010301A0[0-9A-F]{2}(?<valor>[0-9A-F]+)");
                // This rewrites the captured hex into space-separated pairs ("3031" becomes "30
                // 31") so the normal pattern and the split below apply. If the Mono match also
                // failed, the value is empty, [^,]+ cannot match and the throw below fires.
                m = Regex.Match("2.16.76.1.3.1=" + Regex.Replace(mono.Groups["valor"].Value, "(..)(?!$)", "$1 "), @"2\.16\.76\.1\.3\.1=(?<valor>[^,]+)");
            }
            if (!m.Success)
            {
                throw new Exception("O certificado não é um e-CPF válido.\r\nO campo otherName 2.16.76.1.3.1 não foi encontrado.");
            }

            // Each space-separated token must be valid hex, or Convert.ToByte throws
            // FormatException.
            string[] mbytes = m.Groups["valor"].Value.Split(' ');
            byte[] bytes = new byte[mbytes.Length];
            for (int i = 0; i < mbytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(mbytes[i], 16);
            }

            OidDecoded = System.Text.Encoding.ASCII.GetString(bytes);

            InfoToken = new InfoToken();
            // Fields sit at fixed offsets of the decoded text: date 2–9, CPF 10–20, NIS 21–31, RG
            // 32–46, state 47–52.
            InfoToken.CPF = GetSubstringOID(10, 11);
            InfoToken.DtNascimentoOriginal = GetSubstringOID(2, 8);
            InfoToken.NISPISPASEP = GetSubstringOID(21, 11);
            InfoToken.RG = GetSubstringOID(32, 15);
            InfoToken.SiglaEstadoRG = GetSubstringOID(47, 6);
            InfoToken.Email = email;
        }

        /// <summary>
        /// If the range runs past the text, this returns "" instead of throwing. A 40-character
        /// text gives an empty RG and an empty SiglaEstadoRG.
        /// </summary>
        private string GetSubstringOID(int startIndex, int length)
        {
            try
            {
                return OidDecoded.Substring(startIndex, length);
            }
            catch (ArgumentOutOfRangeException)
            {
                return "";
            }
        }

        private string OidDecoded { get; set; }
        /// <summary>
        /// Set only once, in the constructor.
        /// </summary>
        public InfoToken InfoToken { get; private set; }
    }
}
