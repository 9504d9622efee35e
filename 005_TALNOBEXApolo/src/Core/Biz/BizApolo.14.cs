namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Classe de negócios.
    /// </summary>
    public static partial class BizApolo
    {
    }
}
