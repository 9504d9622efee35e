/*
 * Four read-write integer properties that carry paging totals and positions for each implementer.
 */
namespace TALNOBEX.Apolo.Model
{
    public interface IItemList
    {
        int TotalRegistros { get; set; }
        int TotalPaginas { get; set; }
        int ItemIndice { get; set; }
        int Pagina { get; set; }
    }
}
