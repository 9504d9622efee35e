namespace ExpedicaoBO.controles
{
    /// <summary>
    /// Situação do juiz que assina (Cod_situcao_juiz); as três últimas acrescentam um complemento à descrição.
    /// </summary>
    public enum ESituacaoJuiz
    {
        Titular = 1,
        Convocado = 2,
        RegimeDeExcecao = 3,
        RegimeMutirao = 4
    }
}
