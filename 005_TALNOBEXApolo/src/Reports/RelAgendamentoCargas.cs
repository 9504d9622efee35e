namespace Reports
{
    /// <summary>
    /// Cargas scheduled for a day (CargasDoDia), per lawyer and schedule.
    /// </summary>
    public class RelAgendamentoCargas : RelatorioListagem
    {
        public RelAgendamentoCargas() : base("RelAgendamentoCargas", "AGENDAMENTO DE CARGAS")
        {
            Listagem(Tabela("CargasDoDia"), null, "DataParaRetirada|Retirada", "IdAgendamento|Agendamento", "Nome_advogado|Advogado", "OAB", "CPF",
                "Protocolo", "NumeroUnico|Número Único", "Escaninho", "sub_escaninho|Subescaninho", "Lotacao|Lotação");
        }
    }
}
