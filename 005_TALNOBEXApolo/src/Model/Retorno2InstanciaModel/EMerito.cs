/*
 * Two merit outcomes with explicit values 8 and 9; 0 names neither.
 */
namespace TALNOBEX.Apolo.Model.Retorno2InstanciaModel
{
    public enum EMerito
    {
        ComResolucaoDeMerito = 8,
        SemResolucaoDeMerito = 9
    }
}
