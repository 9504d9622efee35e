/*
 * Four outcomes numbered 1 to 4; the default value 0 is left unnamed.
 */
namespace TALNOBEX.Apolo.Model.Retorno2InstanciaModel
{
    public enum ERecursoProcessoJulgado
    {
        SimTotalmente = 1,
        SimParcialmente = 2,
        Nao = 3,
        SentencaAnulada = 4
    }
}
