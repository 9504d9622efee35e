#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System.Data;

    /// <summary>
    /// Cargas agendadas para retirada no dia (preenchida por BizAgendamentoCarga).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetAgendamentoCarga : DataSet
    {
        public DataSetAgendamentoCarga()
        {
            this.DataSetName = "DataSetAgendamentoCarga";
        }

        public class CargasDoDiaDataTable : ApoloDataTable<DataRow> { public CargasDoDiaDataTable() : base("CargasDoDia") { } }
    }
}
