/*
 * Holds lawyer registration data in memory as a typed table whose sixteen columns are all strings,
 * with a row class that exposes one property per column. A caller builds a row with
 * NewAdvogadoOABRow, sets its properties, then adds it with AddAdvogadoOABRow. Nothing here reads
 * from or writes to a database.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Dados do advogado lidos do cadastro nacional da OAB (só em memória).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetOAB : DataSet
    {
        public DataSetOAB()
        {
            this.DataSetName = "DataSetOAB";
        }

        /// <summary>
        /// The DataSetOAB constructor does not add this table to the set, so an instance is created
        /// and used on its own.
        /// </summary>
        public class AdvogadoOABDataTable : ApoloDataTable<AdvogadoOABRow>
        {
            public AdvogadoOABDataTable() : base("AdvogadoOAB", "NumeroSeguranca", typeof(string), "Uf", typeof(string), "Organizacao", typeof(string), "Nome", typeof(string),
                "NomePai", typeof(string), "NomeMae", typeof(string), "Inscricao", typeof(string), "Cpf", typeof(string), "TipoInscricao", typeof(string),
                "Situacao", typeof(string), "Logradouro", typeof(string), "Bairro", typeof(string), "Cidade", typeof(string), "Cep", typeof(string),
                "DDD", typeof(string), "Telefone", typeof(string)) { }
            /// <summary>
            /// NewRow builds a row with this table's schema but leaves it detached; it joins Rows
            /// only once it is passed to AddAdvogadoOABRow.
            /// </summary>
            public AdvogadoOABRow NewAdvogadoOABRow() { return (AdvogadoOABRow)this.NewRow(); }
            public void AddAdvogadoOABRow(AdvogadoOABRow row) { this.Rows.Add(row); }
        }

        public class AdvogadoOABRow : ApoloDataRow
        {
            /// <summary>
            /// The internal constructor keeps code outside the assembly from creating rows
            /// directly, so rows come from the table.
            /// </summary>
            internal AdvogadoOABRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each getter reads through Campo with the column name and each setter writes through
            /// the DataRow string indexer, which throws ArgumentException if the name does not
            /// exactly match a declared column.
            /// </summary>
            public string NumeroSeguranca { get { return Campo<string>("NumeroSeguranca"); } set { this["NumeroSeguranca"] = value; } }
            public string Uf { get { return Campo<string>("Uf"); } set { this["Uf"] = value; } }
            public string Organizacao { get { return Campo<string>("Organizacao"); } set { this["Organizacao"] = value; } }
            public string Nome { get { return Campo<string>("Nome"); } set { this["Nome"] = value; } }
            public string NomePai { get { return Campo<string>("NomePai"); } set { this["NomePai"] = value; } }
            public string NomeMae { get { return Campo<string>("NomeMae"); } set { this["NomeMae"] = value; } }
            public string Inscricao { get { return Campo<string>("Inscricao"); } set { this["Inscricao"] = value; } }
            public string Cpf { get { return Campo<string>("Cpf"); } set { this["Cpf"] = value; } }
            public string TipoInscricao { get { return Campo<string>("TipoInscricao"); } set { this["TipoInscricao"] = value; } }
            public string Situacao { get { return Campo<string>("Situacao"); } set { this["Situacao"] = value; } }
            public string Logradouro { get { return Campo<string>("Logradouro"); } set { this["Logradouro"] = value; } }
            public string Bairro { get { return Campo<string>("Bairro"); } set { this["Bairro"] = value; } }
            public string Cidade { get { return Campo<string>("Cidade"); } set { this["Cidade"] = value; } }
            public string Cep { get { return Campo<string>("Cep"); } set { this["Cep"] = value; } }
            public string DDD { get { return Campo<string>("DDD"); } set { this["DDD"] = value; } }
            public string Telefone { get { return Campo<string>("Telefone"); } set { this["Telefone"] = value; } }
        }
    }
}
