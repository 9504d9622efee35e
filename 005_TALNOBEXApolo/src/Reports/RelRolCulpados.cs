namespace Reports
{
    /// <summary>
    /// Rol dos culpados: the rows of ReportRolCulpados registered by FrmRelRolCulpados, under the
    /// comarca and lotação it sets.
    /// </summary>
    public class RelRolCulpados : RelatorioListagem
    {
        public string Comarca;
        public string Lotacao;

        public RelRolCulpados() : base("RelRolCulpados", "ROL DOS CULPADOS")
        {
            LinhaCabecalho("Comarca", "Comarca");
            LinhaCabecalho("Lotação", "Lotacao");
            Listagem(Tabela("ReportRolCulpados"), null, "Numero|Nº", "Ano", "Protocolo", "Nome", "Data_Nascimento|Nascimento", "Sexo",
                "Nome_mae|Mãe", "Data_condenacao|Condenação", "Pena", "Enquadramento", "Situacao|Situação");
        }
    }
}
