namespace TALNOBEX.Apolo.Data.SqlServer
{
    /// <summary>
    /// Conexão dos painéis: vem das configurações do painel (PainelHastaPublica.exe.config).
    /// </summary>
    public static class ApoloPaineis
    {
        public static string GetConnection()
        {
            return global::PainelHastaPublica.Properties.Settings.Default.ConexaoHastaPublica;
        }
    }
}
