namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    /// <summary>
    /// Item da lista de comarcas.
    /// </summary>
    public class ListaComarca
    {
        public string DescComarca { get; set; }
        public int CodigoComarca { get; set; }
    }
}
