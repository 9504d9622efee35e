namespace TALNOBEX.Apolo.Core.Data
{
    /// <summary>
    /// Origem do documento (coluna Documentos.Autenticidade). De DocumentoComValidacao em diante
    /// o documento chega por meio eletrônico e recebe chancela.
    /// </summary>
    public enum Documentos_Autenticidade : byte
    {
        Original = 1,
        Fax = 2,
        Fotocopia = 3,
        Email = 4,
        DocumentoComValidacao = 5,
        WebPEA = 6,
        ApoloEletronico = 7
    }
}
