/*
 * COM dispatch contract that Signer implements, delegating signing, verification and signer lookup
 * to HelperAccess.
 */
using System;
using TALNOBEX.Apolo.Assinador;
using System.Runtime.InteropServices;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Assinador.DocumentoAccess;




namespace TALNOBEX.Apolo.Base.Interface
{
    [Guid("58BFB087-6390-4A2C-8C59-0C13932ED53D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISigner
    {
        [DispId(1)]
        DocBinarioAssinadoAccess AssinarDoc(string cpf, DocBinario doc);

        [DispId(2)]
        TextoAssinado AssinarTexto(string cpf, string texto);

        [DispId(3)]
        bool CheckAssinaturaBytes(DocBinario doc);

        [DispId(4)]
        InfoAssinatura GetInfoAssinaturaBytes(DocBinario docAssinado);

        [DispId(5)]
        bool CheckAssinatura(string doc);

        [DispId(6)]
        InfoAssinatura GetInfoAssinatura(string docAssinado);

        [DispId(7)]
        int SignerCount();

        /// <summary>
        /// Signer's info calls load the signer list, reset the position to -1 and return item 0, so
        /// the first NextElement returns item 0 again; stepping past SignerCount throws.
        /// </summary>
        [DispId(8)]
        InfoAssinatura NextElement();

        [DispId(9)]
        string GetHash();
    }
}
