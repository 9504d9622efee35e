using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Assinador.Helpers;
using TALNOBEX.Apolo.Assinador;
using TALNOBEX.Apolo.Assinador.DocumentoAccess;


namespace TALNOBEX.Apolo.Base.Interface
{
    /// <summary>
    /// Guid and ProgId are how COM clients create this class. ClassInterfaceType.None exposes
    /// members only through the ISigner dispatch interface.
    /// </summary>
    [Guid("9480A1EC-32F4-493D-BD78-983F69747BE5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("TALNOBEX.Apolo.Base.Signer")]
    public class Signer : ISigner
    {

        public DocBinarioAssinado doc;

        public List<DocBinarioAssinado> listaDocs;

        public HelperAccess access;

        internal List<InfoAssinatura> ListaAssinantes { get; private set; }


        int pos;
        

        public Signer()
        {
            // -1 means no element has been read yet. NextElement increments pos before indexing.
            pos = -1;
            doc = new DocBinarioAssinado();
            listaDocs = new List<DocBinarioAssinado>();
            access = new HelperAccess();
            ListaAssinantes = new List<InfoAssinatura>();
        }

        /// <summary>
        /// Realiza o envelopamento do documento para ASPI
        /// </summary>
        /// <param name="cpf">CPF do assinador</param>
        /// <param name="doc">Documento a ser assinado</param>
        /// <returns>Documento de retorno com informações para o assinador</returns>
        public DocBinarioAssinadoAccess AssinarDoc(string cpf, DocBinario doc)
        {
            return access.AssinarDoc(cpf, doc);  
        }

        /// <summary>
        /// Realiza o envelopamento do texto para ASPI
        /// </summary>
        /// <param name="cpf">CPF do assinador</param>
        /// <param name="texto">texto a ser assinado</param>
        /// <returns>texto de retorno com informações para o assinador</returns>
        public TextoAssinado AssinarTexto(string cpf, string texto)
        {
            return access.AssinarTexto(cpf, texto);
           
        }

        /// <summary>
        /// Faz a verificação da autenticidade do documento retornado pelo assinador ASPI.
        /// </summary>
        /// <param name="docAssinado">Documento retornado pelo ASPI, está retornado é em binario.</param>
        /// <returns>True para documento válido, False para documento inválido.</returns>
        public bool CheckAssinaturaBytes(DocBinario docAssinado)
        {

            return access.CheckAssinatura(docAssinado.Binario);
        }

        /// <summary>
        /// Retorna as informações do assinante do documento.
        /// </summary>
        /// <param name="docAssinado">Documento assinado retornado pelo assinador ASPI.</param>
        /// <returns>Objeto com a representação das informações do assinante.</returns>
        public InfoAssinatura GetInfoAssinaturaBytes(DocBinario docAssinado)
        {
            // This replaces the signer list, so SignerCount and NextElement then walk the signers
            // of this document. Indexing [0] throws if no signer is returned.
            ListaAssinantes = access.GetInfoAssinatura(docAssinado.Binario);
            pos = -1;

            return ListaAssinantes[0];
        }
        /// <summary>
        /// Faz a verificação da autenticidade do documento retornado pelo assinador ASPI.
        /// </summary>
        /// <param name="docAssinado">Documento retornado pelo ASPI, em texto.</param>
        /// <returns>True para documento válido, False para documento inválido.</returns>
        public bool CheckAssinatura(string docAssinado)
        {
            // With ASCII encoding, any character above 127 becomes '?', so the signed text must be
            // pure ASCII, such as Base64.
            var byteString = Encoding.ASCII.GetBytes(docAssinado);
            return access.CheckAssinatura(byteString);
        }

        /// <summary>
        /// Retorna as informações do assinante do documento.
        /// </summary>
        /// <param name="docAssinado">Documento assinado retornado pelo assinador ASPI.</param>
        /// <returns>Objeto com a representação das informações do assinante.</returns>
        public InfoAssinatura GetInfoAssinatura(string docAssinado)
        {
            // Same ASCII conversion as CheckAssinatura. Non-ASCII characters turn into '?' before
            // parsing.
            var byteString = Encoding.ASCII.GetBytes(docAssinado);

            ListaAssinantes = access.GetInfoAssinatura(byteString);
            pos = -1;

            return ListaAssinantes[0];
        }

        /// <summary>
        /// This hashes doc.BinarioAttached. doc is created empty in the constructor.
        /// </summary>
        public string GetHash()
        {
            return FileHelper.GetSHA1Hash(doc.BinarioAttached);
        }

        public int SignerCount()
        {
            return ListaAssinantes.Count();
        }

        /// <summary>
        /// pos starts at -1, so the first call returns element 0. Each call advances one step, and
        /// going past SignerCount() - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        public InfoAssinatura NextElement()
        {
            this.pos++;
            return this.ListaAssinantes[pos];
        }
    }
}
