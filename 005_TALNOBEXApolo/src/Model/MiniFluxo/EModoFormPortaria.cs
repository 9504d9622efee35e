/*
 * Five form modes numbered 1 to 5, leaving 0 without a named mode.
 */
namespace TALNOBEX.Apolo.Model.MiniFluxo
{
    public enum EModoFormPortaria
    {
        Incluir = 1,
        Editar = 2,
        Encerrar = 3,
        Cancelar = 4,
        Vazio = 5
    }
}
