namespace TALNOBEX.Apolo.Core.Entidades
{
    /// <summary>
    /// Tipo do usuário (Cod_tipo_usuario); com o juiz (10), o corregedor vê os andamentos de sigilo mais alto e altera processos de outras lotações.
    /// </summary>
    public enum TiposUsuario
    {
        CORREGEDOR = 11
    }
}
