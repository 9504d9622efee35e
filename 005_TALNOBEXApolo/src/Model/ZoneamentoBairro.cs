/*
 * Plain record of a neighbourhood's zoning, with both diligence fees kept as text. DataExclusao is
 * nullable, so a row may carry no exclusion date.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class ZoneamentoBairro
    {
        public string CidadeNome { get; set; }
        public string Descricao { get; set; }
        public string BairroNome { get; set; }
        public string ValorDiligenciaHorarioEspecial { get; set; }
        public string ValorDiligenciaHorarioNormal { get; set; }
        public DateTime? DataExclusao { get; set; }
    }
}
