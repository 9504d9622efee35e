/*
 * Holds the person-related tables and the SQL Server adapters that fill them: a neighbourhood
 * search within a city, a person's parentage, a person by code, and the parties linked to a case
 * protocol. Each adapter lists its SQL in Consultas. Each method passes Consultar the position of
 * one query in that list, followed by arguments in the order that query's parameters appear. Only
 * the person table declares its columns and has a typed row.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Tabelas das partes (parte, filiação, partes do processo, bairros).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetCRUDParte : DataSet
    {
        public DataSetCRUDParte()
        {
            this.DataSetName = "DataSetCRUDParte";
        }

        #region Tabelas

        public class BairroDataTable : ApoloDataTable<DataRow> { public BairroDataTable() : base("Bairro") { } }

        public class FiliacaoDataTable : ApoloDataTable<DataRow> { public FiliacaoDataTable() : base("Filiacao") { } }

        public class ParteDataTable : ApoloDataTable<ParteRow>
        {
            /// <summary>
            /// Columns are declared as name/type pairs, and the ParteRow properties read and write
            /// them by these exact names.
            /// </summary>
            public ParteDataTable() : base("Parte", "Cod_parte", typeof(int), "Nome_parte", typeof(string), "Fisica_juridica", typeof(string)) { }
        }

        public class PartesDoProcessoDataTable : ApoloDataTable<DataRow> { public PartesDoProcessoDataTable() : base("PartesDoProcesso") { } }

        #endregion

        #region Linhas

        /// <summary>
        /// Each getter reads through Campo&lt;T&gt;. Each setter writes through the DataRow
        /// indexer, which throws if the value cannot be stored in the column's type.
        /// </summary>
        public class ParteRow : ApoloDataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come from the owning table's DataRowBuilder
            /// rather than from callers.
            /// </summary>
            internal ParteRow(DataRowBuilder rb) : base(rb) { }
            public int Cod_parte { get { return Campo<int>("Cod_parte"); } set { this["Cod_parte"] = value; } }
            public string Nome_parte { get { return Campo<string>("Nome_parte"); } set { this["Nome_parte"] = value; } }
            public string Fisica_juridica { get { return Campo<string>("Fisica_juridica"); } set { this["Fisica_juridica"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetCRUDParteTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetCRUDParte;

    public class BairroTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Matches the name as a substring within one city and skips rows that have a
                // deletion date. An empty name matches every neighbourhood of that city.
                return new[] { @"SELECT IDBairro, IDCidade, BairroNome, Complemento FROM Bairro
                    WHERE IDCidade = @IDCidade AND DataExclusao IS NULL AND BairroNome LIKE '%' + @BairroNome + '%' ORDER BY BairroNome" };
            }
        }

        public BairroDataTable GetBairroByNome(int idCidade, string nomeBairro) { return this.Consultar<BairroDataTable>(0, idCidade, nomeBairro); }
    }

    public class FiliacaoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Cod_parte, Filiacao FROM Parte WHERE Cod_parte = @Cod_parte" }; } }

        public FiliacaoDataTable GetFiliacaoByCodParte(int codParte) { return this.Consultar<FiliacaoDataTable>(0, codParte); }
    }

    public class ParteTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Fisica_Juridica is aliased to the casing of the declared Fisica_juridica column,
                // which the typed property reads.
                return new[] { @"SELECT Cod_parte, Nome_parte, Fisica_Juridica AS Fisica_juridica, Cpf_cgc, Rg_ie, Data_Nascimento, Sexo, Filiacao, E_Mail
                    FROM Parte WHERE Cod_parte = @Cod_parte" };
            }
        }

        public ParteDataTable GetParteByCodigo(int codParte) { return this.Consultar<ParteDataTable>(0, codParte); }
    }

    public class PartesDoProcessoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// The trailing space lets each query append its own AND or ORDER BY. The inner join drops
        /// links whose Cod_parte has no Parte row.
        /// </summary>
        private const string Select = @"SELECT pp.Protocolo, pp.Seq_parte, pp.Cod_parte, pp.Cod_tipo_parte, p.Nome_parte, p.Cpf_cgc, p.Fisica_Juridica
            FROM Processo_Parte pp INNER JOIN Parte p ON p.Cod_parte = pp.Cod_parte WHERE pp.Protocolo = @Protocolo ";

        protected override string[] Consultas
        {
            get { return new[] { Select + "AND pp.Cod_tipo_parte = @Cod_tipo_parte ORDER BY pp.Seq_parte", Select + "ORDER BY pp.Seq_parte" }; }
        }

        public PartesDoProcessoDataTable GetPartesProcessoByCodTipo(int protocolo, short codTipoParte) { return this.Consultar<PartesDoProcessoDataTable>(0, protocolo, codTipoParte); }

        public PartesDoProcessoDataTable GetPartesProcessoByProtocolo(int protocolo) { return this.Consultar<PartesDoProcessoDataTable>(1, protocolo); }
    }
}
