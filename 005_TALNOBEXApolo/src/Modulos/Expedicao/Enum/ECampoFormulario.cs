namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    /// <summary>
    /// Tipo do campo do formulário da expedição (IDTipoCampoExpedicao); o valor monetário (5) ganha as variantes por extenso E e EF.
    /// </summary>
    public enum ECampoFormulario
    {
        Textual = 1,
        ValorMonetario = 5,
        Percentual = 6,
        ModeloOficio = 7,
        Partes = 8
    }
}
