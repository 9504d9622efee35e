namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    /// <summary>
    /// Entidade (escrivão, órgão) com o nome do seu tipo.
    /// </summary>
    public class Entidade
    {
        public int Cod_entidade { get; set; }
        public string Nome_entidade { get; set; }
        public string Tipo_entidade { get; set; }
        public int Matricula { get; set; }
    }
}
