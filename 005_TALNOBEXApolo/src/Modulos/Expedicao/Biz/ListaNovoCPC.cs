namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    /// <summary>
    /// Item da lista de formulários da expedição com a situação dos textos.
    /// </summary>
    public class ListaNovoCPC
    {
        public int IDExpedicaoFormulario { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public int IDTipoFormulario { get; set; }
        public string TipoFeito { get; set; }
        public string Status { get; set; }
    }
}
