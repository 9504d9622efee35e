namespace TALNOBEX.Apolo.Core.Entidades
{
    /// <summary>
    /// Código de permissão (Permissoes.Cod_permissao) conferido em ApoloApp.PermissoesUsuario.
    /// </summary>
    public enum Acesso
    {
        ANDAMENTO_ESPECIALIZADA = 1
    }
}
