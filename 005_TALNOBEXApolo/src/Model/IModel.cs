namespace TALNOBEX.Apolo.Model
{
    /// <summary>
    /// Marca as classes de modelo mapeadas pelo SqlHelper (Dapper).
    /// </summary>
    public interface IModel
    {
    }
}
