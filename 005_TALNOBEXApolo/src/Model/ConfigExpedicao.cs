/*
 * Five settable values with no defaults or checks: a Cod_lotacao string, the UtilizarZoneamento
 * flag and three RP strings.
 */
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class ConfigExpedicao
    {
        public string Cod_lotacao { get; set; }
        public bool UtilizarZoneamento { get; set; }
        public string RPExecutivo { get; set; }
        public string RPInvetigatorio { get; set; }
        public string RPConhecimento { get; set; }
    }
}
