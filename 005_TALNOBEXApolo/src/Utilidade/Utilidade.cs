namespace Utilidade
{
    /// <summary>
    /// Enumerações de uso geral.
    /// </summary>
    public static class Utilidade
    {
        public static class EnumPesquisa
        {
            /// <summary>
            /// Situação do documento (Documentos.Cod_Situacao) nas pesquisas.
            /// </summary>
            public enum StatusDocumento
            {
                Ativo = 1,
                Inativo = 2,
                Consolidado = 3,
                Cumprido = 4
            }
        }
    }
}
