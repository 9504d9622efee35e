/*
 * Provides lookup tables of default values, such as cities by state, states, marital statuses,
 * countries, judges and the comarca parameters, with one adapter per table that fills it. None of
 * these adapters overrides ConexaoPadrao, so they use the connection the base class supplies. Each
 * adapter keeps its SQL in Consultas and exposes a method that runs the statement at index 0 with
 * the given filter values. Only HastaPublicaTipoBem is created inside the DataSet itself; the
 * other tables are separate classes that callers get from their adapters. HastaPublicaTipoBem and
 * Parametros declare typed columns and row classes, so callers can read fields as int or string.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Tabelas de valores padrão (cidades, estados, países, juízes, tipos de bem da hasta...).
    /// Tabelas sem colunas declaradas recebem as colunas da consulta.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetPadroes : DataSet
    {
        public DataSetPadroes()
        {
            this.DataSetName = "DataSetPadroes";
            // Adding the table here is what makes the HastaPublicaTipoBem property work: that
            // getter looks the table up by name and casts it, so without this line it would return
            // null.
            this.Tables.Add(new HastaPublicaTipoBemDataTable());
        }

        public HastaPublicaTipoBemDataTable HastaPublicaTipoBem { get { return (HastaPublicaTipoBemDataTable)this.Tables["HastaPublicaTipoBem"]; } }

        #region Tabelas

        public class CIDADEDataTable : ApoloDataTable<DataRow> { public CIDADEDataTable() : base("CIDADE") { } }

        public class CorreicaoxLegendaDataTable : ApoloDataTable<DataRow> { public CorreicaoxLegendaDataTable() : base("CorreicaoxLegenda") { } }

        public class EscaninhoDataTable : ApoloDataTable<DataRow> { public EscaninhoDataTable() : base("Escaninho") { } }

        public class EstadoDataTable : ApoloDataTable<DataRow> { public EstadoDataTable() : base("Estado") { } }

        public class Estado_CivilDataTable : ApoloDataTable<DataRow> { public Estado_CivilDataTable() : base("Estado_Civil") { } }

        public class ExpedicaoFormularioDataTable : ApoloDataTable<DataRow> { public ExpedicaoFormularioDataTable() : base("ExpedicaoFormulario") { } }

        public class FormulariosDataTable : ApoloDataTable<DataRow> { public FormulariosDataTable() : base("Formularios") { } }

        public class HastaPublicaTipoBemDataTable : ApoloDataTable<HastaPublicaTipoBemRow>
        {
            /// <summary>
            /// Columns are given as name and type pairs: IDTipoBem as int and DescricaoTipoBem as
            /// string, which match the properties on HastaPublicaTipoBemRow.
            /// </summary>
            public HastaPublicaTipoBemDataTable() : base("HastaPublicaTipoBem", "IDTipoBem", typeof(int), "DescricaoTipoBem", typeof(string)) { }
        }

        public class JuizDataTable : ApoloDataTable<DataRow> { public JuizDataTable() : base("Juiz") { } }

        public class PadraoUsuarioDataTable : ApoloDataTable<DataRow> { public PadraoUsuarioDataTable() : base("PadraoUsuario") { } }

        public class PaisDataTable : ApoloDataTable<DataRow> { public PaisDataTable() : base("Pais") { } }

        public class PalavraChaveDispositivoDataTable : ApoloDataTable<DataRow> { public PalavraChaveDispositivoDataTable() : base("PalavraChaveDispositivo") { } }

        public class ParametrosDataTable : ApoloDataTable<ParametrosRow>
        {
            /// <summary>
            /// Declares Comarca, Cod_comarca and Cidade; the column accessors below and
            /// ParametrosRow look them up by these same names, so renaming one here means renaming
            /// it in both places.
            /// </summary>
            public ParametrosDataTable() : base("Parametros", "Comarca", typeof(string), "Cod_comarca", typeof(int), "Cidade", typeof(string)) { }
            public DataColumn ComarcaColumn { get { return this.Columns["Comarca"]; } }
            public DataColumn Cod_comarcaColumn { get { return this.Columns["Cod_comarca"]; } }
        }

        public class TipoUsuarioDataTable : ApoloDataTable<DataRow> { public TipoUsuarioDataTable() : base("TipoUsuario") { } }

        public class ZonaTerritorialBairroDataTable : ApoloDataTable<DataRow> { public ZonaTerritorialBairroDataTable() : base("ZonaTerritorialBairro") { } }

        #endregion

        #region Linhas

        public class HastaPublicaTipoBemRow : ApoloDataRow
        {
            internal HastaPublicaTipoBemRow(DataRowBuilder rb) : base(rb) { }
            public int IDTipoBem { get { return Campo<int>("IDTipoBem"); } set { this["IDTipoBem"] = value; } }
            public string DescricaoTipoBem { get { return Campo<string>("DescricaoTipoBem"); } set { this["DescricaoTipoBem"] = value; } }
        }

        public class ParametrosRow : ApoloDataRow
        {
            internal ParametrosRow(DataRowBuilder rb) : base(rb) { }
            public string Comarca { get { return Campo<string>("Comarca"); } set { this["Comarca"] = value; } }
            /// <summary>
            /// Read as int, in line with the int type declared for Cod_comarca in
            /// ParametrosDataTable.
            /// </summary>
            public int Cod_comarca { get { return Campo<int>("Cod_comarca"); } set { this["Cod_comarca"] = value; } }
            public string Cidade { get { return Campo<string>("Cidade"); } set { this["Cidade"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetPadroesTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetPadroes;

    public class CIDADETableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Returns only the cities of the given UF, sorted by name; the Capital column is returned
        /// with each one.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT IdCidade, CidadeNome, UF, Capital FROM Cidade WHERE UF = @UF ORDER BY CidadeNome" }; } }

        public CIDADEDataTable GetCidadesByEstado(string uf) { return this.Consultar<CIDADEDataTable>(0, uf); }
    }

    public class CorreicaoxLegendaTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Reads every legend with no filter, ordered by code; the adapter of the same name in
        /// DataSetReport counts processes per legend instead.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT Cod_Tipo_Legenda, Tipo_Legenda, Tipo_Providencia FROM CorreicaoxLegenda ORDER BY Cod_Tipo_Legenda" }; } }

        public CorreicaoxLegendaDataTable Get() { return this.Consultar<CorreicaoxLegendaDataTable>(0); }
    }

    public class EscaninhoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The join keeps only escaninhos that hold at least one process of the given
                // lotação. DISTINCT collapses the repeats that arise when several processes share
                // one escaninho. Results are ordered by Ordem, then by name.
                return new[] { @"SELECT DISTINCT e.Cod_escaninho, e.Escaninho, e.Ordem FROM Escaninho e
                    INNER JOIN Processo p ON p.Cod_escaninho = e.Cod_escaninho WHERE p.Cod_lotacao = @Cod_lotacao ORDER BY e.Ordem, e.Escaninho" };
            }
        }

        public EscaninhoDataTable GetEscaninho(string codLotacao) { return this.Consultar<EscaninhoDataTable>(0, codLotacao); }
    }

    public class EstadoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Uf, Estado FROM Estado ORDER BY Estado" }; } }

        public EstadoDataTable GetEstados() { return this.Consultar<EstadoDataTable>(0); }
    }

    public class Estado_CivilTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Cod_estado_civil, Estado_civil FROM Estado_Civil ORDER BY Estado_civil" }; } }

        public Estado_CivilDataTable GetEstadoCivil() { return this.Consultar<Estado_CivilDataTable>(0); }
    }

    public class FormulariosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get { return new[] { "SELECT IDFormulario, Formulario, Complemento, Formulario_access, Cod_formulario, Cod_tipo_feito, Tipo_form, Cod_tipo_andamento, descricao FROM Formularios" }; }
        }
    }

    public class JuizTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Cod_juiz, Nome_juiz, cargo, matricula, Cpf, Tipo_juiz FROM Juiz ORDER BY Nome_juiz" }; } }

        public JuizDataTable GetJuiz() { return this.Consultar<JuizDataTable>(0); }
    }

    public class PadraoUsuarioTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// SELECT * takes whatever columns PadraoUsuario has at run time, and the table class
        /// declares none, so the result's shape follows the database.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT * FROM PadraoUsuario" }; } }

        public PadraoUsuarioDataTable GetPadraoUsuario() { return this.Consultar<PadraoUsuarioDataTable>(0); }
    }

    public class PaisTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Cod_pais, pais, Nacionalidade FROM Pais ORDER BY pais" }; } }

        public PaisDataTable GetPais() { return this.Consultar<PaisDataTable>(0); }
    }

    public class PalavraChaveDispositivoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // Keywords are kept per lotação: only rows whose CodigoLotacao equals the argument are
            // returned, sorted alphabetically.
            get { return new[] { "SELECT IDPalavraChaveDispositivo, CodigoLotacao, PalavraChave FROM PalavraChaveDispositivo WHERE CodigoLotacao = @CodigoLotacao ORDER BY PalavraChave" }; }
        }

        public PalavraChaveDispositivoDataTable GetPalavraChaveDispositivo(string codLotacao) { return this.Consultar<PalavraChaveDispositivoDataTable>(0, codLotacao); }
    }

    public class ParametrosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Comarca, Cod_comarca, Cidade, Uf FROM Parametros" }; } }

        /// <summary>
        /// The statement has no WHERE clause, so every row of Parametros is returned.
        /// </summary>
        public ParametrosDataTable GetComarca() { return this.Consultar<ParametrosDataTable>(0); }
    }

    public class TipoUsuarioTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The aliases rename the columns to codigo and descricao in the result. LIKE with
                // % on both sides matches the words anywhere in Tipo_Entidade, so any entity type
                // containing LEILOEIRO or ARREMATANTE is listed.
                return new[] { @"SELECT Cod_Tipo_Entidade codigo, Tipo_Entidade descricao FROM Tipo_de_Entidade
                    WHERE Tipo_Entidade LIKE '%LEILOEIRO%' OR Tipo_Entidade LIKE '%ARREMATANTE%' ORDER BY Tipo_Entidade" };
            }
        }

        public TipoUsuarioDataTable GetTipoLeiloeiroArrematante() { return this.Consultar<TipoUsuarioDataTable>(0); }
    }

    public class ZonaTerritorialBairroTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Selects the zone links of one bairro; a bairro linked to several zones yields one row
        /// per link.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT IDZonaTerritorialBairro, IDZona, IDBairro FROM ZonaTerritorialBairro WHERE IDBairro = @IDBairro" }; } }

        public ZonaTerritorialBairroDataTable GetPorBairro(int idBairro) { return this.Consultar<ZonaTerritorialBairroDataTable>(0, idBairro); }
    }
}
