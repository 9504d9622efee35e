/*
 * Label data holder with a code, description, recipient and location, all as plain properties.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class EtiquetaDTO
    {
        public int Codigo { get; set; }

        public string Descricao { get; set; }

        public string Destinatario { get; set; }

        public string Localizacao { get; set; }
    }
}
