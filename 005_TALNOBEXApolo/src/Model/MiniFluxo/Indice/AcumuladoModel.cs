/*
 * Holds a month rate, an accumulated rate and an accumulated value as doubles; nothing is computed
 * here.
 */
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.MiniFluxo.Indice
{
    public class AcumuladoModel
    {
        public double TaxaDoMes { get; set; }
        public double TaxaAcumulada { get; set; }
        public double ValorAcumulado { get; set; }
    }
}
