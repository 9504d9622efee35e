// Stand-in for SQL Server: turns one parsed T-SQL statement (ScriptDom) into PostgreSQL SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    /// <summary>
    /// Renders a statement token by token; the nodes that differ in PostgreSQL (names, TOP, hints, functions,
    /// CONVERT/CAST, string '+', variables, APPLY, OPENQUERY...) are rendered by their own rule.
    /// Variables and parameters go in as literals of their values.
    /// </summary>
    public class Tradutor
    {
        readonly Sessao sessao;
        readonly IList<TSqlParserToken> tokens;
        readonly Dictionary<int, List<TSqlFragment>> especiais = new Dictionary<int, List<TSqlFragment>>();
        readonly HashSet<TSqlFragment> emCurso = new HashSet<TSqlFragment>();
        public SchemaObjectName TabelaInto;
        readonly HashSet<TSqlFragment> emUniao = new HashSet<TSqlFragment>();
        readonly HashSet<TSqlFragment> vaziosNumericos = new HashSet<TSqlFragment>(), vaziosData = new HashSet<TSqlFragment>(), comparadas = new HashSet<TSqlFragment>();
        readonly Dictionary<SelectScalarExpression, (List<QuerySpecification> ramos, int i)> nulosEmUniao = new Dictionary<SelectScalarExpression, (List<QuerySpecification>, int)>();

        static readonly HashSet<string> Reservadas = new HashSet<string>(("all analyse analyze and any array as asc asymmetric both case cast check collate column constraint create " +
            "current_catalog current_date current_role current_time current_timestamp current_user default deferrable desc distinct do else end except false fetch for " +
            "foreign from grant group having in initially intersect into lateral leading limit localtime localtimestamp not null offset on only or order placing primary " +
            "references returning select session_user some symmetric table then to trailing true union unique user using variadic when where window with").Split(' '));

        public Tradutor(Sessao s, TSqlFragment raiz)
        {
            sessao = s;
            tokens = raiz.ScriptTokenStream;
            raiz.Accept(new Coletor(this));
        }

        class Coletor : TSqlFragmentVisitor
        {
            readonly Tradutor t;
            public Coletor(Tradutor t) { this.t = t; }
            public override void Visit(TSqlFragment f)
            {
                if (f.FirstTokenIndex < 0) return;
                if (f is BinaryQueryExpression bq)
                {
                    t.emUniao.Add(bq.FirstQueryExpression); t.emUniao.Add(bq.SecondQueryExpression);
                    // a bare NULL in a branch takes the type of the same column in another branch (PostgreSQL would type it text)
                    var ramos = new List<QuerySpecification>(); Ramos(bq, ramos);
                    foreach (var q in ramos)
                        for (int i = 0; i < q.SelectElements.Count; i++)
                            if (q.SelectElements[i] is SelectScalarExpression se && se.Expression is NullLiteral && !t.nulosEmUniao.ContainsKey(se)) t.nulosEmUniao[se] = (ramos, i);
                }
                if (f is CaseExpression ce)
                {
                    // CASE ... THEN '' ELSE Year(d) END is an int in T-SQL, where '' converts to 0
                    var ramos = (ce is SearchedCaseExpression sc ? sc.WhenClauses.Select(w => w.ThenExpression) : ((SimpleCaseExpression)ce).WhenClauses.Select(w => w.ThenExpression)).ToList();
                    if (ce.ElseExpression != null) ramos.Add(ce.ElseExpression);
                    if (ramos.Any(Numerico)) foreach (var r in ramos.OfType<StringLiteral>().Where(x => x.Value == "")) t.vaziosNumericos.Add(r);
                }
                // ISNULL(@data, '') = '': each '' is the datetime 1900-01-01 in T-SQL
                if (f is BooleanComparisonExpression bc && bc.SecondExpression is StringLiteral { Value: "" } vazio && t.Data(bc.FirstExpression)) t.vaziosData.Add(vazio);
                // a variable compared with a column of any type
                if (f is BooleanComparisonExpression bcv) foreach (var lado in new[] { bcv.FirstExpression, bcv.SecondExpression }.OfType<VariableReference>()) t.comparadas.Add(lado);
                if (f is FunctionCall fn && fn.Parameters.Count == 2 && fn.Parameters[1] is StringLiteral { Value: "" } vazioIsNull && t.Data(fn)) t.vaziosData.Add(vazioIsNull);
                if (f is SchemaObjectName || f is NamedTableReference || f is FunctionCall || f is ConvertCall || f is CastCall || f is TryConvertCall || f is TryCastCall
                    || f is QuerySpecification || (f is BinaryExpression b && b.BinaryExpressionType == BinaryExpressionType.Add) || f is VariableReference
                    || f is GlobalVariableExpression || f is StringLiteral || f is DataTypeReference || f is UnqualifiedJoin || f is ColumnReferenceExpression
                    || f is IdentityOptions || f is OpenQueryTableReference || f is ParameterlessCall || f is IIfCall || f is SelectScalarExpression
                    || f is VariableTableReference || f is BinaryLiteral || f is SelectSetVariable || f is TopRowFilter || f is AssignmentSetClause)
                {
                    if (!t.especiais.TryGetValue(f.FirstTokenIndex, out var l)) t.especiais[f.FirstTokenIndex] = l = new List<TSqlFragment>();
                    l.Add(f);
                }
            }
        }

        static void Ramos(QueryExpression q, List<QuerySpecification> l)
        {
            if (q is BinaryQueryExpression b) { Ramos(b.FirstQueryExpression, l); Ramos(b.SecondQueryExpression, l); }
            else if (q is QueryParenthesisExpression p) Ramos(p.QueryExpression, l);
            else if (q is QuerySpecification s) l.Add(s);
        }

        /// <summary>CAST(NULL AS type), the type read from the first branch with a value in column i; null if none.</summary>
        string NuloTipado(List<QuerySpecification> ramos, int i)
        {
            foreach (var q in ramos)
                if (!emCurso.Contains(q) && q.SelectElements.Count > i && q.SelectElements[i] is SelectScalarExpression se && !(se.Expression is NullLiteral))
                {
                    string tipo = sessao.TipoDaColuna(Tr(q), i);
                    if (tipo != null) return "CAST(NULL AS " + tipo + ")";
                }
            return null;
        }

        bool Data(ScalarExpression e) => e is VariableReference v ? sessao.VariavelData(v.Name) : e is FunctionCall fc && fc.FunctionName.Value.ToLowerInvariant() == "isnull" && Data(fc.Parameters[0]);

        static bool Numerico(ScalarExpression e) => e is IntegerLiteral || e is NumericLiteral
            || (e is FunctionCall fc && fc.FunctionName.Value.ToLowerInvariant() is "year" or "month" or "day" or "datepart" or "count" or "len" or "datediff" or "charindex")
            || (e is CastCall cc && cc.DataType.Name.BaseIdentifier.Value.ToLowerInvariant() is "int" or "bigint" or "smallint" or "tinyint" or "decimal" or "numeric");

        public string Tr(TSqlFragment f)
        {
            if (f == null) return "";
            emCurso.Add(f);
            try { return Regra(f) ?? Render(f, f.FirstTokenIndex, f.LastTokenIndex); }
            finally { emCurso.Remove(f); }
        }

        /// <summary>Tokens of f between de and ate, with the special nodes inside rendered by their rule.</summary>
        public string Render(TSqlFragment f, int de, int ate)
        {
            var sb = new StringBuilder();
            for (int i = de; i <= ate; i++)
            {
                TSqlFragment melhor = null;
                if (especiais.TryGetValue(i, out var l))
                    foreach (var c in l)
                        if (c.LastTokenIndex <= ate && !emCurso.Contains(c) && (melhor == null || c.LastTokenIndex > melhor.LastTokenIndex)) melhor = c;
                if (melhor != null)
                {
                    sb.Append(Tr(melhor));
                    i = melhor.LastTokenIndex;
                    continue;
                }
                sb.Append(Token(i));
            }
            return sb.ToString();
        }

        string Token(int i)
        {
            var t = tokens[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.Identifier: case TSqlTokenType.QuotedIdentifier:
                    return Nome(t.Text);
                case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment:
                    return " ";
                case TSqlTokenType.Insert:
                    int j = i + 1; while (j < tokens.Count && tokens[j].TokenType == TSqlTokenType.WhiteSpace) j++;
                    return j < tokens.Count && tokens[j].TokenType != TSqlTokenType.Into ? "INSERT INTO" : t.Text;
                case TSqlTokenType.Semicolon: return " ";
                default: return t.Text;
            }
        }

        const string ComAcento = "áàâãäéèêëíìîïóòôõöúùûüçñ", SemAcento = "aaaaaeeeeiiiiooooouuuucn";

        /// <summary>[Name], "Name" or Name → name (quoted where PostgreSQL needs it).</summary>
        public static string Nome(string id)
        {
            if (id.StartsWith("[") || id.StartsWith("\"")) id = id.Substring(1, id.Length - 2).Replace("]]", "]");
            // names compare without accents (the databases' collation is accent-insensitive)
            id = new string(id.ToLowerInvariant().Select(c => { int k = ComAcento.IndexOf(c); return k < 0 ? c : SemAcento[k]; }).ToArray());
            bool simples = id.Length > 0 && (char.IsLetter(id[0]) || id[0] == '_') && id.All(c => char.IsLetterOrDigit(c) || c == '_') && !Reservadas.Contains(id);
            return simples ? id : "\"" + id.Replace("\"", "\"\"") + "\"";
        }

        public static string Nome(Identifier id) => id == null ? null : Nome(id.Value);

        public static string Esquema(string banco)
        {
            if (string.IsNullOrEmpty(banco)) return null;
            var b = banco.ToLowerInvariant();
            if (b.StartsWith("apolo") || b == "orfeu" || b == "tempdb" || b == "master") return "dbo";
            if (b.StartsWith("pej")) return "pej";
            if (b.StartsWith("hastapublica")) return "hastapublica";
            return Nome(b);
        }

        public string NomeObjeto(SchemaObjectName n)
        {
            string baseNome = n.BaseIdentifier.Value;
            if (baseNome.StartsWith("#")) return Nome(baseNome);
            string esq = Esquema(n.DatabaseIdentifier?.Value);
            if (n.DatabaseIdentifier == null && n.ServerIdentifier == null && n.SchemaIdentifier != null && !n.SchemaIdentifier.Value.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                esq = Nome(n.SchemaIdentifier.Value);
            if (esq == "dbo") esq = null;
            return (esq != null ? esq + "." : "") + Nome(baseNome);
        }

        string Regra(TSqlFragment f)
        {
            switch (f)
            {
                case SchemaObjectName n:
                    return (n == TabelaInto && n.BaseIdentifier.Value.StartsWith("#") ? "TEMP " : "") + NomeObjeto(n);
                case NamedTableReference t:
                    return Tr(t.SchemaObject) + (t.Alias != null ? " " + Nome(t.Alias) : "") + " ";
                case VariableTableReference vt:
                    return Nome(vt.Variable.Name) + (vt.Alias != null ? " " + Nome(vt.Alias) : "") + " ";
                case OpenQueryTableReference oq:
                    return "(" + sessao.TraduzirTexto(oq.Query.Value) + ") " + (oq.Alias != null ? Nome(oq.Alias) : "oq") + " ";
                case ColumnReferenceExpression c when c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count > 2:
                    return string.Join(".", c.MultiPartIdentifier.Identifiers.Skip(c.MultiPartIdentifier.Count - 2).Select(Nome));
                case ColumnReferenceExpression c when c.ColumnType == ColumnType.PseudoColumnIdentity:
                    return "1";
                case StringLiteral s:
                    if (vaziosNumericos.Contains(s)) return "0";
                    if (vaziosData.Contains(s)) return "'1900-01-01'";
                    return "'" + s.Value.Replace("'", "''") + "'";
                case BinaryLiteral bl:
                    return "'\\x" + bl.Value.Substring(2) + "'::bytea";
                case VariableReference v:
                    if (v.Name.StartsWith("@") && f.ScriptTokenStream[f.FirstTokenIndex].TokenType == TSqlTokenType.Variable && EhTabelaVariavel(v)) return Nome(v.Name);
                    string literal = sessao.Literal(v.Name);
                    // a NULL the client typed nvarchar compares with a column of any type, as in T-SQL
                    return comparadas.Contains(v) && literal == "CAST(NULL AS text)" ? "NULL" : literal;
                case GlobalVariableExpression g:
                    return sessao.Literal(g.Name);
                case DataTypeReference d:
                    return TipoPg(d);
                case IdentityOptions _:
                    // The seed and increment of IDENTITY(seed, increment) are dropped here, so the
                    // column numbers from PostgreSQL's defaults of 1 and 1, whereas SQL Server
                    // starts at the given seed and steps by the given increment.
                    return " GENERATED BY DEFAULT AS IDENTITY";
                case ParameterlessCall p:
                    // Every parameterless call other than CURRENT_TIMESTAMP, such as CURRENT_USER
                    // or SESSION_USER, yields one fixed string here, whereas SQL Server returns
                    // the session's actual user name.
                    return p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "t_getdate()" : "'apolo'";
                case IIfCall ii:
                    return "(CASE WHEN " + Tr(ii.Predicate) + " THEN " + Tr(ii.ThenExpression) + " ELSE " + Tr(ii.ElseExpression) + " END)";
                case SelectScalarExpression se:
                    return (nulosEmUniao.TryGetValue(se, out var nu) ? NuloTipado(nu.ramos, nu.i) ?? "NULL" : Tr(se.Expression)) + (se.ColumnName != null ? " AS " + Nome(se.ColumnName.Value ?? se.ColumnName.Identifier?.Value) : "");
                case SelectSetVariable sv:
                    return Tr(sv.Expression);
                case TopRowFilter _:
                    // TOP is always blanked out of the text, and Consulta turns only a TOP without
                    // PERCENT into LIMIT, so TOP n PERCENT returns all rows here, whereas SQL
                    // Server returns that share of them.
                    return " ";
                case AssignmentSetClause a when a.Column != null:
                    return Nome(a.Column.MultiPartIdentifier.Identifiers.Last()) + " = " + Tr(a.NewValue);
                case UnqualifiedJoin j when j.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply:
                    return Tr(j.FirstTableReference) + " CROSS JOIN LATERAL " + Tr(j.SecondTableReference);
                case UnqualifiedJoin j when j.UnqualifiedJoinType == UnqualifiedJoinType.OuterApply:
                    return Tr(j.FirstTableReference) + " LEFT JOIN LATERAL " + Tr(j.SecondTableReference) + " ON true ";
                case BinaryExpression b:
                    if (Textual(b.FirstExpression) || Textual(b.SecondExpression)) return "(" + Tr(b.FirstExpression) + " || " + Tr(b.SecondExpression) + ")";
                    return null;
                case CastCall c:
                    return Converter(c.DataType, c.Parameter, null, f);
                case ConvertCall c:
                    return Converter(c.DataType, c.Parameter, c.Style, f);
                case TryCastCall c:
                    return Converter(c.DataType, c.Parameter, null, f);
                case TryConvertCall c:
                    return Converter(c.DataType, c.Parameter, c.Style, f);
                case FunctionCall fc:
                    return Funcao(fc);
                case QuerySpecification q:
                    return Consulta(q);
            }
            return null;
        }

        bool EhTabelaVariavel(VariableReference v) => sessao.TabelasVariaveis.Contains(v.Name.ToLowerInvariant());

        string Consulta(QuerySpecification q)
        {
            if (q.ForClause is XmlForClause)
            {
                // (SELECT ',' + x FROM ... FOR XML PATH('')) → string_agg
                var expr = ((SelectScalarExpression)q.SelectElements[0]).Expression;
                string ordem = q.OrderByClause != null ? " " + Tr(q.OrderByClause) : "";
                var sb = new StringBuilder("SELECT string_agg(CAST(" + Tr(expr) + " AS text), ''" + ordem + ")");
                if (q.FromClause != null) sb.Append(" " + Tr(q.FromClause));
                if (q.WhereClause != null) sb.Append(" " + Tr(q.WhereClause));
                if (q.GroupByClause != null) sb.Append(" " + Tr(q.GroupByClause));
                if (q.HavingClause != null) sb.Append(" " + Tr(q.HavingClause));
                return sb.ToString();
            }
            string texto = Render(q, q.FirstTokenIndex, q.LastTokenIndex);
            string limite = q.TopRowFilter != null && !q.TopRowFilter.Percent ? " LIMIT " + Tr(q.TopRowFilter.Expression) : "";
            if (limite == "" && sessao.LimiteLinhas > 0 && q == sessao.ConsultaPrincipal) limite = " LIMIT " + sessao.LimiteLinhas;
            return limite != "" && emUniao.Contains(q) ? "(" + texto + limite + ")" : texto + limite;
        }

        static readonly HashSet<string> FuncoesTexto = new HashSet<string> { "ltrim", "rtrim", "upper", "lower", "substring", "replace", "left", "right", "stuff", "char", "nchar", "replicate", "space", "str", "concat", "datename", "trim", "format" };

        /// <summary>Whether a '+' operand is a string (then '+' is '||').</summary>
        bool Textual(ScalarExpression e)
        {
            switch (e)
            {
                case StringLiteral _: return true;
                case ParenthesisExpression p: return Textual(p.Expression);
                case BinaryExpression b when b.BinaryExpressionType == BinaryExpressionType.Add: return Textual(b.FirstExpression) || Textual(b.SecondExpression);
                case CastCall c: return TipoTexto(c.DataType);
                case ConvertCall c: return TipoTexto(c.DataType);
                case VariableReference v: return sessao.VariavelTexto(v.Name);
                case FunctionCall f:
                    var n = f.FunctionName.Value.ToLowerInvariant();
                    if (FuncoesTexto.Contains(n)) return true;
                    if (n == "isnull" || n == "coalesce") return f.Parameters.Any(Textual);
                    return false;
                case LeftFunctionCall _: case RightFunctionCall _: return true;
                case CoalesceExpression ce: return ce.Expressions.Any(Textual);
                case SearchedCaseExpression sc: return sc.WhenClauses.Any(w => Textual(w.ThenExpression)) || (sc.ElseExpression != null && Textual(sc.ElseExpression));
                case SimpleCaseExpression sc: return sc.WhenClauses.Any(w => Textual(w.ThenExpression)) || (sc.ElseExpression != null && Textual(sc.ElseExpression));
                case ScalarSubquery sq: return sq.QueryExpression is QuerySpecification qs && qs.ForClause is XmlForClause;
                default: return false;
            }
        }

        static bool TipoTexto(DataTypeReference d) => d.Name.BaseIdentifier.Value.ToLowerInvariant() is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname";

        public string TipoPg(DataTypeReference d)
        {
            string n = d.Name.BaseIdentifier.Value.ToLowerInvariant();
            var ps = (d as ParameterizedDataTypeReference)?.Parameters;
            switch (n)
            {
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                case "smallint": return "smallint";
                case "tinyint": return "t_tinyint";
                case "bit": return "t_bit";
                case "decimal": case "numeric":
                    return ps != null && ps.Count > 0 ? "numeric(" + string.Join(",", ps.Select(p => p.Value)) + ")" : "numeric(18,0)";
                case "money": case "smallmoney": return "t_money";
                case "float": return "double precision";
                case "real": return "real";
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return "timestamp(3)";
                case "date": return "date";
                case "time": return "time";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "bytea";
                case "xml": return "text";
                default: return "citext";
            }
        }

        static readonly Dictionary<int, string> Estilos = new Dictionary<int, string>
        {
            [103] = "DD/MM/YYYY", [3] = "DD/MM/YY", [104] = "DD.MM.YYYY", [105] = "DD-MM-YYYY", [101] = "MM/DD/YYYY", [1] = "MM/DD/YY", [112] = "YYYYMMDD",
            [108] = "HH24:MI:SS", [8] = "HH24:MI:SS", [120] = "YYYY-MM-DD HH24:MI:SS", [20] = "YYYY-MM-DD HH24:MI:SS", [121] = "YYYY-MM-DD HH24:MI:SS.MS",
            [126] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS", [23] = "YYYY-MM-DD", [102] = "YYYY.MM.DD", [111] = "YYYY/MM/DD", [114] = "HH24:MI:SS:MS",
        };

        string Converter(DataTypeReference tipo, ScalarExpression valor, ScalarExpression estilo, TSqlFragment no)
        {
            string pg = TipoPg(tipo);
            string v = Tr(valor);
            int est = estilo is IntegerLiteral il ? int.Parse(il.Value) : -1;
            if (est >= 0 && Estilos.TryGetValue(est, out var fmt))
            {
                if (pg == "citext") return "to_char(CAST(" + v + " AS timestamp), '" + fmt + "')";
                if (pg.StartsWith("timestamp") || pg == "date") return "CAST(to_timestamp(CAST(" + v + " AS text), '" + fmt + "') AS " + pg + ")";
            }
            if (pg == "t_bit") return "CAST(CAST(" + v + " AS integer) AS " + (sessao.ProjecaoBit(no) ? "boolean" : "t_bit") + ")";
            if (pg == "citext" || pg == "text") return "CAST(" + v + " AS text)";
            if (pg == "integer" || pg == "bigint" || pg == "smallint" || pg == "t_tinyint")
                return "CAST(" + (Textual(valor) ? "NULLIF(trim(" + v + "),'')" : valor is NumericLiteral || valor is RealLiteral ? "trunc(" + v + ")" : v) + " AS " + pg + ")";
            return "CAST(" + v + " AS " + pg + ")";
        }

        static string Parte(ScalarExpression e)
        {
            var s = (e is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value : e is Literal sl ? sl.Value : e.ToString()).ToLowerInvariant();
            return s switch
            {
                "yy" or "yyyy" or "year" => "year", "mm" or "m" or "month" => "month", "dd" or "d" or "day" => "day", "dy" or "y" or "dayofyear" => "doy",
                "wk" or "ww" or "week" => "week", "dw" or "weekday" => "dow", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
                "ss" or "s" or "second" => "second", "ms" or "millisecond" => "milliseconds", "qq" or "q" or "quarter" => "quarter", _ => s
            };
        }

        string Funcao(FunctionCall fc)
        {
            string n = fc.FunctionName.Value.ToLowerInvariant();
            var a = fc.Parameters.Select(p => Tr(p)).ToList();
            string over = fc.OverClause != null ? " " + Tr(fc.OverClause) : "";
            if (fc.CallTarget != null)
            {
                var alvo = fc.CallTarget is MultiPartIdentifierCallTarget mp ? mp.MultiPartIdentifier.Identifiers : null;
                if (alvo != null && alvo.Count >= 1)
                {
                    string esq = alvo.Count >= 2 ? Esquema(alvo[alvo.Count - 2].Value) : alvo[0].Value.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? null : Nome(alvo[0]);
                    return (esq != null && esq != "dbo" ? esq + "." : "") + Nome(fc.FunctionName) + "(" + string.Join(", ", a) + ")";
                }
            }
            switch (n)
            {
                case "isnull":
                    {
                        var x = fc.Parameters[0];
                        bool converte = fc.Parameters[1] is StringLiteral && !(x is Literal) && !(x is VariableReference) && !Textual(x);
                        return (converte ? "t_isnull(" : "COALESCE(") + a[0] + ", " + a[1] + ")";
                    }
                case "getdate": case "sysdatetime": case "current_timestamp": return "t_getdate()";
                case "getutcdate": case "sysutcdatetime": return "(clock_timestamp() AT TIME ZONE 'UTC')::timestamp(3)";
                case "len": return "length(rtrim(CAST(" + a[0] + " AS text)))";
                case "datalength": return "octet_length(CAST(" + a[0] + " AS text))";
                case "substring": return "substr(CAST(" + a[0] + " AS text), " + a[1] + ", " + a[2] + ")";
                case "charindex":
                    if (a.Count == 2) return "strpos(CAST(" + a[1] + " AS text), CAST(" + a[0] + " AS text))";
                    return "(CASE WHEN strpos(substr(CAST(" + a[1] + " AS text), " + a[2] + "), " + a[0] + ") = 0 THEN 0 ELSE strpos(substr(CAST(" + a[1] + " AS text), " + a[2] + "), " + a[0] + ") + " + a[2] + " - 1 END)";
                case "patindex": return "COALESCE((SELECT position(m[1] in CAST(" + a[1] + " AS text)) FROM regexp_match(CAST(" + a[1] + " AS text), like_to_regex(" + a[0] + ")) m), 0)";
                case "stuff": return "overlay(CAST(" + a[0] + " AS text) placing COALESCE(" + a[3] + ", '') from " + a[1] + " for " + a[2] + ")";
                case "replicate": return "repeat(CAST(" + a[0] + " AS text), " + a[1] + ")";
                case "space": return "repeat(' ', " + a[0] + ")";
                case "char": case "nchar": return "chr(" + a[0] + ")";
                case "unicode": return "ascii(NULLIF(CAST(" + a[0] + " AS text), ''))";
                case "ltrim": case "rtrim": case "upper": case "lower": case "reverse": return n + "(CAST(" + a[0] + " AS text))";
                case "replace": return "replace(CAST(" + a[0] + " AS text), " + a[1] + ", " + a[2] + ")";
                case "str": return "lpad(CAST(round(CAST(" + a[0] + " AS numeric), " + (a.Count > 2 ? a[2] : "0") + ") AS text), " + (a.Count > 1 ? a[1] : "10") + ")";
                case "newid": return "gen_random_uuid()";
                // Both functions map to the session's @@identity literal, and IDENT_CURRENT's
                // table argument is ignored; in SQL Server, SCOPE_IDENTITY is limited to the
                // current scope and IDENT_CURRENT gives the last identity generated for the named
                // table in any session.
                case "scope_identity": case "ident_current": return sessao.Literal("@@identity");
                case "year": case "month": case "day": return "CAST(extract(" + n + " from " + a[0] + ") AS integer)";
                case "datepart": return "CAST(extract(" + Parte(fc.Parameters[0]) + " from " + a[1] + ") AS integer)";
                case "datename": return Parte(fc.Parameters[0]) == "month" ? "trim(to_char(" + a[1] + ", 'TMMonth'))" : Parte(fc.Parameters[0]) == "dow" ? "trim(to_char(" + a[1] + ", 'TMDay'))" : "CAST(extract(" + Parte(fc.Parameters[0]) + " from " + a[1] + ") AS text)";
                case "dateadd":
                    {
                        string p = Parte(fc.Parameters[0]);
                        if (p == "quarter") return "(CAST(" + a[2] + " AS timestamp) + (" + a[1] + ") * interval '3 month')";
                        return "(CAST(" + a[2] + " AS timestamp) + (" + a[1] + ") * interval '1 " + (p == "doy" || p == "dow" ? "day" : p) + "')";
                    }
                case "datediff":
                    {
                        string p = Parte(fc.Parameters[0]), x = "CAST(" + a[1] + " AS timestamp)", y = "CAST(" + a[2] + " AS timestamp)";
                        switch (p)
                        {
                            case "year": return "CAST(extract(year from " + y + ") - extract(year from " + x + ") AS integer)";
                            case "month": return "CAST((extract(year from " + y + ") - extract(year from " + x + ")) * 12 + extract(month from " + y + ") - extract(month from " + x + ") AS integer)";
                            case "day": case "doy": case "dow": return "(CAST(" + y + " AS date) - CAST(" + x + " AS date))";
                            // Takes whole days divided by 7 and floored, whereas SQL Server's
                            // DATEDIFF(week) counts the Sunday boundaries crossed, so from a
                            // Saturday to the following Sunday SQL Server gives 1 where this gives
                            // 0.
                            case "week": return "CAST(floor((CAST(" + y + " AS date) - CAST(" + x + " AS date)) / 7.0) AS integer)";
                            default:
                                int seg = p == "hour" ? 3600 : p == "minute" ? 60 : 1;
                                return "CAST(floor(extract(epoch from date_trunc('" + (p == "milliseconds" ? "milliseconds" : p) + "', " + y + ") - date_trunc('" + (p == "milliseconds" ? "milliseconds" : p) + "', " + x + ")) / " + seg + ") AS integer)";
                        }
                    }
                case "isnumeric": return "(CASE WHEN CAST(" + a[0] + " AS text) ~ '^\\s*[-+]?([0-9]+\\.?[0-9]*|\\.[0-9]+)\\s*$' THEN 1 ELSE 0 END)";
                case "object_id": return "CAST(CAST(to_regclass(" + NomeRegclass(fc.Parameters[0]) + ") AS oid) AS integer)";
                case "columnproperty":
                    return "(SELECT CASE WHEN attidentity <> '' THEN 1 ELSE 0 END FROM pg_attribute WHERE attrelid = to_regclass(" + NomeRegclass(((FunctionCall)fc.Parameters[0]).Parameters[0]) + ") AND attname = lower(" + a[1] + "))";
                case "count": case "count_big":
                    {
                        string d = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
                        string arg = fc.Parameters.Count == 1 && fc.Parameters[0] is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Wildcard ? "*" : a[0];
                        string r = "count(" + d + arg + ")" + over;
                        return n == "count" ? "CAST(" + r + " AS integer)" : r;
                    }
                case "sum": return "t_sum(" + (fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + a[0] + ")" + over;
                case "grouping_id": return "grouping(" + string.Join(", ", a) + ")";
                case "round": return "round(CAST(" + a[0] + " AS numeric), " + a[1] + ")";
                case "ceiling": return "ceiling(" + a[0] + ")";
                // ERROR_MESSAGE and ERROR_NUMBER give a fixed '' and 0 here, whereas SQL Server
                // reports the error caught by the enclosing CATCH block and returns NULL outside
                // one.
                case "error_message": return "''";
                case "error_number": return "0";
                // All four functions give one fixed string, whereas SQL Server returns the
                // session's database user, login, workstation and application names.
                case "user_name": case "suser_sname": case "host_name": case "app_name": return "'apolo'";
                // Any argument is ignored and the session's database name is always returned,
                // whereas SQL Server's DB_NAME(id) gives the name of the database with that id.
                case "db_name": return "'" + sessao.Banco + "'";
                case "concat": return "concat(" + string.Join(", ", a) + ")";
                case "left": case "right": return n + "(CAST(" + a[0] + " AS text), " + a[1] + ")";
            }
            string d2 = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            return Nome(fc.FunctionName) + "(" + d2 + string.Join(", ", a) + ")" + over;
        }

        string NomeRegclass(ScalarExpression e)
        {
            if (e is StringLiteral s)
            {
                var v = s.Value; int k = v.LastIndexOf('.');
                if (v.StartsWith("tempdb", StringComparison.OrdinalIgnoreCase)) return "'\"" + v.Substring(k + 1).ToLowerInvariant() + "\"'";
                return "'" + Nome(v.Substring(k + 1).Trim('[', ']')).Replace("'", "''") + "'";
            }
            return "lower(" + Tr(e) + ")";
        }
    }
}
