namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object FichaEncerramentoUsoDrogasFiltro) and the
    /// totals BizJecrim returns (business object FichaEncerramentoUsoDrogas).
    /// </summary>
    public class RelatorioFichaEncerramentoUsoDrogas : RelatorioListagem
    {
        public RelatorioFichaEncerramentoUsoDrogas() : base("RelatorioFichaEncerramentoUsoDrogas", "JECRIM - FICHA DE ENCERRAMENTO: USO DE DROGAS")
        {
            Listagem(Objeto("FichaEncerramentoUsoDrogasFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "UsoDrogas|Uso de Drogas", "MedidaEducativa|Medida Educativa");
            Listagem(Objeto("FichaEncerramentoUsoDrogas"), null, "CumpriuMedidaEducativa|Cumpriu a Medida", "Drogas", "DrogaPeriodo|Droga no Período", "ParouUsar|Parou de Usar", "HouveReducaoUsoDrogas|Redução do Uso", "Total", "Porcentagem|%");
        }
    }
}
