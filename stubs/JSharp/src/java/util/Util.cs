// Stand-in for the J# runtime (vjslib): java.util Date/Calendar/TimeZone/Locale, Properties, StringTokenizer, Random, EventObject and resource bundles, over System.DateTime, TimeZoneInfo and System.Random.
using System;
using System.Globalization;
using System.Text;

namespace java.util
{
    /// <summary>An instant as milliseconds since 1970-01-01 UTC.</summary>
    public class Date : java.lang.Comparable
    {
        internal const long EpochTicks = 621355968000000000L;
        private long time;

        public Date() { time = java.lang.System.currentTimeMillis(); }
        public Date(long time) { this.time = time; }

        /// <summary>Deprecated Date(year - 1900, month 0-11, day), at local midnight.</summary>
        public Date(int year, int month, int day)
        {
            GregorianCalendar c = new GregorianCalendar(year + 1900, month, day);
            time = c.getTimeInMillis();
        }

        public virtual long getTime() { return time; }
        public virtual bool after(Date d) { return time > d.time; }
        public virtual bool before(Date d) { return time < d.time; }
        public virtual int compareTo(Date d) { return time < d.time ? -1 : (time == d.time ? 0 : 1); }
        public virtual int compareTo(object o) { return compareTo((Date)o); }

        public override bool Equals(object o) { return o is Date && ((Date)o).time == time; }
        public override int GetHashCode() { return (int)time ^ (int)(time >> 32); }

        /// <summary>Java form: "EEE MMM dd HH:mm:ss zzz yyyy" in the default zone.</summary>
        public override string ToString()
        {
            return new java.text.SimpleDateFormat("EEE MMM dd HH:mm:ss zzz yyyy", Locale.US).format(this);
        }
    }

    public class TimeZone
    {
        private string id;
        private TimeZoneInfo info;
        private int rawOffset;
        private static TimeZone defaultZone;

        private TimeZone(string id, TimeZoneInfo info, int rawOffset)
        {
            this.id = id;
            this.info = info;
            this.rawOffset = info != null ? (int)info.BaseUtcOffset.TotalMilliseconds : rawOffset;
        }

        /// <summary>"GMT", "UTC", "GMT+hh:mm" or a zone id the system knows; anything else is GMT, as in Java.</summary>
        public static TimeZone getTimeZone(string id)
        {
            if (id == "GMT" || id == "UTC") return new TimeZone(id, null, 0);
            // Only the "GMT+h" and "GMT+h:m" forms are split. So "GMT+0530" gives 530 hours and
            // keeps its id as given, while Java reads it as five hours thirty, limits hours to 23
            // and normalizes the id to "GMT+05:30".
            if (id.StartsWith("GMT", StringComparison.Ordinal) && id.Length > 4)
            {
                string[] hm = id.Substring(4).Split(':');
                int h, m = 0;
                if (int.TryParse(hm[0], out h) && (hm.Length == 1 || int.TryParse(hm[1], out m)))
                {
                    int off = (h * 60 + m) * 60000;
                    return new TimeZone(id, null, id[3] == '-' ? -off : off);
                }
            }
            try { return new TimeZone(id, TimeZoneInfo.FindSystemTimeZoneById(id), 0); }
            catch (Exception) { return new TimeZone("GMT", null, 0); }
        }

        public static TimeZone getDefault()
        {
            if (defaultZone == null) defaultZone = new TimeZone(TimeZoneInfo.Local.Id, TimeZoneInfo.Local, 0);
            return (TimeZone)defaultZone.MemberwiseClone();
        }

        public virtual string getID() { return id; }
        public virtual int getRawOffset() { return rawOffset; }

        /// <summary>Fixes the offset; the zone keeps no daylight rule after this.</summary>
        public virtual void setRawOffset(int offsetMillis) { rawOffset = offsetMillis; info = null; }

        /// <summary>Offset from UTC at the given instant, daylight time included.</summary>
        public virtual int getOffset(long date)
        {
            if (info == null) return rawOffset;
            return (int)info.GetUtcOffset(new DateTime(Date.EpochTicks + date * 10000L, DateTimeKind.Utc)).TotalMilliseconds;
        }

        public override string ToString() { return id; }
    }

    public sealed class Locale
    {
        public static readonly Locale US = new Locale("en", "US");
        private static Locale defaultLocale;
        private readonly string language, country;

        public Locale(string language, string country) { this.language = language.ToLowerInvariant(); this.country = country.ToUpperInvariant(); }

        public static Locale getDefault()
        {
            if (defaultLocale == null)
            {
                CultureInfo c = CultureInfo.CurrentCulture;
                string[] parts = c.Name.Split('-');
                defaultLocale = new Locale(parts[0], parts.Length > 1 ? parts[1] : "");
            }
            return defaultLocale;
        }

        internal CultureInfo culture()
        {
            try { return CultureInfo.GetCultureInfo(country.Length > 0 ? language + "-" + country : language); }
            catch (ArgumentException) { return CultureInfo.InvariantCulture; }
        }

        public override bool Equals(object o) { Locale l = o as Locale; return l != null && l.language == language && l.country == country; }
        public override int GetHashCode() { return ToString().GetHashCode(); }
        public override string ToString() { return country.Length > 0 ? language + "_" + country : language; }
    }

    /// <summary>Calendar fields over an instant and a zone; set() is lenient and resolved on the next read.</summary>
    public abstract class Calendar
    {
        public const int ERA = 0, YEAR = 1, MONTH = 2, DAY_OF_MONTH = 5,
            DAY_OF_YEAR = 6, DAY_OF_WEEK = 7, AM_PM = 9, HOUR = 10, HOUR_OF_DAY = 11,
            MINUTE = 12, SECOND = 13, MILLISECOND = 14, ZONE_OFFSET = 15, DST_OFFSET = 16;
        public const int JANUARY = 0;
        public const int AM = 0, PM = 1;

        private TimeZone zone;
        private long millis;
        /// <summary>
        /// Slots 3, 4 and 8, which Java uses for WEEK_OF_YEAR, WEEK_OF_MONTH and
        /// DAY_OF_WEEK_IN_MONTH, are never computed here, so get() gives 0 or whatever was last set
        /// there.
        /// </summary>
        private readonly int[] fields = new int[17];
        private bool dirty;

        protected Calendar(TimeZone zone)
        {
            this.zone = zone;
            setTimeInMillis(java.lang.System.currentTimeMillis());
        }

        private void computeFields()
        {
            int offset = zone.getOffset(millis);
            DateTime t = new DateTime(Date.EpochTicks + (millis + offset) * 10000L);
            fields[ERA] = 1;
            fields[YEAR] = t.Year;
            fields[MONTH] = t.Month - 1;
            fields[DAY_OF_MONTH] = t.Day;
            fields[DAY_OF_YEAR] = t.DayOfYear;
            fields[DAY_OF_WEEK] = (int)t.DayOfWeek + 1;
            fields[HOUR_OF_DAY] = t.Hour;
            fields[HOUR] = t.Hour % 12;
            fields[AM_PM] = t.Hour < 12 ? AM : PM;
            fields[MINUTE] = t.Minute;
            fields[SECOND] = t.Second;
            fields[MILLISECOND] = t.Millisecond;
            fields[ZONE_OFFSET] = zone.getRawOffset();
            fields[DST_OFFSET] = offset - zone.getRawOffset();
            dirty = false;
        }

        private void computeTime()
        {
            // Only year, month, day of month, hour of day, minute, second and millisecond build
            // the instant. A value set into DAY_OF_YEAR, DAY_OF_WEEK, ERA or the offset fields is
            // overwritten by the following computeFields, whereas Java resolves the date from
            // whichever date fields were set last and honours a set ZONE_OFFSET.
            DateTime t = new DateTime(1, 1, 1).AddYears(fields[YEAR] - 1).AddMonths(fields[MONTH]).AddDays(fields[DAY_OF_MONTH] - 1)
                .AddHours(fields[HOUR_OF_DAY]).AddMinutes(fields[MINUTE]).AddSeconds(fields[SECOND]).AddMilliseconds(fields[MILLISECOND]);
            long local = (t.Ticks - Date.EpochTicks) / 10000L;
            millis = local - zone.getOffset(local - zone.getRawOffset());
            computeFields();
        }

        public virtual int get(int field)
        {
            if (dirty) computeTime();
            return fields[field];
        }

        public virtual void set(int field, int value)
        {
            if (dirty == false) computeFields();
            if (field == HOUR) fields[HOUR_OF_DAY] = value + (fields[AM_PM] == PM ? 12 : 0);
            else if (field == AM_PM) fields[HOUR_OF_DAY] = fields[HOUR_OF_DAY] % 12 + (value == PM ? 12 : 0);
            else fields[field] = value;
            dirty = true;
        }

        public void set(int year, int month, int date) { set(YEAR, year); set(MONTH, month); set(DAY_OF_MONTH, date); }

        public void set(int year, int month, int date, int hour, int minute, int second)
        {
            set(year, month, date);
            set(HOUR_OF_DAY, hour);
            set(MINUTE, minute);
            set(SECOND, second);
        }

        public virtual void clear()
        {
            for (int i = 0; i < fields.Length; i++) fields[i] = 0;
            fields[YEAR] = 1970;
            fields[DAY_OF_MONTH] = 1;
            dirty = true;
        }

        public long getTimeInMillis()
        {
            if (dirty) computeTime();
            return millis;
        }

        public void setTimeInMillis(long millis)
        {
            this.millis = millis;
            computeFields();
        }

        public Date getTime() { return new Date(getTimeInMillis()); }
        public void setTime(Date date) { setTimeInMillis(date.getTime()); }
        public virtual TimeZone getTimeZone() { return zone; }

        public virtual void setTimeZone(TimeZone zone)
        {
            long t = getTimeInMillis();
            this.zone = zone;
            setTimeInMillis(t);
        }
    }

    public class GregorianCalendar : Calendar
    {
        public GregorianCalendar() : base(TimeZone.getDefault()) { }
        public GregorianCalendar(TimeZone zone) : base(zone) { }
        /// <summary>
        /// The locale is ignored, while Java takes the first day of the week and the minimal days
        /// in the first week from it.
        /// </summary>
        public GregorianCalendar(TimeZone zone, Locale locale) : base(zone) { }

        public GregorianCalendar(int year, int month, int day) : this(year, month, day, 0, 0, 0) { }

        public GregorianCalendar(int year, int month, int day, int hour, int minute, int second) : base(TimeZone.getDefault())
        {
            set(year, month, day, hour, minute, second);
            set(MILLISECOND, 0);
        }
    }

    public class Properties : Hashtable
    {
        public Properties() { }

        public virtual string getProperty(string key)
        {
            return base.get(key) as string;
        }

        /// <summary>
        /// No defaults table is consulted, unlike Java's Properties, which falls back to its
        /// defaults before returning def.
        /// </summary>
        public virtual string getProperty(string key, string def) { return getProperty(key) ?? def; }
        public virtual object setProperty(string key, string value) { return put(key, value); }

        public virtual Enumeration propertyNames()
        {
            Hashtable all = new Hashtable();
            foreach (object k in keySet().toArray()) all.put(k, k);
            return all.keys();
        }

        /// <summary>Reads "key=value" / "key: value" lines in ISO-8859-1, with '#'/'!' comments, '\' continuations and escapes.</summary>
        public virtual void load(java.io.InputStream inStream)
        {
            StringBuilder text = new StringBuilder();
            int b;
            while ((b = inStream.read()) != -1) text.Append((char)b);
            string[] lines = text.ToString().Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimStart(' ', '\t', '\f');
                if (line.Length == 0 || line[0] == '#' || line[0] == '!') continue;
                while (endsWithContinuation(line) && i + 1 < lines.Length)
                    line = line.Substring(0, line.Length - 1) + lines[++i].TrimStart(' ', '\t', '\f');
                int sep = 0;
                while (sep < line.Length && "=: \t\f".IndexOf(line[sep]) < 0) { if (line[sep] == '\\') sep++; sep++; }
                string key = line.Substring(0, System.Math.Min(sep, line.Length));
                int v = sep;
                while (v < line.Length && " \t\f".IndexOf(line[v]) >= 0) v++;
                if (v < line.Length && (line[v] == '=' || line[v] == ':')) v++;
                while (v < line.Length && " \t\f".IndexOf(line[v]) >= 0) v++;
                put(unescape(key), unescape(v < line.Length ? line.Substring(v) : ""));
            }
        }

        private static bool endsWithContinuation(string line)
        {
            int n = 0;
            for (int i = line.Length - 1; i >= 0 && line[i] == '\\'; i--) n++;
            return n % 2 == 1;
        }

        private static string unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 >= s.Length) { sb.Append(c); continue; }
                c = s[++i];
                // A backslash-u with fewer than four characters after it yields a plain 'u', and
                // non-hex digits raise FormatException, whereas Java's load throws
                // IllegalArgumentException for both.
                if (c == 'u' && i + 4 < s.Length) { sb.Append((char)Convert.ToInt32(s.Substring(i + 1, 4), 16)); i += 4; }
                else sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c == 'f' ? '\f' : c);
            }
            return sb.ToString();
        }

        /// <summary>Prints "key=value" lines, values longer than 40 characters cut to 37 and "...".</summary>
        public virtual void list(java.io.PrintStream @out)
        {
            @out.println("-- listing properties --");
            foreach (object k in keySet().toArray())
            {
                string v = get(k) as string ?? "";
                @out.println(k + "=" + (v.Length > 40 ? v.Substring(0, 37) + "..." : v));
            }
        }

        public virtual void list(java.io.PrintWriter @out)
        {
            @out.println("-- listing properties --");
            foreach (object k in keySet().toArray())
            {
                string v = get(k) as string ?? "";
                @out.println(k + "=" + (v.Length > 40 ? v.Substring(0, 37) + "..." : v));
            }
        }
    }

    public class StringTokenizer : Enumeration
    {
        private readonly string str;
        private readonly string delims;
        private readonly bool returnDelims;
        private int pos;

        public StringTokenizer(string str) : this(str, " \t\n\r\f", false) { }
        public StringTokenizer(string str, string delim) : this(str, delim, false) { }
        public StringTokenizer(string str, string delim, bool returnDelims) { this.str = str; delims = delim; this.returnDelims = returnDelims; }

        private int skipDelims(int p)
        {
            if (!returnDelims) while (p < str.Length && delims.IndexOf(str[p]) >= 0) p++;
            return p;
        }

        private int scanToken(int p)
        {
            int start = p;
            while (p < str.Length && delims.IndexOf(str[p]) < 0) p++;
            if (returnDelims && start == p && p < str.Length) p++;
            return p;
        }

        public virtual bool hasMoreTokens() { return skipDelims(pos) < str.Length; }

        public virtual string nextToken()
        {
            pos = skipDelims(pos);
            if (pos >= str.Length) throw new NoSuchElementException();
            int start = pos;
            pos = scanToken(pos);
            return str.Substring(start, pos - start);
        }

        public virtual int countTokens()
        {
            int n = 0, p = pos;
            while ((p = skipDelims(p)) < str.Length) { p = scanToken(p); n++; }
            return n;
        }

        public virtual bool hasMoreElements() { return hasMoreTokens(); }
        public virtual object nextElement() { return nextToken(); }
    }

    public class Random
    {
        private readonly System.Random rnd;
        public Random() { rnd = new System.Random(); }
        /// <summary>
        /// System.Random.Next excludes its upper bound, so int.MaxValue never comes back, while
        /// Java's nextInt() can return every int.
        /// </summary>
        public virtual int nextInt() { lock (rnd) return rnd.Next(int.MinValue, int.MaxValue); }
        /// <summary>
        /// For n of zero this returns 0 and for a negative n it throws ArgumentOutOfRangeException,
        /// whereas Java throws IllegalArgumentException for any n not above zero.
        /// </summary>
        public virtual int nextInt(int n) { lock (rnd) return rnd.Next(n); }
        public virtual long nextLong() { return ((long)nextInt() << 32) + nextInt(); }
        public virtual void nextBytes(sbyte[] bytes)
        {
            byte[] b = new byte[bytes.Length];
            lock (rnd) rnd.NextBytes(b);
            Buffer.BlockCopy(b, 0, bytes, 0, b.Length);
        }
    }

    public interface EventListener
    {
    }

    public class EventObject
    {
        [NonSerialized] protected object source;

        public EventObject(object source)
        {
            if (source == null) throw new java.lang.IllegalArgumentException("null source");
            this.source = source;
        }

        public override string ToString() { return GetType().FullName + "[source=" + source + "]"; }
    }

    public class MissingResourceException : java.lang.RuntimeException
    {
        /// <summary>
        /// className and key are dropped, whereas Java keeps them for getClassName() and getKey().
        /// </summary>
        public MissingResourceException(string s, string className, string key) : base(s) { }
    }

    public abstract class ResourceBundle
    {
        protected abstract object handleGetObject(string key);
        public abstract Enumeration getKeys();

        public object getObject(string key)
        {
            // No parent bundle is searched before throwing, as Java's ResourceBundle would do.
            object o = handleGetObject(key);
            if (o != null) return o;
            throw new MissingResourceException("Can't find resource for bundle " + GetType().FullName + ", key " + key, GetType().FullName, key);
        }

        public string getString(string key) { return (string)getObject(key); }
    }

    public class PropertyResourceBundle : ResourceBundle
    {
        private readonly Properties lookup = new Properties();

        public PropertyResourceBundle(java.io.InputStream stream) { lookup.load(stream); }

        protected override object handleGetObject(string key) { return lookup.get(key); }
        public override Enumeration getKeys() { return lookup.keys(); }
    }
}
