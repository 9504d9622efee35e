namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Confidencialidade do andamento (Andamento.confidencial: 0 público, 1 segredo).
    /// </summary>
    public enum Confidencialidade
    {
        Nao = 0,
        Sim = 1
    }
}
