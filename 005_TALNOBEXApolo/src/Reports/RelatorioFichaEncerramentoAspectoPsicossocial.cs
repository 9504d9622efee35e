namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object FichaEncerramentoAspectoPsicossocialFiltro) and the
    /// totals BizJecrim returns (business object FichaEncerramentoAspectoPsicossocial).
    /// </summary>
    public class RelatorioFichaEncerramentoAspectoPsicossocial : RelatorioListagem
    {
        public RelatorioFichaEncerramentoAspectoPsicossocial() : base("RelatorioFichaEncerramentoAspectoPsicossocial", "JECRIM - FICHA DE ENCERRAMENTO: ASPECTO PSICOSSOCIAL")
        {
            Listagem(Objeto("FichaEncerramentoAspectoPsicossocialFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Natureza", "UsoDrogas|Uso de Drogas", "MedidaEducativa|Medida Educativa");
            Listagem(Objeto("FichaEncerramentoAspectoPsicossocial"), null, "CumpriuMedidaEducativa|Cumpriu a Medida", "BeneficiouComOAcompanhamentoPsicossocial|Beneficiou-se do Acompanhamento", "Beneficios|Benefícios", "CandidatoVagaSine|Candidato a Vaga no SINE", "UsuarioFoiAObito|Óbito", "ObitoDecorrenteUsoDrogas|Óbito pelo Uso de Drogas", "Total", "Porcentagem|%");
        }
    }
}
