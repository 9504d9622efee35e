/*
 * Carries signature and act options as plain settable properties with no logic of its own: boolean
 * flags, integer codes, a signature string and a nested list of ParamAssinatura entries that
 * callers fill and read.
 */
using System.Collections.Generic;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model
{
    public class AssinaturasEAtos
    {
        public bool ReuPreso { get; set; }
        public bool AtoUrgente { get; set; }
        public bool Beneficio { get; set; }
        public int CodigoAssinatura { get; set; }
        public int TipoAssinatura { get; set; }
        public bool MaoPropria { get; set; }
        public int CodRegraProdutividade { get; set; }
        public int TipoEntrega { get; set; }
        public bool Plantao { get; set; }
        public bool HoraCerta { get; set; }
        /// <summary>
        /// Not initialized by the class, so it stays null until a caller assigns a list.
        /// </summary>
        public List<ParamAssinatura> AssinaturasEAtos2 { get; set; }
        public int CodJuiz { get; set; }
        public bool SeloDigital { get; set; }
        public string Assinatura { get; set; }
        public int? Cod_situcao_juiz { get; set; }
        public bool AssinaturaDigital { get; set; }
    }
}
