/*
 * Holds an escaninho entry with its code, name and optional order and group ID.
 */
namespace TALNOBEX.Apolo.Model.Escaninho
{
    public class Escaninhos_ : IModel
    {
        public int Cod_escaninho { get; set; }
        public string Escaninho { get; set; }
        /// <summary>
        /// Both Ordem and IdGrupoEscaninho are nullable, so an entry may have neither an order nor
        /// a group.
        /// </summary>
        public int? Ordem { get; set; }
        public int? IdGrupoEscaninho { get; set; }
    }
}
