/*
 * Plain user record with name, password, registration number, code and an active flag.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class Usuarios
    {
        public string Nome { get; set; }

        public string Senha { get; set; }

        public string Matricula { get; set; }

        public int CodUsuario { get; set; }

        public bool Ativo { get; set; }
    }
}
