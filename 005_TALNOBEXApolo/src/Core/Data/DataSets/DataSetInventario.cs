/*
 * Declares the inventory DataSet with one typed table per listing, plus an adapter that fills the
 * table of inconsistent processes. Each nested table only passes its table name to ApoloDataTable.
 * InventarioInconsistenteTableAdapter keeps its SQL in Consultas and gives it a GetData wrapper
 * that hands the inventory id to Consultar. The adapter namespace imports the DataSet's nested
 * types with using static, so it can name them without the DataSet prefix.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Processos do inventário (pendentes, por destinatário, com lançamento obrigatório, inconsistentes).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetInventario : DataSet
    {
        public DataSetInventario()
        {
            this.DataSetName = "DataSetInventario";
        }

        public class InventarioInconsistenteDataTable : ApoloDataTable<DataRow> { public InventarioInconsistenteDataTable() : base("InventarioInconsistente") { } }

        public class InventarioLancamentoObrigatorioDataTable : ApoloDataTable<DataRow> { public InventarioLancamentoObrigatorioDataTable() : base("InventarioLancamentoObrigatorio") { } }

        public class InventarioPendenteDataTable : ApoloDataTable<DataRow> { public InventarioPendenteDataTable() : base("InventarioPendente") { } }

        public class InventarioPorDestinatarioAgrupadoDataTable : ApoloDataTable<DataRow> { public InventarioPorDestinatarioAgrupadoDataTable() : base("InventarioPorDestinatarioAgrupado") { } }

        public class InventarioPorDestinatarioDataTable : ApoloDataTable<DataRow> { public InventarioPorDestinatarioDataTable() : base("InventarioPorDestinatario") { } }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetInventarioTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetInventario;

    public class InventarioInconsistenteTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The inner joins on Processo and Tipo_de_Processo drop inventory rows that have
                // no matching process or type, while the left joins keep rows with no CNJ class or
                // no last movement. Prot1 falls back to the protocol as text: protocol 48213 with
                // a null NumeroUnico yields '48213'. Rows without a last movement have a null
                // Tipo_andamento, and under SQL Server ordering they come first.
                return new[] { @"SELECT i.Protocolo, ISNULL(p.NumeroUnico, CAST(i.Protocolo AS VARCHAR(25))) AS Prot1, ISNULL(cc.desc_classe, '') AS Tipo_processo,
                        a.Data_andamento, ta.Tipo_andamento, i.DescricaoStatus
                    FROM InventarioProcesso i
                        INNER JOIN Processo p ON p.Protocolo = i.Protocolo AND p.Cod_Comarca = i.CodComarca
                        INNER JOIN Tipo_de_Processo t ON p.Cod_tipo_processo = t.Cod_tipo_processo AND p.Cod_tipo_feito = t.Cod_tipo_feito
                        LEFT JOIN Classes_CNJ cc ON t.Seq_Classe_CNJ = cc.seq_classe
                        LEFT JOIN Andamento a ON a.Chave_ocorrencia = p.Chave_ult_and
                        LEFT JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                    WHERE i.IDInventario = @IDInventario AND i.Status = 2
                    ORDER BY ta.Tipo_andamento, i.Protocolo" };
            }
        }

        public InventarioInconsistenteDataTable GetData(int idInventario) { return this.Consultar<InventarioInconsistenteDataTable>(0, idInventario); }
    }
}
