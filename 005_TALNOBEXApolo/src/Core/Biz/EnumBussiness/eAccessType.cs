namespace TALNOBEX.Apolo.Core.Biz.EnumBussiness
{
    /// <summary>
    /// Forma de acesso a dados usada pela Biz genérica.
    /// </summary>
    public enum eAccessType
    {
        Dapper,
        LinqToSql
    }
}
