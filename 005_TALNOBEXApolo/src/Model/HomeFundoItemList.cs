/*
 * Flat data holder for one home-screen entry: its text, panel and order numbers, an int colour, a
 * permission id, a count and user identifiers, with no behaviour.
 */
namespace TALNOBEX.Apolo.Model
{
    public class HomeFundoItemList
    {
        public int IdAvisoTelaInicial { get; set; }
        public string Identificador { get; set; }
        public string AvisoTelaInicial { get; set; }
        public int Painel { get; set; }
        public int Ordem { get; set; }
        public int ForeColor { get; set; }
        public int IdPermissao { get; set; }
        public int Quantidade { get; set; }
        public int UsuarioCodigo { get; set; }
        public int UsuarioMatricula { get; set; }

    }
}
