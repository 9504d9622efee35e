/*
 * Summarises batches of dispatched documents. The single query groups ExpedicaoDocumento rows by
 * Lote and ignores rows with no lot. It returns one row per lot with its document count and
 * earliest dispatch date, highest lot first.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Lotes de documentos expedidos pelos Correios.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetCorreios : DataSet
    {
        public DataSetCorreios()
        {
            this.DataSetName = "DataSetCorreios";
        }

        public class ExpedicaoDocumentoDataTable : ApoloDataTable<DataRow> { public ExpedicaoDocumentoDataTable() : base("ExpedicaoDocumento") { } }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetCorreiosTableAdapters
{
    using static TALNOBEX.Apolo.Core.Data.DataSetCorreios;

    public class ExpedicaoDocumentoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // For example, three rows of lot 12 dated the 3rd, 5th and 9th give Quantidade 3,
                // with DataExpedicao on the 3rd.
                return new[] { @"SELECT Lote, COUNT(*) AS Quantidade, MIN(DataExpedicao) AS DataExpedicao FROM ExpedicaoDocumento
                    WHERE Lote IS NOT NULL GROUP BY Lote ORDER BY Lote DESC" };
            }
        }

        public ExpedicaoDocumentoDataTable GetData() { return this.Consultar<ExpedicaoDocumentoDataTable>(0); }
    }
}
