/*
 * Data holder whose Descricao, Data and DataNulavel carry CompararEdicao, while ID does not.
 */
using System;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class ItemTeste
    {
        public int ID { get; set; }

        [CompararEdicao]
        public string Descricao { get; set; }

        [CompararEdicao]
        public DateTime Data { get; set; }

        [CompararEdicao]
        public DateTime? DataNulavel { get; set; }
    }
}
