/*
 * Declares the DataSet for mutirões and four adapters that read it. They return the list of
 * mutirões, the open processes a lotação has in one mutirão, and the movements it posted during
 * the mutirão, either itemised or counted per movement type. Both movement queries share one join,
 * which limits Andamento to the mutirão's processes and to dates between DataInicio and DataFim;
 * the synthetic query groups that join by movement type. Only Mutiroes has its own row class, and
 * the other tables use plain DataRow.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Mutirões, seus processos e os movimentos lançados durante o mutirão.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetMutirao : DataSet
    {
        public DataSetMutirao()
        {
            this.DataSetName = "DataSetMutirao";
        }

        public class DadosMutiraoAnaliticoDataTable : ApoloDataTable<DataRow> { public DadosMutiraoAnaliticoDataTable() : base("DadosMutiraoAnalitico") { } }

        public class DadosMutiraoSinteticoDataTable : ApoloDataTable<DataRow> { public DadosMutiraoSinteticoDataTable() : base("DadosMutiraoSintetico") { } }

        public class MutiroesDataTable : ApoloDataTable<MutiroesRow> { public MutiroesDataTable() : base("Mutiroes") { } }

        public class ProcessosDataTable : ApoloDataTable<DataRow> { public ProcessosDataTable() : base("Processos") { } }

        /// <summary>
        /// Row type for Mutiroes. Its constructor takes the DataRowBuilder that DataRow needs and
        /// is internal, so rows come from the table and cannot be built outside this assembly.
        /// </summary>
        public class MutiroesRow : ApoloDataRow
        {
            internal MutiroesRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetMutiraoTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetMutirao;

    public class DadosMutiraoAnaliticoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // BETWEEN includes both DataInicio and DataFim. The left join on Usuarios keeps
                // movements whose Cod_usuario matches no user, leaving Nome_usuario null.
                return new[] { @"SELECT a.Protocolo, p.NumeroUnico, a.Data_andamento, a.Cod_tipo_andamento, ta.Tipo_andamento, u.Nome_usuario
                    FROM Mutirao m
                        INNER JOIN MutiraoProcesso mp ON mp.IDMutirao = m.IDMutirao
                        INNER JOIN Andamento a ON a.Protocolo = mp.Protocolo AND a.Data_andamento BETWEEN m.DataInicio AND m.DataFim
                        INNER JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                        INNER JOIN Processo p ON p.Protocolo = a.Protocolo
                        LEFT JOIN Usuarios u ON u.Cod_usuario = a.Cod_usuario
                    WHERE m.IDMutirao = @IDMutirao AND a.Cod_lotacao = @Cod_lotacao
                    ORDER BY ta.Tipo_andamento, a.Data_andamento" };
            }
        }

        /// <summary>
        /// The arguments follow the order of the parameters in the query: idMutirao first, then
        /// codLotacao.
        /// </summary>
        public DadosMutiraoAnaliticoDataTable GetMovimentosAnalitico(short idMutirao, string codLotacao) { return this.Consultar<DadosMutiraoAnaliticoDataTable>(0, idMutirao, codLotacao); }
    }

    public class DadosMutiraoSinteticoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The Cod_lotacao filter is on the movement, not on the process, so a count covers
                // what that lotação posted. For example, three movements of one type inside the
                // window give Quantidade 3.
                return new[] { @"SELECT a.Cod_tipo_andamento, ta.Tipo_andamento, COUNT(*) AS Quantidade
                    FROM Mutirao m
                        INNER JOIN MutiraoProcesso mp ON mp.IDMutirao = m.IDMutirao
                        INNER JOIN Andamento a ON a.Protocolo = mp.Protocolo AND a.Data_andamento BETWEEN m.DataInicio AND m.DataFim
                        INNER JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                    WHERE m.IDMutirao = @IDMutirao AND a.Cod_lotacao = @Cod_lotacao
                    GROUP BY a.Cod_tipo_andamento, ta.Tipo_andamento ORDER BY ta.Tipo_andamento" };
            }
        }

        public DadosMutiraoSinteticoDataTable GetDadosMutiraoSintetico(short idMutirao, string codLotacao) { return this.Consultar<DadosMutiraoSinteticoDataTable>(0, idMutirao, codLotacao); }
    }

    public class MutiroesTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// The trailing space lets both queries below append their clause; without it the text
        /// would read MutiraoORDER.
        /// </summary>
        private const string Select = "SELECT IDMutirao, Descricao, DataInicio, DataFim FROM Mutirao ";

        /// <summary>
        /// Position 0 lists every mutirão, newest DataInicio first, and position 1 filters by id.
        /// </summary>
        protected override string[] Consultas { get { return new[] { Select + "ORDER BY DataInicio DESC", Select + "WHERE IDMutirao = @IDMutirao" }; } }

        public MutiroesDataTable GetMutiroes() { return this.Consultar<MutiroesDataTable>(0); }

        public MutiroesDataTable GetMutiraoPorID(int idMutirao) { return this.Consultar<MutiroesDataTable>(1, idMutirao); }
    }

    public class ProcessosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Only processes of the given lotação that are still open (null Data_encerramento)
                // are listed. Escaninho is null when the process has no matching escaninho.
                return new[] { @"SELECT p.Protocolo, p.NumeroUnico, p.Cod_lotacao, p.Data_Distribuicao, e.Escaninho
                    FROM MutiraoProcesso mp
                        INNER JOIN Processo p ON p.Protocolo = mp.Protocolo
                        LEFT JOIN Escaninho e ON e.Cod_escaninho = p.Cod_escaninho
                    WHERE mp.IDMutirao = @IDMutirao AND p.Cod_lotacao = @Cod_lotacao AND p.Data_encerramento IS NULL
                    ORDER BY p.Protocolo" };
            }
        }

        public ProcessosDataTable GetProcessosDaLotacao(int idMutirao, string codLotacao) { return this.Consultar<ProcessosDataTable>(0, idMutirao, codLotacao); }
    }
}
