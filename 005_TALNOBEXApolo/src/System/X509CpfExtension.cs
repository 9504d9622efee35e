using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace System
{
    /// <summary>
    /// Representa uma extensão do certificado X509 de e-CPF.
    /// </summary>
    public class X509CpfExtension : X509Extension
    {
        /// <summary>
        /// Cria uma nova instância da classe X509CpfExtension.
        /// </summary>
        /// <param name="encodedExtension">A extensão do certificado X509</param>
        /// <param name="critical">Indica se esta extensão é de vital importância para a verificação do certificado.</param>
        public X509CpfExtension(AsnEncodedData encodedExtension, bool critical)
            : base(encodedExtension, critical)
        {
            // Only the Subject Alternative Name extension carries the otherName value read below.
            if (encodedExtension.Oid.Value != "2.5.29.17")
            {
                throw new Exception("O certificado não é um e-CPF válido.\r\nA extensão 2.5.29.17 (Subject Alternative Name) não foi encontrada.");
            }

            // The text is upper-cased so the hex digits compare consistently, and the capture
            // stops at the next comma.
            Match match = Regex.Match(encodedExtension.Format(false).ToUpper(), @"2\.16\.76\.1\.3\.1=(?<valor>[^,]+)");
            if (!match.Success)
            {
                throw new Exception("O certificado não é um e-CPF válido.\r\nO campo otherName 2.16.76.1.3.1 não foi encontrado.");
            }
            
            // The captured value is a run of space-separated hex bytes, and each one must parse as
            // base 16 or Convert.ToByte throws.
            string[] texto = match.Groups["valor"].Value.Split(' ');
            byte[] bytes = new byte[texto.Length];
            for (int i = 0; i < texto.Length; i++)
            {
                bytes[i] = Convert.ToByte(texto[i], 16);
            }

            string controle = Encoding.ASCII.GetString(bytes);

            // The CPF is the 11 characters starting at offset 10, so the decoded text must be at
            // least 21 characters long or Substring throws.
            this.Cpf = controle.Substring(10, 11);
        }

        /// <summary>
        /// Recupera o CPF do titular do certificado.
        /// </summary>
        public string Cpf { get; private set; }
    }
}
