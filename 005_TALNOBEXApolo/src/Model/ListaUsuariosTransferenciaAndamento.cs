/*
 * Pairs a Cod_usuario number with a Nome_usuario string.
 */
namespace TALNOBEX.Apolo.Model
{
    public class ListaUsuariosTransferenciaAndamento
    {
        public int Cod_usuario { get; set; }
        public string Nome_usuario { get; set; }
    }
}
