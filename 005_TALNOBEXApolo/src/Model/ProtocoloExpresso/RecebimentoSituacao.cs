namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Situação de recebimento do item de carga (Cargas-Itens.Recebido); -1 quando ainda não está em carga.
    /// </summary>
    public enum RecebimentoSituacao
    {
        Novo = -1,
        AReceber = 0,
        Recebido = 1,
        CanceladoDevolvido = 2
    }
}
