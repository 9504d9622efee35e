/*
 * Thin adapter over one HelperAssinador, created per instance. Single-item calls are fitted onto
 * its list-based Assinar by wrapping the input in a one-element list and taking the first result.
 * AssinarDoc turns the outcome into a DocBinarioAssinadoAccess with a numeric Erro code. The other
 * methods pass straight through.
 */
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Assinador.DocumentoAccess;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Assinador.Helpers
{
    public class HelperAccess
    {
        private HelperAssinador assinador;

        public HelperAccess()
        {
            assinador = new HelperAssinador();
        }

        /// <summary>
        /// Erro 0 means success, with Id, BinarioAttached and PKCS copied and BinarioDetached left
        /// out. A CPFIncorretoException gives Erro 1 with the other fields at their defaults. Any
        /// other exception reaches the caller.
        /// </summary>
        public DocBinarioAssinadoAccess AssinarDoc(string cpf, DocBinario docAssinar)
        {
            DocBinarioAssinadoAccess docBinarioAssinado = new DocBinarioAssinadoAccess();

            try
            {
                // First() throws InvalidOperationException if Assinar returns an empty list, and
                // that exception is not caught here.
                DocBinarioAssinado da = assinador.Assinar(cpf, new List<DocBinario>() { docAssinar }, false).First();
                docBinarioAssinado = new DocBinarioAssinadoAccess()
                {
                    Erro = 0,
                    Id = da.Id,
                    BinarioAttached = da.BinarioAttached, 
                    PKCS = da.PKCS
                };
            }
            catch (CPFIncorretoException)
            {
                docBinarioAssinado = new DocBinarioAssinadoAccess() { Erro = 1 };
            }

            return docBinarioAssinado;
        }

        public TextoAssinado AssinarTexto(string cpf, string texto)
        {
            // No catch here, unlike AssinarDoc, so a CPFIncorretoException propagates to the
            // caller.
            return assinador.Assinar(cpf, new List<string>() { texto }).First();
        }

        public bool CheckAssinatura(byte[] docAssinado)
        {
            return assinador.CheckAssinatura(docAssinado);
        }

        public List<InfoAssinatura> GetInfoAssinatura(byte[] docAssinado)
        {
            return assinador.GetInfoAssinatura(docAssinado);
        }
    }
}
