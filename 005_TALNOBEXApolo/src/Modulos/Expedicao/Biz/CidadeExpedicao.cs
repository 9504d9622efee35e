namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    /// <summary>
    /// Cidade da comarca.
    /// </summary>
    public class CidadeExpedicao
    {
        public int IdCidade { get; set; }
        public string CidadeNome { get; set; }
    }
}
