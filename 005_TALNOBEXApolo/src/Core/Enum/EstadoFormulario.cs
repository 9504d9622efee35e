namespace TALNOBEX.Apolo.Core.Enum
{
    /// <summary>
    /// Estado em que um formulário (cadastro, expedição, selo) foi aberto ou se encontra.
    /// </summary>
    public enum EstadoFormulario
    {
        Novo,
        Cadastro,
        Alterar,
        Alteracao,
        Visualizacao,
        Gravado,
        ExpedirDocumentos
    }
}
