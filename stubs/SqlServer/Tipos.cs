// Stand-in for SQL Server: TDS data types (RPC parameters in, COLMETADATA/ROW/RETURNVALUE out).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public enum Tipo { Int1, Int2, Int4, Int8, Bit, Float4, Float8, Decimal, Money, DateTime, Guid, NVarChar, VarBinary }

    public class Coluna
    {
        public string Nome;
        public Tipo Tipo;
        public byte Escala;
        public bool Max;
    }

    /// <summary>A value with the T-SQL type it was declared with (variables and parameters).</summary>
    public class Valor
    {
        public object V;
        public string TipoSql = "sql_variant";
        public string TipoPg;
        public Valor() { }
        public Valor(object v, string tipo) { V = v is DBNull ? null : v; TipoSql = tipo; }
        public bool Texto => TipoSql.Contains("char") || TipoSql.Contains("text") || TipoSql == "sysname" || (TipoSql == "sql_variant" && V is string);
    }

    public static class Tds
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        /// <summary>Reads one RPC parameter: name, status, TYPE_INFO and value.</summary>
        public static Valor LerParametro(byte[] m, ref int p, out string nome, out bool saida)
        {
            int n = m[p++]; nome = Encoding.Unicode.GetString(m, p, n * 2); p += n * 2;
            saida = (m[p++] & 1) != 0;
            byte t = m[p++];
            switch (t)
            {
                case 0x30: return new Valor(m[p++], "tinyint");
                case 0x32: return new Valor(m[p++] != 0, "bit");
                case 0x34: p += 2; return new Valor(BitConverter.ToInt16(m, p - 2), "smallint");
                case 0x38: p += 4; return new Valor(BitConverter.ToInt32(m, p - 4), "int");
                case 0x7F: p += 8; return new Valor(BitConverter.ToInt64(m, p - 8), "bigint");
                case 0x3E: p += 8; return new Valor(BitConverter.ToDouble(m, p - 8), "float");
                case 0x3B: p += 4; return new Valor((double)BitConverter.ToSingle(m, p - 4), "real");
                case 0x3D: p += 8; return new Valor(DataHora(m, p - 8), "datetime");
                case 0x3C: p += 8; return new Valor(Dinheiro(m, p - 8), "money");
                case 0x1F: return new Valor(null, "sql_variant");
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        p++; int len = m[p++]; int ini = p; p += len;
                        if (len == 0) return new Valor(null, NomeTipo(t, 0));
                        object v = null;
                        switch (t)
                        {
                            case 0x26: v = len == 1 ? m[ini] : len == 2 ? BitConverter.ToInt16(m, ini) : len == 4 ? BitConverter.ToInt32(m, ini) : (object)BitConverter.ToInt64(m, ini); break;
                            case 0x68: v = m[ini] != 0; break;
                            case 0x6D: v = len == 4 ? BitConverter.ToSingle(m, ini) : BitConverter.ToDouble(m, ini); break;
                            case 0x6E: v = len == 4 ? BitConverter.ToInt32(m, ini) / 10000m : Dinheiro(m, ini); break;
                            case 0x6F: v = len == 4 ? Base1900.AddDays(BitConverter.ToUInt16(m, ini)).AddMinutes(BitConverter.ToUInt16(m, ini + 2)) : DataHora(m, ini); break;
                            case 0x24: v = new Guid(m.Skip(ini).Take(16).ToArray()); break;
                        }
                        return new Valor(v, NomeTipo(t, len));
                    }
                case 0x6A: case 0x6C:
                    {
                        p++; p++; int escala = m[p++]; int len = m[p++];
                        if (len == 0) return new Valor(null, "decimal");
                        // The mantissa goes through decimal, so a value with more than about 28
                        // digits throws an overflow here, while SQL Server accepts decimals up to
                        // 38 digits.
                        bool pos = m[p] == 1; var mant = new BigInteger(m.Skip(p + 1).Take(len - 1).Concat(new byte[] { 0 }).ToArray()); p += len;
                        decimal d = (decimal)mant; for (int i = 0; i < escala; i++) d /= 10;
                        return new Valor(pos ? d : -d, "decimal");
                    }
                case 0x28:
                    {
                        int len = m[p++]; if (len == 0) return new Valor(null, "date");
                        int dias = m[p] | (m[p + 1] << 8) | (m[p + 2] << 16); p += 3;
                        return new Valor(new DateTime(1, 1, 1).AddDays(dias), "date");
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        // A datetimeoffset (0x2B) loses its two offset bytes, which the final skip
                        // of len passes over. It comes back as datetime2 holding the UTC date and
                        // time, where SQL Server keeps the offset.
                        int escala = m[p++]; int len = m[p++]; if (len == 0) return new Valor(null, "datetime2");
                        int tl = escala <= 2 ? 3 : escala <= 4 ? 4 : 5;
                        long tempo = 0; for (int i = tl - 1; i >= 0; i--) tempo = (tempo << 8) | m[p + i];
                        for (int i = escala; i < 7; i++) tempo *= 10;
                        var ts = new TimeSpan(tempo); int q = p + tl; p += len;
                        if (t == 0x29) return new Valor(ts, "time");
                        int dias = m[q] | (m[q + 1] << 8) | (m[q + 2] << 16);
                        return new Valor(new DateTime(1, 1, 1).AddDays(dias).Add(ts), "datetime2");
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        bool unicode = t == 0xE7 || t == 0xEF, bin = t == 0xA5 || t == 0xAD;
                        // The five collation bytes are skipped, and varchar and text data are
                        // always decoded as Latin-1, where SQL Server uses the code page of the
                        // collation.
                        if (!bin) p += 5;
                        byte[] dados;
                        if (max == 0xFFFF) dados = Plp(m, ref p);
                        else { int len = BitConverter.ToUInt16(m, p); p += 2; if (len == 0xFFFF) dados = null; else { dados = m.Skip(p).Take(len).ToArray(); p += len; } }
                        string tipo = bin ? "varbinary" : unicode ? "nvarchar" : "varchar";
                        if (dados == null) return new Valor(null, tipo);
                        return new Valor(bin ? dados : (object)(unicode ? Encoding.Unicode.GetString(dados) : Encoding.Latin1.GetString(dados)), tipo);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        p += 4; if (t != 0x22) p += 5;
                        int len = BitConverter.ToInt32(m, p); p += 4;
                        string tipo = t == 0x22 ? "image" : t == 0x63 ? "ntext" : "text";
                        if (len < 0) return new Valor(null, tipo);
                        var dados = m.Skip(p).Take(len).ToArray(); p += len;
                        return new Valor(t == 0x22 ? dados : (object)(t == 0x63 ? Encoding.Unicode.GetString(dados) : Encoding.Latin1.GetString(dados)), tipo);
                    }
                case 0xF1:
                    {
                        if (m[p++] != 0) { for (int i = 0; i < 2; i++) { int k = m[p++]; p += k * 2; } int k2 = BitConverter.ToUInt16(m, p); p += 2 + k2 * 2; }
                        var d = Plp(m, ref p);
                        return new Valor(d == null ? null : Encoding.Unicode.GetString(d), "xml");
                    }
                // Types not listed here, such as table-valued parameters (0xF3), are rejected,
                // though SQL Server accepts them.
                default: throw new NotSupportedException("Tipo de parametro TDS nao suportado: 0x" + t.ToString("X2"));
            }
        }

        static string NomeTipo(byte t, int len) => t switch
        {
            0x26 => len == 1 ? "tinyint" : len == 2 ? "smallint" : len == 8 ? "bigint" : "int",
            0x68 => "bit", 0x6D => "float", 0x6E => "money", 0x6F => "datetime", _ => "uniqueidentifier"
        };

        static byte[] Plp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p); p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { int c = BitConverter.ToInt32(m, p); p += 4; if (c == 0) break; ms.Write(m, p, c); p += c; }
            return ms.ToArray();
        }

        static DateTime DataHora(byte[] m, int p) =>
            Base1900.AddDays(BitConverter.ToInt32(m, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, p + 4) / 0.3));

        static decimal Dinheiro(byte[] m, int p) =>
            (((long)BitConverter.ToInt32(m, p) << 32) | BitConverter.ToUInt32(m, p + 4)) / 10000m;

        /// <summary>TDS type for a PostgreSQL result column.</summary>
        public static Tipo DoPostgres(string pgTipo, string dominio)
        {
            switch (dominio)
            {
                case "t_bit": return Tipo.Bit;
                case "t_tinyint": return Tipo.Int1;
                case "t_money": return Tipo.Money;
            }
            pgTipo = System.Text.RegularExpressions.Regex.Replace(pgTipo, @"\([^)]*\)", "").Replace("  ", " ").Trim();
            switch (pgTipo)
            {
                case "smallint": return Tipo.Int2;
                case "integer": return Tipo.Int4;
                case "bigint": return Tipo.Int8;
                case "boolean": return Tipo.Bit;
                case "real": return Tipo.Float4;
                case "double precision": return Tipo.Float8;
                case "numeric": return Tipo.Decimal;
                case "money": return Tipo.Money;
                // Dates and both kinds of timestamp all go out as the old datetime type, so a date
                // column reaches the client with a time of midnight. SQL Server would send date,
                // datetime2 or datetimeoffset instead.
                case "date": case "timestamp without time zone": case "timestamp with time zone": return Tipo.DateTime;
                case "uuid": return Tipo.Guid;
                case "bytea": return Tipo.VarBinary;
                default: return Tipo.NVarChar;
            }
        }

        public static Tipo DoSql(string tipoSql) => tipoSql switch
        {
            "tinyint" => Tipo.Int1, "smallint" => Tipo.Int2, "int" => Tipo.Int4, "bigint" => Tipo.Int8, "bit" => Tipo.Bit,
            "real" => Tipo.Float4, "float" => Tipo.Float8, "decimal" or "numeric" => Tipo.Decimal, "money" or "smallmoney" => Tipo.Money,
            "datetime" or "smalldatetime" or "date" or "datetime2" => Tipo.DateTime, "uniqueidentifier" => Tipo.Guid,
            "varbinary" or "binary" or "image" => Tipo.VarBinary, _ => Tipo.NVarChar
        };

        public static void TipoInfo(Stream s, Coluna c)
        {
            switch (c.Tipo)
            {
                case Tipo.Int1: s.WriteByte(0x26); s.WriteByte(1); break;
                case Tipo.Int2: s.WriteByte(0x26); s.WriteByte(2); break;
                case Tipo.Int4: s.WriteByte(0x26); s.WriteByte(4); break;
                case Tipo.Int8: s.WriteByte(0x26); s.WriteByte(8); break;
                case Tipo.Bit: s.WriteByte(0x68); s.WriteByte(1); break;
                case Tipo.Float4: s.WriteByte(0x6D); s.WriteByte(4); break;
                case Tipo.Float8: s.WriteByte(0x6D); s.WriteByte(8); break;
                // Precision is always sent as 38, and the scale comes from the values through
                // Ajustar, capped at 10. SQL Server sends the declared precision and scale of the
                // column.
                case Tipo.Decimal: s.WriteByte(0x6A); s.WriteByte(17); s.WriteByte(38); s.WriteByte(c.Escala); break;
                case Tipo.Money: s.WriteByte(0x6E); s.WriteByte(8); break;
                case Tipo.DateTime: s.WriteByte(0x6F); s.WriteByte(8); break;
                case Tipo.Guid: s.WriteByte(0x24); s.WriteByte(16); break;
                // A non-max column always declares 8000 bytes (4000 characters), whatever the
                // source column allows, where SQL Server declares the length of the column.
                case Tipo.NVarChar: s.WriteByte(0xE7); if (c.Max) { s.WriteByte(0xFF); s.WriteByte(0xFF); } else { s.WriteByte(0x40); s.WriteByte(0x1F); } s.Write(Collation, 0, 5); break;
                case Tipo.VarBinary: s.WriteByte(0xA5); if (c.Max) { s.WriteByte(0xFF); s.WriteByte(0xFF); } else { s.WriteByte(0x40); s.WriteByte(0x1F); } break;
            }
        }

        /// <summary>Picks the column types from the values themselves where PostgreSQL left them open.</summary>
        public static void Ajustar(List<Coluna> cols, List<object[]> linhas)
        {
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                foreach (var l in linhas)
                {
                    var v = l[i];
                    if (v == null || v is DBNull) continue;
                    if (c.Tipo == Tipo.NVarChar && Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture).Length > 4000) c.Max = true;
                    if (c.Tipo == Tipo.VarBinary && ((byte[])v).Length > 8000) c.Max = true;
                    if (c.Tipo == Tipo.Decimal) c.Escala = (byte)Math.Min(10, Math.Max(c.Escala, (decimal.GetBits(Convert.ToDecimal(v))[3] >> 16) & 0xFF));
                }
            }
        }

        public static void ColMetadata(Resposta r, List<Coluna> cols)
        {
            r.B.WriteByte(0x81); r.U16(cols.Count);
            foreach (var c in cols) { r.I32(0); r.U16(1); TipoInfo(r.B, c); Resposta.BVarChar(r.B, c.Nome); }
        }

        public static void Linha(Resposta r, List<Coluna> cols, object[] v)
        {
            r.B.WriteByte(0xD1);
            for (int i = 0; i < cols.Count; i++) Escrever(r.B, cols[i], v[i]);
        }

        public static void Escrever(Stream s, Coluna c, object v)
        {
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            bool nulo = v == null || v is DBNull;
            switch (c.Tipo)
            {
                case Tipo.Int1: case Tipo.Int2: case Tipo.Int4: case Tipo.Int8:
                    {
                        int n = c.Tipo == Tipo.Int1 ? 1 : c.Tipo == Tipo.Int2 ? 2 : c.Tipo == Tipo.Int4 ? 4 : 8;
                        if (nulo) { s.WriteByte(0); break; }
                        long x = v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v, inv);
                        s.WriteByte((byte)n); s.Write(BitConverter.GetBytes(x), 0, n); break;
                    }
                case Tipo.Bit:
                    if (nulo) { s.WriteByte(0); break; }
                    s.WriteByte(1); s.WriteByte((byte)((v is bool bb ? bb : Convert.ToInt64(v, inv) != 0) ? 1 : 0)); break;
                case Tipo.Float4:
                    if (nulo) { s.WriteByte(0); break; }
                    s.WriteByte(4); s.Write(BitConverter.GetBytes(Convert.ToSingle(v, inv)), 0, 4); break;
                case Tipo.Float8:
                    if (nulo) { s.WriteByte(0); break; }
                    s.WriteByte(8); s.Write(BitConverter.GetBytes(Convert.ToDouble(v, inv)), 0, 8); break;
                case Tipo.Money:
                    {
                        if (nulo) { s.WriteByte(0); break; }
                        long x = (long)Math.Round(Convert.ToDecimal(v, inv) * 10000m);
                        s.WriteByte(8); s.Write(BitConverter.GetBytes((int)(x >> 32)), 0, 4); s.Write(BitConverter.GetBytes((uint)x), 0, 4); break;
                    }
                case Tipo.Decimal:
                    {
                        if (nulo) { s.WriteByte(0); break; }
                        decimal d = Math.Round(Convert.ToDecimal(v, inv), c.Escala);
                        var txt = Math.Abs(d).ToString("F" + c.Escala, inv).Replace(".", "");
                        var mant = BigInteger.Parse(txt).ToByteArray();
                        var b16 = new byte[16]; Array.Copy(mant, b16, Math.Min(16, mant.Length));
                        s.WriteByte(17); s.WriteByte((byte)(d < 0 ? 0 : 1)); s.Write(b16, 0, 16); break;
                    }
                case Tipo.DateTime:
                    {
                        if (nulo) { s.WriteByte(0); break; }
                        DateTime dt = v is DateOnly dOnly ? dOnly.ToDateTime(TimeOnly.MinValue) : v is DateTimeOffset dto ? dto.DateTime : Convert.ToDateTime(v, inv);
                        // Dates before 1753-01-01 do not fit datetime and are moved up to that day
                        // here, instead of failing as an out-of-range conversion would in SQL
                        // Server.
                        if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                        int dias = (dt.Date - Base1900).Days; uint tiques = (uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        s.WriteByte(8); s.Write(BitConverter.GetBytes(dias), 0, 4); s.Write(BitConverter.GetBytes(tiques), 0, 4); break;
                    }
                case Tipo.Guid:
                    if (nulo) { s.WriteByte(0); break; }
                    s.WriteByte(16); s.Write((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray(), 0, 16); break;
                case Tipo.NVarChar: case Tipo.VarBinary:
                    {
                        byte[] dados = nulo ? null : c.Tipo == Tipo.VarBinary ? (byte[])v : Encoding.Unicode.GetBytes(Texto(v));
                        if (c.Max)
                        {
                            if (dados == null) { s.Write(BitConverter.GetBytes(ulong.MaxValue), 0, 8); break; }
                            s.Write(BitConverter.GetBytes((ulong)dados.Length), 0, 8);
                            if (dados.Length > 0) { s.Write(BitConverter.GetBytes(dados.Length), 0, 4); s.Write(dados, 0, dados.Length); }
                            s.Write(BitConverter.GetBytes(0), 0, 4);
                        }
                        else
                        {
                            if (dados == null) { s.WriteByte(0xFF); s.WriteByte(0xFF); break; }
                            s.WriteByte((byte)dados.Length); s.WriteByte((byte)(dados.Length >> 8)); s.Write(dados, 0, dados.Length);
                        }
                        break;
                    }
            }
        }

        public static string Texto(object v)
        {
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            return v switch
            {
                string s => s,
                DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv),
                bool b => b ? "1" : "0",
                IFormattable f => f.ToString(null, inv),
                _ => v.ToString()
            };
        }
    }
}
