namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Tipo de andamento gravado na carga (Cod_Tipo_Andamento); a listagem do protocolo expresso não lança andamento.
    /// </summary>
    public enum SituacaoAndamento
    {
        EnvioProtocoloExpresso = 0
    }
}
