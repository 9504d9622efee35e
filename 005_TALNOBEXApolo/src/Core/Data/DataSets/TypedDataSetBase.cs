/*
 * Shared bases for typed tables, typed rows and table adapters that run T-SQL over one
 * SqlConnection. A table is built from (name, type) pairs and creates rows of its row type through
 * a builder constructor. An adapter keeps one cached command per query text and binds values by
 * the order of the @names in that text. Consultar fills a new table, while Escalar and Executar
 * open the connection only if it is closed and close only what they opened. Update builds an
 * adapter on demand from the insert, update and delete texts, mapping @X to the current value and
 * @Original_X to the original value.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Base das DataTables tipadas: cria as colunas declaradas e as linhas do tipo TRow.
    /// As colunas são dadas aos pares (nome, tipo); a primeira marcada com "*" é a chave gerada
    /// pelo banco (identity), numerada negativamente até a gravação.
    /// </summary>
    [Serializable]
    public abstract class ApoloDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected ApoloDataTable(string nome, params object[] colunas)
        {
            this.TableName = nome;
            // The arguments are read in pairs, as a name and then a Type. For example, ("T",
            // "*ID", typeof(int), "Nome", typeof(string)) gives ID as an auto-increment key and
            // Nome as a string.
            for (int i = 0; i < colunas.Length; i += 2)
            {
                var coluna = (string)colunas[i];
                var identity = coluna.StartsWith("*");
                var dc = this.Columns.Add(coluna.TrimStart('*'), (Type)colunas[i + 1]);
                if (identity)
                {
                    dc.AutoIncrement = true;
                    // Seed and step are -1, so new rows get -1, -2 and so on, which stay apart
                    // from the database's positive identity values until they are saved.
                    dc.AutoIncrementSeed = -1;
                    dc.AutoIncrementStep = -1;
                    // PrimaryKey is replaced on each marked column, so if several names carry "*",
                    // the last one is the key.
                    this.PrimaryKey = new[] { dc };
                }
            }
        }

        public int Count { get { return this.Rows.Count; } }

        public TRow this[int index] { get { return (TRow)this.Rows[index]; } }

        protected override Type GetRowType() { return typeof(TRow); }

        /// <summary>
        /// DataTable.Clone and Copy use this method, so every derived table needs a public
        /// parameterless constructor.
        /// </summary>
        protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(this.GetType()); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Non-public binding is included because the row classes have internal
            // (DataRowBuilder) constructors. TRow must declare exactly that constructor.
            return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }
    }

    /// <summary>
    /// Base das linhas tipadas: leitura de uma coluna com o erro de tipo do DataSet tipado.
    /// </summary>
    public abstract class ApoloDataRow : DataRow
    {
        protected ApoloDataRow(DataRowBuilder rb) : base(rb) { }

        protected T Campo<T>(string coluna)
        {
            try
            {
                // Casting DBNull to int or string throws InvalidCastException, which is rethrown
                // as StrongTypingException with the column and table names.
                return (T)this[coluna];
            }
            catch (InvalidCastException e)
            {
                throw new StrongTypingException("The value for column '" + coluna + "' in table '" + this.Table.TableName + "' is DBNull.", e);
            }
        }
    }

    /// <summary>
    /// Evento de alteração de uma linha tipada.
    /// </summary>
    public class ApoloRowChangeEvent<TRow> : EventArgs where TRow : DataRow
    {
        public ApoloRowChangeEvent(TRow row, DataRowAction action) { this.Row = row; this.Action = action; }

        public TRow Row { get; private set; }

        public DataRowAction Action { get; private set; }
    }

    /// <summary>
    /// Base dos TableAdapters: uma conexão e uma transação para todos os comandos.
    /// Cada consulta é o texto T-SQL em <see cref="Consultas"/>; os valores vão como parâmetros,
    /// na ordem em que os @nomes aparecem no texto. A gravação (Update) usa os comandos
    /// InsertSql/UpdateSql/DeleteSql, em que @Coluna é o valor atual e @Original_Coluna o original.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public abstract class ApoloTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// The connection is created lazily by the Connection getter and shared by every cached
        /// command and write command.
        /// </summary>
        private SqlConnection _connection;

        private SqlTransaction _transaction;

        private SqlCommand[] _commandCollection;

        private bool _clearBeforeFill = true;

        protected abstract string[] Consultas { get; }

        protected virtual string InsertSql { get { return null; } }

        protected virtual string UpdateSql { get { return null; } }

        protected virtual string DeleteSql { get { return null; } }

        /// <summary>Conexão usada quando o chamador não informa outra.</summary>
        protected virtual Func<string> ConexaoPadrao { get { return ApoloApp.GetConnection; } }

        public SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    // When ConexaoPadrao is null, the connection starts with an empty connection
                    // string.
                    this._connection = new SqlConnection(this.ConexaoPadrao != null ? this.ConexaoPadrao() : string.Empty);
                }
                return this._connection;
            }
            set
            {
                // The field is assigned before CommandCollection is read, so commands built lazily
                // here already take the new connection.
                this._connection = value;
                foreach (var cmd in this.CommandCollection)
                {
                    cmd.Connection = value;
                }
            }
        }

        public SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                // The field is set first, so the lazy build of CommandCollection passes this
                // transaction to each new command.
                this._transaction = value;
                foreach (var cmd in this.CommandCollection)
                {
                    cmd.Transaction = value;
                }
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        protected SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                {
                    // Consultas is read once, on first access. Later changes to its text do not
                    // reach the cached commands.
                    this._commandCollection = this.Consultas.Select(sql => new SqlCommand(sql, this.Connection, this._transaction)).ToArray();
                }
                return this._commandCollection;
            }
        }

        private static string[] Parametros(string sql)
        {
            // This finds @word tokens that are not preceded by @ or a word character, which skips
            // @@ROWCOUNT. Repeats are merged case-insensitively, keeping the first one. For
            // example, "@X … @x … @Y" gives ["@X", "@Y"].
            return Regex.Matches(sql, @"(?<![@\w])@\w+").Cast<Match>().Select(m => m.Value).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>
        /// Valor opcional: quando nulo vai como NULL do tipo T (e não como texto).
        /// </summary>
        protected static object Tipado<T>(T? valor) where T : struct
        {
            // A null value returns typeof(T) as a marker. Preparar turns it into DBNull with a
            // DbType, so Tipado<int>(null) is sent as a NULL Int32.
            return valor.HasValue ? (object)valor.Value : typeof(T);
        }

        private SqlCommand Preparar(int consulta, object[] valores)
        {
            var cmd = this.CommandCollection[consulta];
            var nomes = Parametros(cmd.CommandText);
            // The command is reused across calls, so the earlier parameters are cleared first.
            cmd.Parameters.Clear();
            for (int i = 0; i < nomes.Length; i++)
            {
                // Values are matched by position, not by name. A name with no value gets DBNull,
                // and extra values are ignored.
                var valor = i < valores.Length ? valores[i] : null;
                var tipo = valor as Type;
                var p = cmd.Parameters.AddWithValue(nomes[i], tipo == null ? valor ?? DBNull.Value : DBNull.Value);
                if (tipo != null)
                {
                    p.DbType = TipoDb(tipo);
                }
            }
            return cmd;
        }

        protected T Consultar<T>(int consulta, params object[] valores) where T : DataTable, new()
        {
            var tabela = new T();
            using (var adapter = new SqlDataAdapter(this.Preparar(consulta, valores)))
            {
                // Fill opens and closes the connection itself when it is closed, so Consultar does
                // not call Abrir.
                adapter.Fill(tabela);
            }
            return tabela;
        }

        protected object Escalar(int consulta, params object[] valores)
        {
            var cmd = this.Preparar(consulta, valores);
            var abriu = this.Abrir(cmd);
            try
            {
                var valor = cmd.ExecuteScalar();
                // DBNull becomes null. A query that returns no rows also yields null from
                // ExecuteScalar.
                return valor == DBNull.Value ? null : valor;
            }
            finally
            {
                if (abriu) cmd.Connection.Close();
            }
        }

        protected int Executar(int consulta, params object[] valores)
        {
            var cmd = this.Preparar(consulta, valores);
            var abriu = this.Abrir(cmd);
            try
            {
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                if (abriu) cmd.Connection.Close();
            }
        }

        private bool Abrir(SqlCommand cmd)
        {
            // An already open connection, for example one inside a transaction, is left open for
            // the caller.
            if ((cmd.Connection.State & ConnectionState.Open) == ConnectionState.Open) return false;
            cmd.Connection.Open();
            return true;
        }

        private static DbType TipoDb(Type tipo)
        {
            // Apart from byte[], the DbType is the one named like the TypeCode, so int maps to
            // Int32. A type whose TypeCode has no DbType of the same name, such as Object, makes
            // Enum.Parse throw.
            return tipo == typeof(byte[]) ? DbType.Binary : (DbType)Enum.Parse(typeof(DbType), Type.GetTypeCode(tipo).ToString());
        }

        private SqlCommand Gravacao(string sql, DataTable tabela)
        {
            // A null text means the adapter gets no command of that kind.
            if (sql == null) return null;
            var cmd = new SqlCommand(sql, this.Connection, this._transaction);
            foreach (var nome in Parametros(sql))
            {
                var original = nome.StartsWith("@Original_", StringComparison.OrdinalIgnoreCase);
                // The prefix is removed to get the column, so "@Original_ID" maps to ID (10
                // characters are dropped) and "@Nome" maps to Nome.
                var p = cmd.Parameters.Add(new SqlParameter { ParameterName = nome, SourceColumn = nome.Substring(original ? 10 : 1) });
                p.SourceVersion = original ? DataRowVersion.Original : DataRowVersion.Current;
                // A DbType is set only when the table has the column. A parameter with no matching
                // column keeps the default type.
                if (tabela.Columns.Contains(p.SourceColumn))
                {
                    p.DbType = TipoDb(tabela.Columns[p.SourceColumn].DataType);
                }
            }
            return cmd;
        }

        private SqlDataAdapter Gravador(DataTable tabela)
        {
            return new SqlDataAdapter
            {
                InsertCommand = this.Gravacao(this.InsertSql, tabela),
                UpdateCommand = this.Gravacao(this.UpdateSql, tabela),
                DeleteCommand = this.Gravacao(this.DeleteSql, tabela)
            };
        }

        public virtual int Update(DataTable dataTable)
        {
            using (var adapter = this.Gravador(dataTable))
            {
                return adapter.Update(dataTable);
            }
        }

        public virtual int Update(params DataRow[] dataRows)
        {
            // An empty call returns 0 without building an adapter. Otherwise the first row's table
            // supplies the column types for all rows.
            if (dataRows.Length == 0) return 0;
            using (var adapter = this.Gravador(dataRows[0].Table))
            {
                return adapter.Update(dataRows);
            }
        }
    }
}
