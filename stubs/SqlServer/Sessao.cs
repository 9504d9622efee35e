// Stand-in for SQL Server: one session — runs T-SQL batches, RPCs and transactions on a PostgreSQL connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn
{
    public class Sessao : IDisposable
    {
        enum Fluxo { Normal, Break, Continue, Return }

        class ErroSql : Exception { public int Numero; public ErroSql(int n, string m) : base(m) { Numero = n; } }

        class Cursor { public string Sql; public List<object[]> Linhas; public int Pos; }

        readonly NpgsqlConnection pg;
        public string Banco;
        Dictionary<string, Valor> vars = new Dictionary<string, Valor>();
        public HashSet<string> TabelasVariaveis = new HashSet<string>();
        readonly Dictionary<string, Cursor> cursores = new Dictionary<string, Cursor>();
        Resposta r;
        bool emRpc, semContagem, emTransacao;
        long descritor;
        object identidade;
        long contagem;
        int fetchStatus = -1;
        public int LimiteLinhas;
        public QuerySpecification ConsultaPrincipal;
        HashSet<TSqlFragment> projecoes = new HashSet<TSqlFragment>();
        readonly Dictionary<string, string> nomesDaConsulta = new Dictionary<string, string>();

        static Dictionary<string, string> nomesOriginais;
        static readonly Dictionary<uint, (string nome, Dictionary<int, string> dominios)> tabelas = new Dictionary<uint, (string, Dictionary<int, string>)>();
        static readonly Dictionary<string, string> identidades = new Dictionary<string, string>();
        static readonly Dictionary<string, (bool conjunto, string retorno)> funcoes = new Dictionary<string, (bool, string)>();
        static readonly object trava = new object();

        public Sessao(string banco)
        {
            pg = new NpgsqlConnection(Programa.PgConexao);
            pg.Open();
            Usar(banco);
            lock (trava)
            {
                if (nomesOriginais == null || nomesOriginais.Count == 0)
                {
                    var nomes = new Dictionary<string, string>();
                    try
                    {
                        foreach (var l in Consultar("SELECT nome FROM public._nomes"))
                        {
                            string n = (string)l[0]; int k = n.IndexOf('.');
                            nomes[n.Substring(0, k + 1) + Tradutor.Nome(n.Substring(k + 1)).Trim('"')] = n.Substring(k + 1);
                        }
                    }
                    catch { }
                    nomesOriginais = nomes;
                }
            }
        }

        void Usar(string banco)
        {
            Banco = banco;
            string esq = Tradutor.Esquema(banco);
            Comando("SET search_path TO " + (esq != "dbo" ? esq + ", " : "") + "dbo, public; SET DateStyle TO 'ISO, MDY'");
        }

        public void Dispose() { try { pg.Dispose(); } catch { } }

        NpgsqlCommand atual;
        volatile bool cancelado;

        /// <summary>ATTENTION from the client: stop the running query and the rest of the batch.</summary>
        public void Cancelar() { cancelado = true; try { atual?.Cancel(); } catch { } }
        public void Cancelado(bool v) { cancelado = v; }

        List<object[]> Consultar(string sql)
        {
            var l = new List<object[]>();
            using var cmd = new NpgsqlCommand(sql, pg);
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) { var v = new object[rd.FieldCount]; rd.GetValues(v); l.Add(v); }
            return l;
        }

        void Comando(string sql) { using var cmd = new NpgsqlCommand(sql, pg); cmd.ExecuteNonQuery(); }

        /// <summary>A pooled connection is being reused: drop what the last user left.</summary>
        public void Reiniciar()
        {
            if (emTransacao) { Comando("ROLLBACK"); emTransacao = false; }
            Comando("DISCARD TEMP");
            vars.Clear(); cursores.Clear(); TabelasVariaveis.Clear(); semContagem = false; LimiteLinhas = 0;
            Usar(Banco);
        }

        #region transacoes
        byte[] Descritor() => BitConverter.GetBytes(descritor);

        public void Iniciar(Resposta resp)
        {
            // A BEGIN TRANSACTION while a transaction is already open starts nothing new here and
            // keeps the same descriptor, unlike SQL Server, which nests it and raises @@TRANCOUNT
            // by one.
            if (!emTransacao) { Comando("BEGIN ISOLATION LEVEL READ COMMITTED"); emTransacao = true; descritor++; }
            resp.EnvChangeBytes(8, Descritor(), new byte[0]);
        }

        public void Confirmar(Resposta resp)
        {
            // One COMMIT here ends the whole transaction, while in SQL Server a COMMIT inside
            // nested transactions only lowers @@TRANCOUNT and commits when the count reaches zero.
            if (emTransacao) { Comando("COMMIT"); emTransacao = false; }
            resp.EnvChangeBytes(9, new byte[0], Descritor());
        }

        public void Desfazer(Resposta resp)
        {
            if (emTransacao) { Comando("ROLLBACK"); emTransacao = false; }
            resp.EnvChangeBytes(10, new byte[0], Descritor());
        }
        #endregion

        #region entrada
        public void Batch(string sql, Resposta resp)
        {
            Programa.Log("batch: " + sql);
            r = resp; emRpc = false;
            vars = new Dictionary<string, Valor>();
            Rodar(sql);
            r.Done(0xFD, r.TemErro ? 2 : 0, 0, 0);
        }

        public void Rpc(byte[] m, int p, Resposta resp)
        {
            r = resp; emRpc = true;
            vars = new Dictionary<string, Valor>();
            int n = BitConverter.ToUInt16(m, p); p += 2;
            string proc = null; int id = 0;
            if (n == 0xFFFF) { id = BitConverter.ToUInt16(m, p); p += 2; }
            else { proc = Encoding.Unicode.GetString(m, p, n * 2); p += n * 2; }
            p += 2;
            var parametros = new List<(string nome, bool saida, Valor v)>();
            while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
            {
                var v = Tds.LerParametro(m, ref p, out var nome, out var saida);
                parametros.Add((nome, saida, v));
            }
            Programa.Log("rpc " + (proc ?? id.ToString()) + ": " + string.Join(", ", parametros.Select(x => x.nome + "=" + Tds.Texto(x.v.V ?? "NULL"))));
            try
            {
                if (id == 10 || (proc != null && proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase)))
                {
                    foreach (var x in parametros.Skip(2)) vars[x.nome.ToLowerInvariant()] = x.v;
                    DeclararTipos(parametros.Count > 1 ? parametros[1].v.V as string : null);
                    Rodar((string)parametros[0].v.V);
                }
                else if (proc != null)
                {
                    var args = parametros.Select(x => (x.nome, x.v)).ToList();
                    ChamarProcedimento(proc, args, null);
                }
                else throw new ErroSql(2812, "Procedimento de sistema " + id + " nao suportado.");
            }
            catch (Exception e) { Falha(e); }
            ushort ordem = 0;
            foreach (var x in parametros)
            {
                if (!x.saida) { ordem++; continue; }
                var v = vars.TryGetValue(x.nome.ToLowerInvariant(), out var vv) ? vv : x.v;
                var col = new Coluna { Tipo = Tds.DoSql(x.v.TipoSql), Max = true, Escala = 4 };
                r.B.WriteByte(0xAC); r.U16(ordem++); Resposta.BVarChar(r.B, x.nome); r.B.WriteByte(1); r.I32(0); r.U16(1);
                Tds.TipoInfo(r.B, col); Tds.Escrever(r.B, col, v.V);
            }
            // The return status sent is 0, or -6 after an error, never the value the procedure
            // returned, which is what SQL Server sends in this token.
            r.B.WriteByte(0x79); r.I32(r.TemErro ? -6 : 0);
            r.Done(0xFE, r.TemErro ? 2 : 0, 0, 0);
        }

        void DeclararTipos(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return;
            foreach (var parte in decl.Split(','))
            {
                var pr = parte.Trim().Split(new[] { ' ', '(' }, StringSplitOptions.RemoveEmptyEntries);
                if (pr.Length >= 2 && vars.TryGetValue(pr[0].ToLowerInvariant(), out var v)) v.TipoSql = pr[1].ToLowerInvariant();
            }
        }
        #endregion

        void Falha(Exception e)
        {
            int numero = 50000; string msg = e.Message;
            if (e is ErroSql es) numero = es.Numero;
            else if (e is PostgresException pe)
            {
                msg = pe.MessageText + (pe.Detail != null ? " (" + pe.Detail + ")" : "");
                numero = pe.SqlState switch { "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42883" => 195, "22P02" => 245, "22001" => 8152, "42601" => 102, _ => 50000 };
            }
            Programa.Log("ERRO " + numero + ": " + msg);
            r.Erro(numero, msg);
        }

        /// <summary>Parses and runs a T-SQL text; an error stops the rest of it.</summary>
        void Rodar(string sql)
        {
            var parser = new TSql160Parser(true);
            var script = parser.Parse(new StringReader(sql), out var erros) as TSqlScript;
            if (erros.Count > 0) { r.Erro(102, erros[0].Message + " (line " + erros[0].Line + ")."); return; }
            try
            {
                // All batches of one script share the same variables here, unlike SQL Server,
                // where a variable declared before GO does not exist in the next batch.
                foreach (var b in script.Batches)
                    foreach (var st in b.Statements)
                        if (Executar(st) == Fluxo.Return) return;
            }
            catch (Exception e) { Falha(e); }
            finally
            {
                foreach (var t in TabelasVariaveis.ToList()) try { Comando("DROP TABLE IF EXISTS " + Tradutor.Nome(t)); } catch { }
                TabelasVariaveis.Clear();
            }
        }

        #region variaveis
        public string Literal(string nome)
        {
            string n = nome.ToLowerInvariant();
            switch (n)
            {
                case "@@identity": return identidade == null ? "CAST(NULL AS numeric)" : Convert.ToString(identidade, CultureInfo.InvariantCulture);
                case "@@rowcount": return contagem.ToString();
                case "@@fetch_status": return fetchStatus.ToString();
                // @@TRANCOUNT is only ever 0 or 1 in this stub because transactions do not nest,
                // while SQL Server counts each nested BEGIN TRANSACTION.
                case "@@trancount": return emTransacao ? "1" : "0";
                // @@ERROR is always 0 here, unlike SQL Server, which gives the number of the error
                // raised by the last statement.
                case "@@error": return "0";
                // @@SPID is the same fixed value for every session, while SQL Server gives each
                // session its own id.
                case "@@spid": return "55";
                case "@@version": return "'Microsoft SQL Server 2008 R2 (stand-in on PostgreSQL)'";
                case "@@servername": return "'APOLO'";
                case "@@language": return "'us_english'";
                // @@DATEFIRST stays 7 even after SET DATEFIRST, which this stub does not apply,
                // whereas SQL Server reports the value set.
                case "@@datefirst": return "7";
            }
            if (!vars.TryGetValue(n, out var v)) throw new ErroSql(137, "Must declare the scalar variable \"" + nome + "\".");
            return LiteralDe(v);
        }

        public static string LiteralDe(Valor v)
        {
            var inv = CultureInfo.InvariantCulture;
            switch (v.V)
            {
                case null:
                    string t = Tds.DoSql(v.TipoSql) switch
                    {
                        Tipo.Int1 or Tipo.Int2 or Tipo.Int4 or Tipo.Bit => "integer", Tipo.Int8 => "bigint", Tipo.Decimal or Tipo.Money => "numeric", Tipo.Float4 or Tipo.Float8 => "double precision",
                        Tipo.DateTime => "timestamp", Tipo.Guid => "uuid", Tipo.VarBinary => "bytea", _ => v.TipoSql == "sql_variant" ? null : "text"
                    };
                    return t == null ? "NULL" : "CAST(NULL AS " + t + ")";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "1" : "0";
                case short sh: return "CAST(" + sh.ToString(inv) + " AS smallint)";
                case byte[] bs: return "'\\x" + Convert.ToHexString(bs) + "'::bytea";
                case DateTime d: return "CAST('" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv) + "' AS timestamp)";
                case DateOnly d: return "CAST('" + d.ToString("yyyy-MM-dd", inv) + "' AS timestamp)";
                case TimeSpan ts: return "CAST('" + ts.ToString("c", inv) + "' AS time)";
                case Guid g: return "CAST('" + g + "' AS uuid)";
                case double or float: return "CAST('" + Convert.ToString(v.V, inv) + "' AS double precision)";
                case decimal m: return m < 0 ? "(" + m.ToString(inv) + ")" : m.ToString(inv) + (m == Math.Truncate(m) && m.ToString(inv).IndexOf('.') < 0 ? ".0" : "");
                default:
                    var x = Convert.ToString(v.V, inv);
                    return x.StartsWith("-") ? "(" + x + ")" : x;
            }
        }

        public bool VariavelTexto(string nome) => vars.TryGetValue(nome.ToLowerInvariant(), out var v) && v.Texto;

        public bool VariavelData(string nome) => vars.TryGetValue(nome.ToLowerInvariant(), out var v) && Tds.DoSql(v.TipoSql) == Tipo.DateTime;

        public bool ProjecaoBit(TSqlFragment no) => projecoes.Contains(no);

        object Avaliar(ScalarExpression e, string tipoPg = null)
        {
            var tr = new Tradutor(this, e);
            string x = tr.Tr(e);
            // T-SQL reads an empty string as the datetime 1900-01-01
            if (x == "''" && tipoPg != null && tipoPg.StartsWith("timestamp")) x = "'1900-01-01'";
            var l = ConsultarT("SELECT " + (tipoPg != null && tipoPg != "t_bit" ? "CAST(" + x + " AS " + tipoPg + ")" : x));
            return l.Count > 0 ? l[0][0] : null;
        }

        bool Condicao(BooleanExpression e)
        {
            var tr = new Tradutor(this, e);
            var l = ConsultarT("SELECT CASE WHEN " + tr.Tr(e) + " THEN 1 ELSE 0 END");
            return Convert.ToInt32(l[0][0]) == 1;
        }

        /// <summary>The PostgreSQL type of column i of a query (run with no rows); null if it does not run.</summary>
        public string TipoDaColuna(string sql, int i)
        {
            if (emTransacao) Comando("SAVEPOINT sp_tipo");
            try
            {
                string tipo;
                using (var cmd = new NpgsqlCommand("SELECT * FROM (" + sql + ") _t LIMIT 0", pg))
                using (var rd = cmd.ExecuteReader())
                    tipo = i < rd.FieldCount ? rd.GetDataTypeName(i) : null;
                if (emTransacao) Comando("RELEASE SAVEPOINT sp_tipo");
                return tipo;
            }
            catch (PostgresException)
            {
                if (emTransacao) Comando("ROLLBACK TO SAVEPOINT sp_tipo");
                return null;
            }
        }

        List<object[]> ConsultarT(string sql)
        {
            Programa.Log("  pg: " + sql);
            return Consultar(sql);
        }

        void Atribuir(string nome, object valor)
        {
            string n = nome.ToLowerInvariant();
            if (!vars.TryGetValue(n, out var v)) throw new ErroSql(137, "Must declare the scalar variable \"" + nome + "\".");
            v.V = Converter(valor is DBNull ? null : valor, v.TipoSql);
        }

        static object Converter(object o, string tipoSql)
        {
            if (o == null) return null;
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (Tds.DoSql(tipoSql))
                {
                    case Tipo.Int1: case Tipo.Int2: case Tipo.Int4: return o is string s0 && s0.Trim() == "" ? 0 : Convert.ToInt32(o is bool b0 ? (b0 ? 1 : 0) : o, inv);
                    case Tipo.Int8: return Convert.ToInt64(o, inv);
                    case Tipo.Bit: return o is bool b ? b : Convert.ToInt32(o, inv) != 0;
                    case Tipo.Decimal: case Tipo.Money: return Convert.ToDecimal(o, inv);
                    case Tipo.Float8: case Tipo.Float4: return Convert.ToDouble(o, inv);
                    case Tipo.DateTime: return o is string s ? DateTime.Parse(s, inv) : o is DateOnly d ? d.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(o, inv);
                    case Tipo.NVarChar: return tipoSql == "sql_variant" ? o : Tds.Texto(o);
                }
            }
            catch (FormatException) { throw new ErroSql(245, "Conversion failed when converting the value '" + o + "' to data type " + tipoSql + "."); }
            return o;
        }
        #endregion

        Fluxo Executar(TSqlStatement st)
        {
            if (cancelado) throw new ErroSql(3617, "Cancelled by the client.");
            switch (st)
            {
                case DeclareVariableStatement d:
                    foreach (var el in d.Declarations)
                    {
                        string tipo = el.DataType.Name.BaseIdentifier.Value.ToLowerInvariant();
                        if (tipo == "table") continue;
                        var nova = new Valor(null, tipo) { TipoPg = new Tradutor(this, el.DataType).TipoPg(el.DataType) };
                        vars[el.VariableName.Value.ToLowerInvariant()] = nova;
                        if (el.Value != null) Atribuir(el.VariableName.Value, Avaliar(el.Value, nova.TipoPg));
                    }
                    return Fluxo.Normal;
                case DeclareTableVariableStatement dt:
                    {
                        string nome = dt.Body.VariableName.Value.ToLowerInvariant();
                        var tr = new Tradutor(this, dt.Body.Definition);
                        Comando("DROP TABLE IF EXISTS " + Tradutor.Nome(nome));
                        Sql("CREATE TEMP TABLE " + Tradutor.Nome(nome) + " (" + tr.Tr(dt.Body.Definition) + ")", null, false);
                        TabelasVariaveis.Add(nome);
                        return Fluxo.Normal;
                    }
                case SetVariableStatement sv:
                    {
                        vars.TryGetValue(sv.Variable.Name.ToLowerInvariant(), out var vv);
                        object atual = vv?.V;
                        var val = Avaliar(sv.Expression, sv.AssignmentKind == AssignmentKind.Equals ? vv?.TipoPg : null);
                        if (sv.AssignmentKind == AssignmentKind.AddEquals) val = atual is string s ? s + Tds.Texto(val) : (object)(Convert.ToDecimal(atual) + Convert.ToDecimal(val));
                        else if (sv.AssignmentKind == AssignmentKind.SubtractEquals) val = Convert.ToDecimal(atual) - Convert.ToDecimal(val);
                        Atribuir(sv.Variable.Name, val);
                        return Fluxo.Normal;
                    }
                case PredicateSetStatement ps:
                    if ((ps.Options & SetOptions.NoCount) != 0) semContagem = ps.IsOn;
                    return Fluxo.Normal;
                case SetRowCountStatement rc:
                    // SET ROWCOUNT here only stops reading rows from result sets in Sql, while SQL
                    // Server also stops INSERT, UPDATE and DELETE after that many rows.
                    LimiteLinhas = Convert.ToInt32(Avaliar(rc.NumberRows)); return Fluxo.Normal;
                case SetCommandStatement gs:
                    foreach (var c in gs.Commands.OfType<GeneralSetCommand>())
                        if (c.CommandType == GeneralSetCommandType.DateFormat)
                        {
                            string f = (c.Parameter is Literal sl ? sl.Value : c.Parameter is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[0].Value : c.Parameter.ToString()).ToLowerInvariant();
                            Comando("SET DateStyle TO 'ISO, " + (f.StartsWith("d") ? "DMY" : f.StartsWith("y") ? "YMD" : "MDY") + "'");
                        }
                    return Fluxo.Normal;
                // PRINT sends nothing to the client and SET TRANSACTION ISOLATION LEVEL changes
                // nothing, since every transaction is read committed; SQL Server returns the PRINT
                // text as an informational message and applies the level to later transactions.
                case SetTransactionIsolationLevelStatement _: case PrintStatement _: case SetOnOffStatement _:
                    return Fluxo.Normal;
                case UseStatement u:
                    { string velho = Banco; Usar(u.DatabaseName.Value); r.EnvChange(1, Banco, velho); return Fluxo.Normal; }
                case IfStatement i:
                    if (Condicao(i.Predicate)) return Executar(i.ThenStatement);
                    return i.ElseStatement != null ? Executar(i.ElseStatement) : Fluxo.Normal;
                case WhileStatement w:
                    // The loop quietly stops after a million turns, a limit SQL Server does not
                    // have.
                    for (int volta = 0; volta < 1000000 && Condicao(w.Predicate); volta++)
                    {
                        var f = Executar(w.Statement);
                        if (f == Fluxo.Break) break;
                        if (f == Fluxo.Return) return f;
                    }
                    return Fluxo.Normal;
                case BeginEndBlockStatement be:
                    foreach (var s in be.StatementList.Statements) { var f = Executar(s); if (f != Fluxo.Normal) return f; }
                    return Fluxo.Normal;
                case TryCatchStatement tc:
                    try { foreach (var s in tc.TryStatements.Statements) { var f = Executar(s); if (f != Fluxo.Normal) return f; } }
                    catch (Exception) { foreach (var s in tc.CatchStatements.Statements) { var f = Executar(s); if (f != Fluxo.Normal) return f; } }
                    return Fluxo.Normal;
                case RaiseErrorStatement re:
                    // RAISERROR always raises error 50000 with the first argument as the whole
                    // text; the severity and state are not read and no placeholders are filled,
                    // while SQL Server substitutes the arguments and, at severity 10 or lower,
                    // only sends an informational message that neither stops the batch nor enters
                    // CATCH.
                    throw new ErroSql(50000, Tds.Texto(Avaliar(re.FirstParameter)));
                case BreakStatement _: return Fluxo.Break;
                case ContinueStatement _: return Fluxo.Continue;
                case ReturnStatement _: return Fluxo.Return;
                case BeginTransactionStatement _: Iniciar(r); return Fluxo.Normal;
                case CommitTransactionStatement _: Confirmar(r); return Fluxo.Normal;
                case RollbackTransactionStatement _: Desfazer(r); return Fluxo.Normal;
                // SAVE TRANSACTION sets no savepoint, so a later ROLLBACK TRANSACTION naming it
                // undoes the whole transaction, whereas in SQL Server it undoes only the work
                // since the savepoint.
                case SaveTransactionStatement _: return Fluxo.Normal;
                case DeclareCursorStatement dc:
                    cursores[dc.Name.Value.ToLowerInvariant()] = new Cursor { Sql = TraduzirSelect(dc.CursorDefinition.Select) };
                    return Fluxo.Normal;
                case OpenCursorStatement oc:
                    { var c = cursores[oc.Cursor.Name.Value.ToLowerInvariant()]; c.Linhas = ConsultarT(c.Sql); c.Pos = 0; return Fluxo.Normal; }
                case FetchCursorStatement fc:
                    {
                        var c = cursores[fc.Cursor.Name.Value.ToLowerInvariant()];
                        if (c.Pos >= c.Linhas.Count) { fetchStatus = -1; return Fluxo.Normal; }
                        var l = c.Linhas[c.Pos++]; fetchStatus = 0;
                        for (int k = 0; k < fc.IntoVariables.Count; k++) Atribuir(fc.IntoVariables[k].Name, l[k]);
                        return Fluxo.Normal;
                    }
                // CLOSE keeps the rows and position, so a FETCH after it still returns rows; SQL
                // Server releases the result set on CLOSE and fails a FETCH until the cursor is
                // opened again.
                case CloseCursorStatement _: return Fluxo.Normal;
                case DeallocateCursorStatement dd: cursores.Remove(dd.Cursor.Name.Value.ToLowerInvariant()); return Fluxo.Normal;
                case ExecuteStatement ex: Executar(ex.ExecuteSpecification); return Fluxo.Normal;
                case SelectStatement s: Selecionar(s); return Fluxo.Normal;
                case InsertStatement ins: Inserir(ins); return Fluxo.Normal;
                case UpdateStatement up: Atualizar(up); return Fluxo.Normal;
                case DeleteStatement del: Excluir(del); return Fluxo.Normal;
                case CreateTableStatement ct:
                    {
                        var tr = new Tradutor(this, ct);
                        bool temp = ct.SchemaObjectName.BaseIdentifier.Value.StartsWith("#");
                        Sql("CREATE " + (temp ? "TEMP " : "") + "TABLE " + tr.Tr(ct.SchemaObjectName) + " (" + tr.Tr(ct.Definition) + ")", null, false);
                        return Fluxo.Normal;
                    }
                case DropTableStatement dtb:
                    {
                        var tr = new Tradutor(this, dtb);
                        Sql("DROP TABLE " + (dtb.IsIfExists ? "IF EXISTS " : "") + string.Join(", ", dtb.Objects.Select(o => tr.Tr(o))), null, false);
                        return Fluxo.Normal;
                    }
                default:
                    {
                        var tr = new Tradutor(this, st);
                        Sql(tr.Tr(st), null, false);
                        return Fluxo.Normal;
                    }
            }
        }

        string TraduzirSelect(SelectStatement s)
        {
            var tr = new Tradutor(this, s);
            return tr.Tr(s);
        }

        /// <summary>OPENQUERY text: a select, or an exec turned into a table function call.</summary>
        public string TraduzirTexto(string sql)
        {
            var script = new TSql160Parser(true).Parse(new StringReader(sql), out var erros) as TSqlScript;
            if (erros.Count > 0) throw new ErroSql(102, "Sintaxe incorreta no OPENQUERY: " + erros[0].Message);
            var st = script.Batches[0].Statements[0];
            if (st is ExecuteStatement ex)
            {
                var (nome, args) = Chamada(ex.ExecuteSpecification);
                return "SELECT * FROM " + nome + "(" + args + ")";
            }
            return new Tradutor(this, st).Tr(st);
        }

        (string nome, string args) Chamada(ExecuteSpecification es)
        {
            var pr = (ExecutableProcedureReference)es.ExecutableEntity;
            var nome = pr.ProcedureReference.ProcedureReference.Name;
            var tr = new Tradutor(this, es);
            var lista = pr.Parameters.Select(p => (p.Variable != null ? "p_" + p.Variable.Name.Substring(1).ToLowerInvariant() + " => " : "") + tr.Tr(p.ParameterValue));
            string proc = tr.NomeObjeto(nome);
            if (es.LinkedServer != null && !proc.Contains('.')) proc = Tradutor.Esquema(nome.DatabaseIdentifier?.Value ?? "pej") + "." + proc;
            return (proc, string.Join(", ", lista));
        }

        void Executar(ExecuteSpecification es)
        {
            if (es.ExecutableEntity is ExecutableStringList sl)
            {
                var texto = string.Concat(sl.Strings.Select(x => x is StringLiteral s ? s.Value : Tds.Texto(vars[((VariableReference)x).Name.ToLowerInvariant()].V)));
                var salvo = vars; Rodar(texto); vars = salvo;
                return;
            }
            var (nome, args) = Chamada(es);
            if (nome.EndsWith("sp_executesql"))
            {
                var pr = (ExecutableProcedureReference)es.ExecutableEntity;
                var salvo = vars; var novos = new Dictionary<string, Valor>();
                string texto = Tds.Texto(Avaliar(pr.Parameters[0].ParameterValue));
                foreach (var p in pr.Parameters.Skip(2)) novos[p.Variable.Name.ToLowerInvariant()] = new Valor(Avaliar(p.ParameterValue), "sql_variant");
                vars = novos; Rodar(texto); vars = salvo;
                return;
            }
            var ret = ChamarFuncao(nome, args, null);
            if (es.Variable != null) Atribuir(es.Variable.Name, ret ?? 0);
        }

        /// <summary>RPC by name: parameters as named arguments of the PostgreSQL function.</summary>
        void ChamarProcedimento(string proc, List<(string nome, Valor v)> args, string destino)
        {
            var script = new TSql160Parser(true).Parse(new StringReader("EXEC " + proc), out var erros) as TSqlScript;
            var es = ((ExecuteStatement)script.Batches[0].Statements[0]).ExecuteSpecification;
            var (nome, _) = Chamada(es);
            foreach (var a in args) if (a.nome.StartsWith("@")) vars[a.nome.ToLowerInvariant()] = a.v;
            string lista = string.Join(", ", args.Where(a => !a.nome.Equals("@RETURN_VALUE", StringComparison.OrdinalIgnoreCase))
                .Select(a => (a.nome.StartsWith("@") ? "p_" + a.nome.Substring(1).ToLowerInvariant() + " => " : "") + LiteralDe(a.v)));
            var ret = ChamarFuncao(nome, lista, destino);
            if (vars.ContainsKey("@return_value")) Atribuir("@RETURN_VALUE", ret ?? 0);
        }

        object ChamarFuncao(string nome, string args, string destino)
        {
            (bool conjunto, string retorno) info;
            lock (trava)
                if (!funcoes.TryGetValue(nome, out info))
                {
                    var l = Consultar("SELECT p.proretset, t.typname::text FROM pg_proc p JOIN pg_type t ON t.oid = p.prorettype WHERE p.oid = (SELECT CAST(to_regproc('" + nome.Replace("'", "''") + "') AS oid))");
                    if (l.Count == 0)
                    {
                        l = Consultar("SELECT p.proretset, t.typname::text FROM pg_proc p JOIN pg_type t ON t.oid = p.prorettype JOIN pg_namespace n ON n.oid = p.pronamespace WHERE p.proname = '" + nome.Split('.').Last().Trim('"').Replace("'", "''") + "' AND n.nspname = ANY (current_schemas(false)) LIMIT 1");
                        if (l.Count == 0) throw new ErroSql(2812, "Could not find stored procedure '" + nome + "'.");
                    }
                    funcoes[nome] = info = ((bool)l[0][0], (string)l[0][1]);
                }
            if (info.conjunto || (info.retorno != "void" && info.retorno != "int4" && info.retorno != "int2" && info.retorno != "int8"))
            {
                if (destino != null) { Sql("INSERT INTO " + destino + " SELECT * FROM " + nome + "(" + args + ")", null, false); return 0; }
                Sql("SELECT * FROM " + nome + "(" + args + ")", null, true);
                return 0;
            }
            var res = ConsultarT("SELECT " + nome + "(" + args + ")");
            return info.retorno == "void" ? 0 : res[0][0] is DBNull ? 0 : res[0][0];
        }

        #region dml
        void PrepararProjecoes(QueryExpression q)
        {
            projecoes.Clear(); nomesDaConsulta.Clear();
            while (q is BinaryQueryExpression bq) q = bq.FirstQueryExpression;
            while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
            ConsultaPrincipal = q as QuerySpecification;
            if (ConsultaPrincipal == null) return;
            foreach (var e in ConsultaPrincipal.SelectElements)
                if (e is SelectScalarExpression se) projecoes.Add(se.Expression);
        }

        List<string> NomesColunas(QuerySpecification q)
        {
            if (q == null || q.SelectElements.Any(e => e is SelectStarExpression)) return null;
            return q.SelectElements.Select(e => e switch
            {
                SelectScalarExpression se when se.ColumnName != null => se.ColumnName.Value ?? se.ColumnName.Identifier?.Value,
                SelectScalarExpression se when se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null => c.MultiPartIdentifier.Identifiers.Last().Value,
                SelectSetVariable sv => sv.Variable.Name,
                _ => ""
            }).ToList();
        }

        void Selecionar(SelectStatement s)
        {
            PrepararProjecoes(s.QueryExpression);
            // a CTE's columns reach the result as they are, so its bit casts are projections too
            foreach (var cte in s.WithCtesAndXmlNamespaces?.CommonTableExpressions ?? Enumerable.Empty<CommonTableExpression>())
                if (cte.QueryExpression is QuerySpecification q)
                    foreach (var e in q.SelectElements.OfType<SelectScalarExpression>()) projecoes.Add(e.Expression);
            var tr = new Tradutor(this, s);
            tr.TabelaInto = s.Into;
            foreach (var t in s.ScriptTokenStream.Skip(s.FirstTokenIndex).Take(s.LastTokenIndex - s.FirstTokenIndex + 1))
                if (t.TokenType == TSqlTokenType.Identifier || t.TokenType == TSqlTokenType.QuotedIdentifier)
                {
                    var id = t.Text.Trim('[', ']', '"');
                    nomesDaConsulta[Tradutor.Nome(id).Trim('"')] = id;
                }
            var atribs = ConsultaPrincipal?.SelectElements.OfType<SelectSetVariable>().ToList();
            string sql = tr.Tr(s);
            if (atribs != null && atribs.Count > 0)
            {
                var l = ConsultarT(sql);
                contagem = l.Count;
                if (l.Count > 0) for (int k = 0; k < atribs.Count; k++) Atribuir(atribs[k].Variable.Name, l[l.Count - 1][k]);
                return;
            }
            Sql(sql, NomesColunas(ConsultaPrincipal), s.Into == null);
        }

        string Identidade(string tabela)
        {
            lock (trava)
            {
                if (identidades.TryGetValue(tabela, out var c)) return c;
                var l = Consultar("SELECT attname::text FROM pg_attribute WHERE attrelid = to_regclass('" + tabela.Replace("'", "''") + "') AND attidentity <> '' AND attnum > 0");
                c = l.Count > 0 ? Tradutor.Nome((string)l[0][0]) : null;
                if (!tabela.StartsWith("\"")) identidades[tabela] = c;
                return c;
            }
        }

        void Inserir(InsertStatement ins)
        {
            var spec = ins.InsertSpecification;
            var tr = new Tradutor(this, ins);
            string alvo = spec.Target is NamedTableReference nt ? tr.NomeObjeto(nt.SchemaObject) : spec.Target is VariableTableReference vt ? Tradutor.Nome(vt.Variable.Name) : tr.Tr(spec.Target);
            string colunas = spec.Columns.Count > 0 ? " (" + string.Join(", ", spec.Columns.Select(c => Tradutor.Nome(c.MultiPartIdentifier.Identifiers.Last()))) + ")" : "";
            if (spec.InsertSource is ExecuteInsertSource ei)
            {
                var (nome, args) = Chamada(ei.Execute);
                ChamarFuncao(nome, args, alvo + colunas);
                return;
            }
            string fonte = tr.Tr(spec.InsertSource);
            // as in UPDATE: a NULL parameter the client typed nvarchar goes into a column of any type
            if (spec.InsertSource is ValuesInsertSource) fonte = fonte.Replace("CAST(NULL AS text)", "NULL");
            string id = Identidade(alvo);
            if (id != null && spec.Columns.Count == 0 && !(spec.InsertSource is ValuesInsertSource vs && vs.IsDefaultValues))
                // T-SQL leaves the identity column out of an INSERT without a column list
                colunas = " (" + string.Join(", ", Consultar("SELECT attname::text FROM pg_attribute WHERE attrelid = to_regclass('" + alvo.Replace("'", "''") + "') AND attnum > 0 AND NOT attisdropped AND attidentity = '' ORDER BY attnum").Select(l => Tradutor.Nome((string)l[0]))) + ")";
            string sql = (ins.WithCtesAndXmlNamespaces != null ? tr.Tr(ins.WithCtesAndXmlNamespaces) + " " : "") + "INSERT INTO " + alvo + colunas + " " + fonte;
            if (id != null)
            {
                var l = ConsultarT(sql + " RETURNING " + id);
                contagem = l.Count;
                if (l.Count > 0) identidade = l[l.Count - 1][0];
                if (!semContagem) Done(contagem, true, 0xC3);
                return;
            }
            Sql(sql, null, false);
        }

        /// <summary>UPDATE/DELETE with a FROM: the target row is joined back by ctid.</summary>
        (string tabela, string alias) AlvoNoFrom(TableReference alvo, FromClause from, Tradutor tr)
        {
            if (from == null || !(alvo is NamedTableReference nt)) return (null, null);
            string nome = nt.SchemaObject.BaseIdentifier.Value;
            var col = new List<NamedTableReference>();
            from.Accept(new Visitante(col));
            var achado = col.FirstOrDefault(x => x.Alias != null && x.Alias.Value.Equals(nome, StringComparison.OrdinalIgnoreCase))
                      ?? col.FirstOrDefault(x => x.SchemaObject.BaseIdentifier.Value.Equals(nome, StringComparison.OrdinalIgnoreCase));
            if (achado == null) return (tr.NomeObjeto(nt.SchemaObject), null);
            return (tr.NomeObjeto(achado.SchemaObject), Tradutor.Nome(achado.Alias?.Value ?? achado.SchemaObject.BaseIdentifier.Value));
        }

        class Colunas : TSqlFragmentVisitor
        {
            readonly List<ColumnReferenceExpression> l;
            public Colunas(List<ColumnReferenceExpression> l) { this.l = l; }
            public override void Visit(ColumnReferenceExpression n) { l.Add(n); }
        }

        class Visitante : TSqlFragmentVisitor
        {
            readonly List<NamedTableReference> l;
            public Visitante(List<NamedTableReference> l) { this.l = l; }
            public override void Visit(NamedTableReference n) { l.Add(n); }
        }

        void Atualizar(UpdateStatement up)
        {
            var spec = up.UpdateSpecification;
            var tr = new Tradutor(this, up);
            string where = spec.WhereClause != null ? tr.Tr(spec.WhereClause.SearchCondition) : null;
            var (tabela, alias) = AlvoNoFrom(spec.Target, spec.FromClause, tr);
            string from = spec.FromClause != null ? tr.Tr(spec.FromClause) : "";
            if (tabela == null) tabela = tr.Tr(spec.Target).Trim();
            // SET @v = expr [, col = @v]: the variables take their values first, from the rows as they were
            var cols = new List<string>(); var vals = new List<string>(); var constantes = new List<bool>();
            foreach (var sc in spec.SetClauses)
            {
                var a = sc as AssignmentSetClause;
                if (a != null && a.Variable != null)
                {
                    var exprT = new Tradutor(this, a.NewValue);
                    string q = "SELECT " + exprT.Tr(a.NewValue) + (spec.FromClause != null ? " " + from : " FROM " + tabela) + (where != null ? " WHERE " + where : "");
                    var l = ConsultarT(q);
                    if (l.Count > 0) Atribuir(a.Variable.Name, l[l.Count - 1][0]);
                    if (a.Column != null) { cols.Add(Tradutor.Nome(a.Column.MultiPartIdentifier.Identifiers.Last())); vals.Add(Literal(a.Variable.Name)); constantes.Add(true); }
                    continue;
                }
                if (a == null) throw new ErroSql(102, "SET de UPDATE nao suportado.");
                cols.Add(Tradutor.Nome(a.Column.MultiPartIdentifier.Identifiers.Last()));
                // a NULL parameter the client typed nvarchar goes into a column of any type, as in T-SQL
                string valor = new Tradutor(this, a.NewValue).Tr(a.NewValue);
                vals.Add(valor == "CAST(NULL AS text)" ? "NULL" : valor);
                var refs = new List<ColumnReferenceExpression>(); a.NewValue.Accept(new Colunas(refs)); constantes.Add(refs.Count == 0);
            }
            if (cols.Count == 0) return;
            string sql, com = up.WithCtesAndXmlNamespaces != null ? tr.Tr(up.WithCtesAndXmlNamespaces) + " " : "";
            // UPDATE TOP (n): only n of the rows found
            string top = spec.TopRowFilter != null ? " LIMIT " + new Tradutor(this, spec.TopRowFilter.Expression).Tr(spec.TopRowFilter.Expression) : "";
            if (top != "" && alias == null && spec.FromClause == null)
                sql = com + "UPDATE " + tabela + " SET " + string.Join(", ", cols.Select((c, i) => c + " = " + vals[i]))
                    + " WHERE ctid IN (SELECT ctid FROM " + tabela + (where != null ? " WHERE " + where : "") + top + ")";
            else if (alias != null)
            {
                // the target is one of the FROM tables: its rows are found by ctid, and the values that read columns come
                // from a correlated select over the whole FROM, where unqualified names resolve as in T-SQL
                var simples = new List<string>(); var lidos = new List<int>();
                for (int i = 0; i < cols.Count; i++) if (constantes[i]) simples.Add(cols[i] + " = " + vals[i]); else lidos.Add(i);
                if (lidos.Count > 0)
                    simples.Add("(" + string.Join(", ", lidos.Select(i => cols[i])) + ") = (SELECT " + string.Join(", ", lidos.Select(i => vals[i])) + " " + from
                        + " WHERE " + alias + ".ctid = _u.ctid" + (where != null ? " AND (" + where + ")" : "") + " LIMIT 1)");
                sql = com + "UPDATE " + tabela + " AS _u SET " + string.Join(", ", simples)
                    + " WHERE _u.ctid IN (SELECT " + alias + ".ctid " + from + (where != null ? " WHERE " + where : "") + top + ")";
            }
            else
                sql = com + "UPDATE " + tabela + " SET " + string.Join(", ", cols.Select((c, i) => c + " = " + vals[i])) + (spec.FromClause != null ? " " + from : "") + (where != null ? " WHERE " + where : "");
            Sql(sql, null, false);
        }

        void Excluir(DeleteStatement del)
        {
            var spec = del.DeleteSpecification;
            var tr = new Tradutor(this, del);
            string where = spec.WhereClause != null ? tr.Tr(spec.WhereClause.SearchCondition) : null;
            var (tabela, alias) = AlvoNoFrom(spec.Target, spec.FromClause, tr);
            string sql, com = del.WithCtesAndXmlNamespaces != null ? tr.Tr(del.WithCtesAndXmlNamespaces) + " " : "";
            if (alias != null)
                sql = com + "DELETE FROM " + tabela + " AS _u WHERE _u.ctid IN (SELECT " + alias + ".ctid " + tr.Tr(spec.FromClause) + (where != null ? " WHERE " + where : "") + ")";
            else if (spec.FromClause != null)
                sql = com + "DELETE FROM " + tabela + " USING " + tr.Tr(spec.FromClause).Trim().Substring(4) + (where != null ? " WHERE " + where : "");
            else
                sql = com + "DELETE FROM " + (tabela ?? tr.Tr(spec.Target).Trim()) + (where != null ? " WHERE " + where : "");
            Sql(sql, null, false);
        }
        #endregion

        #region execucao
        /// <summary>DONE of one statement; the client takes the count as rows affected only when the command is not a SELECT (0xC1).</summary>
        void Done(long linhas, bool conta, int comando = 0xC1)
        {
            r.Done(emRpc ? (byte)0xFF : (byte)0xFD, 0x01 | (conta ? 0x10 : 0), comando, linhas);
        }

        /// <summary>Runs translated SQL; result sets go to the client (unless only counting).</summary>
        void Sql(string sql, List<string> nomes, bool enviar)
        {
            Programa.Log("  pg: " + sql);
            bool ponto = emTransacao;
            if (ponto) Comando("SAVEPOINT sp_tds");
            try
            {
                using var cmd = new NpgsqlCommand(sql, pg);
                atual = cmd;
                using var rd = cmd.ExecuteReader();
                do
                {
                    if (rd.FieldCount == 0 || rd.GetDataTypeName(0) == "void")
                    {
                        while (rd.Read()) { }
                        contagem = Math.Max(0, rd.RecordsAffected);
                        if (rd.RecordsAffected >= 0 && !semContagem) Done(contagem, true, 0xC5);
                        continue;
                    }
                    var cols = new List<Coluna>();
                    var esquema = rd.GetColumnSchema();
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        string dom = null, tabela = null;
                        var sc = esquema[i];
                        if (sc.TableOID != 0 && sc.ColumnAttributeNumber.HasValue)
                        {
                            var info = Tabela(sc.TableOID);
                            info.dominios.TryGetValue(sc.ColumnAttributeNumber.Value, out dom);
                            tabela = info.nome;
                        }
                        string nome = nomes != null && i < nomes.Count ? nomes[i] : NomeOriginal(rd.GetName(i), tabela);
                        cols.Add(new Coluna { Nome = nome, Tipo = Tds.DoPostgres(rd.GetDataTypeName(i), dom) });
                    }
                    var linhas = new List<object[]>();
                    while (rd.Read())
                    {
                        var v = new object[rd.FieldCount];
                        for (int i = 0; i < v.Length; i++) v[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                        linhas.Add(v);
                        if (LimiteLinhas > 0 && linhas.Count >= LimiteLinhas) break;
                    }
                    contagem = linhas.Count;
                    if (!enviar) continue;
                    Tds.Ajustar(cols, linhas);
                    Tds.ColMetadata(r, cols);
                    foreach (var l in linhas) Tds.Linha(r, cols, l);
                    Done(linhas.Count, true);
                } while (rd.NextResult());
            }
            catch (PostgresException)
            {
                if (ponto) Comando("ROLLBACK TO SAVEPOINT sp_tds");
                throw;
            }
            finally { atual = null; }
            if (ponto) Comando("RELEASE SAVEPOINT sp_tds");
        }

        /// <summary>A table's name, and its columns declared bit, tinyint or money (domains), which PostgreSQL reports by their base type.</summary>
        (string nome, Dictionary<int, string> dominios) Tabela(uint tabela)
        {
            lock (trava)
            {
                if (tabelas.TryGetValue(tabela, out var t)) return t;
                var d = new Dictionary<int, string>();
                using var outra = new NpgsqlConnection(Programa.PgConexao);   // this session's connection is busy reading
                outra.Open();
                using var cmd = new NpgsqlCommand("SELECT a.attnum::int, t.typname::text FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid WHERE a.attrelid = " + tabela + " AND a.attnum > 0 AND t.typname IN ('t_bit','t_tinyint','t_money')", outra);
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) d[rd.GetInt32(0)] = rd.GetString(1);
                rd.Close();
                cmd.CommandText = "SELECT relname::text FROM pg_class WHERE oid = " + tabela;
                return tabelas[tabela] = ((string)cmd.ExecuteScalar(), d);
            }
        }

        string NomeOriginal(string pgNome, string tabela)
        {
            if (pgNome == "?column?") return "";
            if (tabela != null && nomesOriginais.TryGetValue(tabela + "." + pgNome, out var n)) return n;
            if (nomesDaConsulta.TryGetValue(pgNome, out n)) return n;
            if (nomesOriginais.TryGetValue(pgNome, out n)) return n;
            if (pgNome.Length == 63) foreach (var k in nomesOriginais) if (k.Key.StartsWith(pgNome) && !k.Key.Contains('.')) return k.Value;
            return pgNome;
        }
        #endregion
    }
}
