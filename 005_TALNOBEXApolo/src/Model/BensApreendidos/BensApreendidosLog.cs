/*
 * Holds a log row naming a table, a user ID, an action text and a timestamp, with an integer
 * primary key and no GUID.
 */
using System;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosLog : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int BensApreendidosLogID { get; set; }

        public string Tabela { get; set; }

        public int UsuarioID { get; set; }

        public string Acao { get; set; }

        /// <summary>
        /// Non-nullable, so a row that is never assigned keeps DateTime.MinValue.
        /// </summary>
        public DateTime Data { get; set; }
    }
}
