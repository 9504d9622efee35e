namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    /// <summary>
    /// Confidencialidade do andamento de cumprimento de um item expedido.
    /// </summary>
    public class RespostaConfidencial
    {
        public byte? Confidencial { get; set; }
        public string Cod_lotacao { get; set; }
        public int? Cod_usuario { get; set; }
        public bool Confirmado { get; set; }
    }
}
