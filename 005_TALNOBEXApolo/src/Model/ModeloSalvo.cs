/*
 * ModeloSalvo holds an id, a name and a CamposModelo list, where each entry pairs an
 * IDExpedicaoCampoFormulario with its TextoCampo. The list is null until assigned.
 */
using System.Collections.Generic;

using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class ModeloSalvo
    {
        public int IdModelo { get; set; }

        public string NomeModelo { get; set; }

        public List<CamposModelo> CamposModelo { get; set; }
    }

    public class CamposModelo
    {
        public int IDExpedicaoCampoFormulario { get; set; }

        public string TextoCampo { get; set; }
    }
}
