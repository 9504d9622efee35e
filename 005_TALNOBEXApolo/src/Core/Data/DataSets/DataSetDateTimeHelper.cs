/*
 * Reads the current date and time from the database server. GetDateTime runs SELECT GETDATE(),
 * which returns one row with a single DataHora column from the server's clock, so callers get the
 * server's time instead of the client's.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Data e hora do servidor de banco de dados.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetDateTimeHelper : DataSet
    {
        public DataSetDateTimeHelper()
        {
            this.DataSetName = "DataSetDateTimeHelper";
        }

        public class DateTimeDataTable : ApoloDataTable<DataRow> { public DateTimeDataTable() : base("DateTime") { } }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetDateTimeHelperTableAdapters
{
    using static TALNOBEX.Apolo.Core.Data.DataSetDateTimeHelper;

    public class DateTimeTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT GETDATE() AS DataHora" }; } }

        public DateTimeDataTable GetDateTime() { return this.Consultar<DateTimeDataTable>(0); }
    }
}
