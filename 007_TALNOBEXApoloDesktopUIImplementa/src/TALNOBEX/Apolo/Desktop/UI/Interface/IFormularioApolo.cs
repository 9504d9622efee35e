/*
 * Gives forms one setup call that takes a connection string, user code, codLotacao and extra named
 * parameters.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Desktop.UI.Interface
{
    public interface IFormularioApolo
    {
        void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais);
    }
}
