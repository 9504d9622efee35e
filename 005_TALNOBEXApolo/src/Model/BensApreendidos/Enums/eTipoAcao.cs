/*
 * Three action kinds, Adicionar, Excluir and Atualizar, numbered 0 to 2, so Adicionar is the
 * default.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos.Enums
{
    public enum eTipoAcao
    {
        Adicionar,
        Excluir,
        Atualizar
    }
}
