/*
 * Exception type carrying a message and, optionally, a token CPF. HelperAccess.AssinarDoc turns it
 * into error code 1.
 */
using System;

namespace TALNOBEX.Apolo.Assinador
{
    [Serializable()]
    public class CPFIncorretoException : Exception
    {
        public CPFIncorretoException() : base() { }

        public CPFIncorretoException(string message) : base(message) { }

        public CPFIncorretoException(string message, string CPFToken) : base(message) { this.CPFToken = CPFToken; }

        /// <summary>
        /// CPF do Token conectado no momento do Erro
        /// </summary>
        private string CPFToken { get; set; }

        /// <summary>
        /// This is the only way to read the private CPFToken. It returns null unless the
        /// two-argument constructor set it.
        /// </summary>
        public string GetCPFToken() { return CPFToken; }
    }

}
