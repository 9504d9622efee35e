namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Tipo do item de carga (Proc_doc).
    /// </summary>
    public enum ProcessoOuDocumento
    {
        Documento = 1,
        Processo = 2
    }
}
