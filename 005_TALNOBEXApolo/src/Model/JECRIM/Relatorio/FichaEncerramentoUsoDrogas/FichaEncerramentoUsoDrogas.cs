/*
 * Report result row of string columns ending in Total and Porcentagem, paired with a filter class
 * of string values.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.FichaEncerramentoUsoDrogas
{
    public class FichaEncerramentoUsoDrogas
    {        
        public string CumpriuMedidaEducativa { get; set; }
        public string Drogas { get; set; }
        public string DrogaPeriodo { get; set; }
        public string ParouUsar { get; set; }
        public string HouveReducaoUsoDrogas { get; set; }        
        public string Total { get; set; }        
        public string Porcentagem { get; set; }
    }

    /// <summary>
    /// Unlike the psicossocial filter, this one has no Natureza field. It keeps Procedimento,
    /// UsoDrogas and MedidaEducativa.
    /// </summary>
    public class FichaEncerramentoUsoDrogasFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string UsoDrogas { get; set; }
        public string MedidaEducativa { get; set; }
    }
}
