using System;
using System.Data.SqlClient;

namespace TALNOBEX.Apolo.Core.Helper
{
    public static partial class SqlHelper
    {
        #region Comando preparado

        /// <summary>
        /// Prepara um comando sobre a conexão do Apolo; Execute abre a conexão, entrega o comando à
        /// ação (que acrescenta os parâmetros e lê o resultado) e fecha a conexão.
        /// </summary>
        public static ComandoPreparado PrepareCommand(string sql, Action<SqlCommand> acao)
        {
            return new ComandoPreparado(sql, acao);
        }

        public class ComandoPreparado
        {
            private readonly string sql;
            private readonly Action<SqlCommand> acao;

            internal ComandoPreparado(string sql, Action<SqlCommand> acao)
            {
                this.sql = sql;
                this.acao = acao;
            }

            public void Execute()
            {
                using (SqlConnection conexao = new SqlConnection(ApoloApp.GetConnection()))
                using (SqlCommand comando = new SqlCommand(sql, conexao))
                {
                    conexao.Open();
                    acao(comando);
                }
            }
        }

        #endregion
    }
}
