using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Reflection;
using System.Web;
using TALNOBEX.Apolo.Lib.Helper;
using System.Collections.Generic;
using System.Linq;

namespace TALNOBEX.Apolo.Data
{
    public static class DataAccessHelper
    {

        /// <summary>
        /// Uses reflection to reach the non-public CommandCollection of a generated table adapter,
        /// so the adapter must expose that property as an IDbCommand array or the cast throws.
        /// </summary>
        public static void SetConnectionStringInTableAdapterWithTimeOut(Object tableAdapter, string connectionString, int timeOut)
        {
            var connections = (IDbCommand[])tableAdapter
            .GetType()
            .GetProperty("CommandCollection", BindingFlags.NonPublic | BindingFlags.Instance)
             .GetValue(tableAdapter, null);
            // Every command in the collection gets the same connection string and timeout;
            // commands not in this collection are not touched.
            foreach (var item in connections)
            {
                item.Connection.ConnectionString = connectionString;
                item.CommandTimeout = timeOut;
            }
        }
        /// <summary>
        /// Builds one column per public property of T, typed by the underlying type for
        /// Nullable&lt;T&gt; properties, because DataTable columns cannot be Nullable types.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection properties =
               TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            // An empty list yields a table with columns but no rows.
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Reads the connection string from the "__comarca" session entry, so it needs a live HTTP
        /// context with session state.
        /// </summary>
        public static string GetConnectionString()
        {
            string retorno = String.Empty;
            ///Primeiro verifica se a entidade esta na sessão
            if (HttpContext.Current.Session["__comarca"]!=null)
            {
                retorno = HttpContext.Current.Session["__comarca"].ToString();
            }
            else
            {
                // An empty session entry is an error here rather than a fallback to configuration.
                throw new ArgumentException(
                "A string de conexão deve ser setada anteriormente. Geralmente isto se fará através da selação da comarca no user control UCComarcaLotacao"
                );
            }
            return retorno;
        }

        /// <summary>
        /// Recupera a connection string da corregedoria
        /// </summary>
        /// <returns></returns>
        public static string GetCorregedoriaConnectionString()
        {
            String retorno = String.Empty;
            try
            {
                // A missing entry makes the indexer return null, so the .ConnectionString access
                // throws and is turned into an ApplicationException.
                retorno = ConfigurationManager.ConnectionStrings["TALNOBEX.SIAP.Data.Properties.Settings.CorregedoriaConnectionString"].ConnectionString;

            }
            catch (Exception)
            {
                throw new ApplicationException("Não foi possível recuperar o valor da key TALNOBEX.SIAP.Data.Properties.Settings.CorregedoriaConnectionString no arquivo web.config");
            }
            return retorno;
        }

        /// <summary>
        /// Recupera a connection string do SIAP Processamento
        /// </summary>
        /// <returns></returns>
        public static string GetSIAPProcessamentoConnectionString()
        {
            String retorno = String.Empty;
            try
            {
                // The error message below names the Corregedoria key even though this method reads
                // the SIAP Processamento key.
                retorno = ConfigurationManager.ConnectionStrings["TALNOBEX.SIAP.Data.Properties.Settings.SIAPProcessamentoConnectionString"].ConnectionString;

            }
            catch (Exception)
            {
                throw new ApplicationException("Não foi possível recuperar o valor da key TALNOBEX.SIAP.Data.Properties.Settings.CorregedoriaConnectionString no arquivo web.config");
            }
            return retorno;
        }

        public static string GetApoloConnectionString()
        {
            String retorno = String.Empty;
            try
            {
                retorno = ConfigurationManager.ConnectionStrings["TALNOBEX.SIAP.Data.Properties.Settings.ApoloConnectionString"].ConnectionString;

            }
            catch (Exception)
            {
                throw new ApplicationException("Não foi possível recuperar o valor da key TALNOBEX.SIAP.Data.Properties.Settings.ApoloConnectionString no arquivo web.config");
            }
            return retorno;
        }

        /// <summary>
        /// Para ser utilizado quando for colocado algum comando SQL que nao esta devidadmente implementado no Mq
        /// </summary>
        /// <param name="dataTable">Tabela com os resultados</param>
        /// <param name="transactSQL">SQL para ser executado</param>
        /// <param name="parameters">Parametros para colocar nos SQL como uma string per exemplo</param>
        public static void FillDataByTransactSQL(DataTable dataTable, string transactSQL, string connectionString, params SqlParameter[] parameters)
        {
            try
            {
                // The adapter opens and closes the connection itself, and the using block disposes
                // it afterwards.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlCommand command = new SqlCommand(transactSQL, connection);
                    command.Parameters.Clear();
                    // The parameter objects are attached to this command, so they cannot be reused
                    // on another command while it still holds them.
                    command.Parameters.AddRange(parameters.ToArray());
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataTable);
                }
            }
            catch (Exception e)
            {
                WindowHelper.Alert(e.Message, "Atenção");
            }
        }

        /// <summary>
        /// Execute a SQL query fills a data table with the resultant data
        /// </summary>
        /// <param name="dataTable">Pass the DataTable that will be holding the resultant data</param>
        /// <param name="storeProcedureName">The stored procedure name (ex. "ABC_CALLOUT")</param>
        /// <param name="parametros">parameters: Pass the SQL parameters if there is any</param>
        public static void FillDataByStoreProcedure(DataTable dataTable, string storeProcedureName, String connectionString, params SqlParameter[] parametros)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlCommand command = new SqlCommand(storeProcedureName, connection);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddRange(parametros);
                    command.Connection.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataTable);
                }
            }
            catch (Exception e)
            {
                WindowHelper.Alert(e.Message, "Atenção");
            }
        }


        public static SqlParameter CreateParameter(string parameterName, SqlDbType dbType, object value)
        {
            // Null and empty names are both rejected with ArgumentNullException.
            if (string.IsNullOrEmpty(parameterName)) { throw new ArgumentNullException("parameterName"); }

            if (!parameterName.StartsWith("@")) { parameterName = "@" + parameterName; }

            return new SqlParameter(parameterName, dbType) { Value = value };

        }

        /// <summary>
        /// Este método deve retornar o número inteiro da versão atual do Banco de Dados
        /// </summary>
        /// <returns>Versão do banco de dados</returns>
        public static Int32 GetApoloDataBaseVersion()
        {
            return 0;
        }

        /// <summary>
        /// Este método deve retornar o número inteiro da versão do Banco de dados
        /// baseado no código da comarca fornecido
        /// </summary>
        /// <param name="codigoComarca">Código da comarca para obtenção da versão do banco.</param>
        /// <returns>Um inteiro com a versão.</returns>
        public static Int32 GetApoloDataBaseVersionByCodigoComarca(Int32 codigoComarca)
        {
            return 0;
        }

    }
}
