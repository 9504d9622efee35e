namespace TALNOBEX.Apolo.Core.Enum
{
    /// <summary>
    /// Estado da tela enquanto carrega dados em segundo plano.
    /// </summary>
    public enum EstadoTela
    {
        Normal,
        Carregando
    }
}
