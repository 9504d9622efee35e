/*
 * Supplies a current date, taken from a database through a typed table adapter or else from the
 * local clock, and appends today's date, written out in Portuguese, to a string. GetDateFromSQL
 * never throws: every failure falls back to DateTime.Now.
 */
using System;
using System.Globalization;
using TALNOBEX.Apolo.Core.Data.DataSetDateTimeHelperTableAdapters;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Points the adapter at the given connection string and merges its result into a fresh
        /// table. It then parses the first cell of the first row. An empty result, a connection
        /// error or text that does not parse all yield the local DateTime.Now.
        /// </summary>
        public static DateTime GetDateFromSQL(string connectionString)
        {
            try
            {
                DataSetDateTimeHelper.DateTimeDataTable dateTimeDataTable = new DataSetDateTimeHelper.DateTimeDataTable();
                DateTimeTableAdapter dateTimeTableAdapter = new DateTimeTableAdapter();
                dateTimeTableAdapter.Connection.ConnectionString = connectionString;
                dateTimeDataTable.Merge(dateTimeTableAdapter.GetDateTime());
                DateTime data;

                if (DateTime.TryParse(dateTimeDataTable.Rows[0][0].ToString(), out data))
                    return data;
                return DateTime.Now;
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// The input string is used only as a prefix, and the date is always today's. A prefix "X"
        /// gives "X 7 de Março de" followed by the year; the day is not zero-padded, and
        /// ToTitleCase capitalizes the pt-BR month name.
        /// </summary>
        public static string FormatDateExtenso(this string dt)
        {
            CultureInfo ptBR = new CultureInfo("pt-BR");
            DateTimeFormatInfo dateTimeFormatInfo = ptBR.DateTimeFormat;
            var dia = DateTime.Now.Day;
            var ano = DateTime.Now.Year;
            string mesExtenso = ptBR.TextInfo.ToTitleCase(dateTimeFormatInfo.GetMonthName(DateTime.Now.Month));
            string data = string.Format("{0} de {1} de {2}", dia, mesExtenso, ano);
            return dt + " " + data;
        }
    }
}
