namespace TALNOBEX.Apolo.Core.Entidades
{
    /// <summary>
    /// Grupo do tipo de andamento (Cod_grupo_andamento); os grupos 1 a 30 são de abertura e baixa.
    /// </summary>
    public enum GrupoAndamento
    {
        ALTERACAO_VINCULO_EXPEDIENTE = 30
    }
}
