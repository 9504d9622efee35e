namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    /// <summary>
    /// Dados impressos na etiqueta de um bem apreendido.
    /// </summary>
    public class BensApreendidosEtiqueta
    {
        public string Codigo { get; set; }
        public string Indiciado { get; set; }
        public string NomeBemApreendido { get; set; }
    }
}
