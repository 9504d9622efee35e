using System;
using System.Reflection;
using System.Data;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Classe para gerenciar e utilizar TableAdapters de qualquer conexão
    /// </summary>
    public static class ConnectionHelper
    {
        /// <summary>
        /// Larga a para utilizar string de conexão de uma comarca no tableAdapter
        /// </summary>
        /// <param name="tableAdapter">TableAdapter que tem instancia de para configurar</param>
        /// <param name="connectionString">string de conexão</param>
        /// <param name="timeOut">tempo limite</param>
        public static void SetConnectionStringInTableAdapterWithTimeOut(object tableAdapter, string connectionString, int timeOut)
        {
            // Reads the non-public CommandCollection property of a generated TableAdapter by name.
            // For a type without that property, GetProperty returns null and the next line throws.
            // Every command gets the connection string and the timeout in seconds, so commands
            // sharing one connection set it repeatedly.
            PropertyInfo CommandCollection = tableAdapter.GetType().GetProperty("CommandCollection", BindingFlags.Instance | BindingFlags.NonPublic);
            IDbCommand[] array = (IDbCommand[])(CommandCollection.GetValue(tableAdapter, null));
            for (int i = 0; i < array.Length; i++)
            {
                array[i].Connection.ConnectionString = connectionString;
                array[i].CommandTimeout = timeOut;
            }
        }

        public static string ConnectionStringFactory(ComarcaOrfeu comarca)
        {
            try
            {
                // Builds a SQL Server style connection string, inserting the comarca fields as
                // they are.
                return string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}", comarca.ip_servidor, comarca.banco_de_dados, comarca.usuario, comarca.senha);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            
        }
    }
}
