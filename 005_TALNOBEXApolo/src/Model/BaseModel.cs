/*
 * Holds three list fields. None of them is initialized, so each stays null until a caller assigns
 * it.
 */
using System.Collections.Generic;

using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class BaseModel
    {
        #region formularios

        public List<ExpedicaoFormulario> ExpedicaoFormulario;
        public List<int> ListaFormularioLivre;
        public List<int> ListaFormulario;

        #endregion
    }
}
