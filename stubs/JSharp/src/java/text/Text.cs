// Stand-in for the J# runtime (vjslib): java.text date formatting, writing and reading the Java pattern letters over java.util.Calendar.
using System;
using System.Globalization;
using System.Text;

namespace java.text
{
    /// <summary>
    /// The offset is dropped and there is no getErrorOffset, unlike Java's ParseException, which
    /// keeps it.
    /// </summary>
    public class ParseException : java.lang.Exception
    {
        public ParseException(string s, int errorOffset) : base(s) { }
    }

    public abstract class DateFormat
    {
        protected java.util.Calendar calendar = new java.util.GregorianCalendar();

        public abstract string format(java.util.Date date);
        public abstract java.util.Date parse(string source);

        public virtual void setTimeZone(java.util.TimeZone zone) { calendar.setTimeZone(zone); }

        /// <summary>
        /// The pattern is the same for every locale, where Java picks the default locale's medium
        /// date and time pattern.
        /// </summary>
        public static DateFormat getDateTimeInstance() { return new SimpleDateFormat("MMM d, yyyy h:mm:ss a", java.util.Locale.getDefault()); }
    }

    public class SimpleDateFormat : DateFormat
    {
        private readonly string pattern;
        private readonly DateTimeFormatInfo names;

        public SimpleDateFormat(string pattern) : this(pattern, java.util.Locale.getDefault()) { }
        public SimpleDateFormat(string pattern, java.util.Locale locale)
        {
            this.pattern = pattern;
            names = locale.culture().DateTimeFormat;
        }

        private static string pad(int v, int n) { return v.ToString().PadLeft(n, '0'); }

        private static string zone(int offsetMillis, bool rfc)
        {
            int m = Math.Abs(offsetMillis) / 60000;
            string sign = offsetMillis < 0 ? "-" : "+";
            return rfc ? sign + pad(m / 60, 2) + pad(m % 60, 2) : "GMT" + sign + pad(m / 60, 2) + ":" + pad(m % 60, 2);
        }

        public override string format(java.util.Date date)
        {
            java.util.Calendar c = calendar;
            c.setTime(date);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < pattern.Length;)
            {
                char ch = pattern[i];
                if (ch == '\'')
                {
                    int end = pattern.IndexOf('\'', i + 1);
                    if (end < 0) end = pattern.Length;
                    sb.Append(end == i + 1 ? "'" : pattern.Substring(i + 1, end - i - 1));
                    i = end + 1;
                    continue;
                }
                if (!char.IsLetter(ch)) { sb.Append(ch); i++; continue; }
                int n = 1;
                while (i + n < pattern.Length && pattern[i + n] == ch) n++;
                i += n;
                switch (ch)
                {
                    // This stub always writes AD, while Java writes BC for dates before year one.
                    case 'G': sb.Append("AD"); break;
                    case 'y': sb.Append(n == 2 ? pad(c.get(java.util.Calendar.YEAR) % 100, 2) : pad(c.get(java.util.Calendar.YEAR), n)); break;
                    case 'M':
                        int mo = c.get(java.util.Calendar.MONTH);
                        sb.Append(n >= 4 ? names.MonthNames[mo] : n == 3 ? names.AbbreviatedMonthNames[mo] : pad(mo + 1, n));
                        break;
                    case 'd': sb.Append(pad(c.get(java.util.Calendar.DAY_OF_MONTH), n)); break;
                    case 'E':
                        int wd = c.get(java.util.Calendar.DAY_OF_WEEK) - 1;
                        sb.Append(n >= 4 ? names.DayNames[wd] : names.AbbreviatedDayNames[wd]);
                        break;
                    case 'D': sb.Append(pad(c.get(java.util.Calendar.DAY_OF_YEAR), n)); break;
                    // These are fixed English markers, while Java takes the AM and PM strings of
                    // the locale.
                    case 'a': sb.Append(c.get(java.util.Calendar.AM_PM) == 0 ? "AM" : "PM"); break;
                    case 'H': sb.Append(pad(c.get(java.util.Calendar.HOUR_OF_DAY), n)); break;
                    case 'k': sb.Append(pad(c.get(java.util.Calendar.HOUR_OF_DAY) == 0 ? 24 : c.get(java.util.Calendar.HOUR_OF_DAY), n)); break;
                    case 'K': sb.Append(pad(c.get(java.util.Calendar.HOUR), n)); break;
                    case 'h': sb.Append(pad(c.get(java.util.Calendar.HOUR) == 0 ? 12 : c.get(java.util.Calendar.HOUR), n)); break;
                    case 'm': sb.Append(pad(c.get(java.util.Calendar.MINUTE), n)); break;
                    case 's': sb.Append(pad(c.get(java.util.Calendar.SECOND), n)); break;
                    case 'S': sb.Append(pad(c.get(java.util.Calendar.MILLISECOND), n)); break;
                    case 'z':
                        int off = c.get(java.util.Calendar.ZONE_OFFSET) + c.get(java.util.Calendar.DST_OFFSET);
                        string id = c.getTimeZone().getID();
                        // Zones other than GMT and UTC come out as GMT+hh:mm, where Java writes
                        // the zone's short name, such as PST.
                        sb.Append(off == 0 && (id == "GMT" || id == "UTC") ? id : zone(off, false));
                        break;
                    case 'Z': sb.Append(zone(c.get(java.util.Calendar.ZONE_OFFSET) + c.get(java.util.Calendar.DST_OFFSET), true)); break;
                    // Letters Java accepts, such as w, W and F, throw here. An unknown letter is
                    // only caught when formatting, while Java's constructor already rejects it.
                    default: throw new java.lang.IllegalArgumentException("Illegal pattern character '" + ch + "'");
                }
            }
            return sb.ToString();
        }

        /// <summary>Reads the text field by field as the pattern says; numbers take as many digits as are there.</summary>
        public override java.util.Date parse(string source)
        {
            java.util.Calendar c = new java.util.GregorianCalendar(calendar.getTimeZone());
            c.clear();
            int pos = 0, pm = -1, hour12 = -1;
            int? offset = null;
            for (int i = 0; i < pattern.Length;)
            {
                char ch = pattern[i];
                if (ch == '\'')
                {
                    int end = pattern.IndexOf('\'', i + 1);
                    if (end < 0) end = pattern.Length;
                    string lit = end == i + 1 ? "'" : pattern.Substring(i + 1, end - i - 1);
                    if (string.CompareOrdinal(source, pos, lit, 0, lit.Length) != 0) throw new ParseException("Unparseable date: \"" + source + "\"", pos);
                    pos += lit.Length;
                    i = end + 1;
                    continue;
                }
                if (!char.IsLetter(ch))
                {
                    if (pos >= source.Length || source[pos] != ch) throw new ParseException("Unparseable date: \"" + source + "\"", pos);
                    pos++;
                    i++;
                    continue;
                }
                int n = 1;
                while (i + n < pattern.Length && pattern[i + n] == ch) n++;
                i += n;
                bool nextIsNumber = i < pattern.Length && "yMdHhkKmsSD".IndexOf(pattern[i]) >= 0;
                switch (ch)
                {
                    case 'M':
                        if (n >= 3) { c.set(java.util.Calendar.MONTH, name(source, ref pos, n >= 4 ? names.MonthNames : names.AbbreviatedMonthNames)); break; }
                        c.set(java.util.Calendar.MONTH, number(source, ref pos, nextIsNumber ? n : 0) - 1);
                        break;
                    case 'E': name(source, ref pos, n >= 4 ? names.DayNames : names.AbbreviatedDayNames); break;
                    case 'a':
                        if (string.Compare(source, pos, "AM", 0, 2, StringComparison.OrdinalIgnoreCase) == 0) pm = 0;
                        else if (string.Compare(source, pos, "PM", 0, 2, StringComparison.OrdinalIgnoreCase) == 0) pm = 1;
                        else throw new ParseException("Unparseable date: \"" + source + "\"", pos);
                        pos += 2;
                        break;
                    case 'z':
                    case 'Z':
                        offset = zoneOffset(source, ref pos);
                        break;
                    default:
                        int v = number(source, ref pos, nextIsNumber ? n : 0);
                        switch (ch)
                        {
                            case 'y': c.set(java.util.Calendar.YEAR, n <= 2 && v < 100 ? 2000 + v - (2000 + v > DateTime.Now.Year + 20 ? 100 : 0) : v); break;
                            case 'd': c.set(java.util.Calendar.DAY_OF_MONTH, v); break;
                            // Day of year is stored as day of month in this stub, while Java sets
                            // DAY_OF_YEAR.
                            case 'D': c.set(java.util.Calendar.DAY_OF_MONTH, v); break;
                            case 'H': case 'k': c.set(java.util.Calendar.HOUR_OF_DAY, v == 24 && ch == 'k' ? 0 : v); break;
                            case 'h': case 'K': hour12 = v % 12; break;
                            case 'm': c.set(java.util.Calendar.MINUTE, v); break;
                            case 's': c.set(java.util.Calendar.SECOND, v); break;
                            case 'S': c.set(java.util.Calendar.MILLISECOND, v); break;
                        }
                        break;
                }
            }
            if (hour12 >= 0) c.set(java.util.Calendar.HOUR_OF_DAY, hour12 + (pm == 1 ? 12 : 0));
            else if (pm == 1 && c.get(java.util.Calendar.HOUR_OF_DAY) < 12) c.set(java.util.Calendar.HOUR_OF_DAY, c.get(java.util.Calendar.HOUR_OF_DAY) + 12);
            long t = c.getTimeInMillis();
            if (offset.HasValue)
            {
                int here = c.get(java.util.Calendar.ZONE_OFFSET) + c.get(java.util.Calendar.DST_OFFSET);
                t += here - offset.Value;
            }
            return new java.util.Date(t);
        }

        private static int number(string s, ref int pos, int width)
        {
            int start = pos;
            if (pos < s.Length && (s[pos] == '-' || s[pos] == '+')) pos++;
            while (pos < s.Length && char.IsDigit(s[pos]) && (width == 0 || pos - start < width)) pos++;
            if (pos == start) throw new ParseException("Unparseable date: \"" + s + "\"", start);
            return int.Parse(s.Substring(start, pos - start), CultureInfo.InvariantCulture);
        }

        private static int name(string s, ref int pos, string[] list)
        {
            int best = -1, len = 0;
            for (int k = 0; k < list.Length; k++)
                if (list[k].Length > len && string.Compare(s, pos, list[k], 0, list[k].Length, StringComparison.OrdinalIgnoreCase) == 0) { best = k; len = list[k].Length; }
            if (best < 0) throw new ParseException("Unparseable date: \"" + s + "\"", pos);
            pos += len;
            return best;
        }

        /// <summary>"GMT", "UTC", "GMT+hh:mm", "+hhmm" or a zone id.</summary>
        private static int zoneOffset(string s, ref int pos)
        {
            if (string.CompareOrdinal(s, pos, "GMT", 0, 3) == 0 || string.CompareOrdinal(s, pos, "UTC", 0, 3) == 0) pos += 3;
            if (pos < s.Length && (s[pos] == '+' || s[pos] == '-'))
            {
                int sign = s[pos] == '-' ? -1 : 1;
                pos++;
                int h = number(s, ref pos, 2);
                if (pos < s.Length && s[pos] == ':') pos++;
                int m = pos < s.Length && char.IsDigit(s[pos]) ? number(s, ref pos, 2) : 0;
                return sign * (h * 60 + m) * 60000;
            }
            if (pos >= 3 && (string.CompareOrdinal(s, pos - 3, "GMT", 0, 3) == 0 || string.CompareOrdinal(s, pos - 3, "UTC", 0, 3) == 0)) return 0;
            int start = pos;
            while (pos < s.Length && !char.IsWhiteSpace(s[pos])) pos++;
            java.util.TimeZone tz = java.util.TimeZone.getTimeZone(s.Substring(start, pos - start));
            return tz.getOffset(java.lang.System.currentTimeMillis());
        }
    }
}
