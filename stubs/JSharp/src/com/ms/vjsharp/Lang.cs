// Stand-in for the J# runtime (vjslib): java.lang.Object and java.lang.String methods as statics over System.Object/System.String.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace com.ms.vjsharp.lang
{
    public sealed class ObjectImpl
    {
        private static readonly MethodInfo memberwiseClone =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private ObjectImpl() { }

        /// <summary>Object.clone(): a shallow copy of the object.</summary>
        public static object clone(object o)
        {
            // Copies any object here, unlike Java's Object.clone, which throws
            // CloneNotSupportedException when the class does not implement Cloneable.
            if (o is Array) return ((Array)o).Clone();
            return memberwiseClone.Invoke(o, null);
        }

        /// <summary>Carries the runtime's per-object state to a fresh copy; this runtime keeps none.</summary>
        public static void clone(object original, object copy)
        {
        }

        /// <summary>Object.toString(): class name, '@', hex identity hash.</summary>
        public static string jloToString(object o)
        {
            return getClass(o).getName() + "@" + java.lang.Integer.toHexString(o.GetHashCode());
        }

        public static string toString(object o)
        {
            return o == null ? "null" : o.ToString();
        }

        public static java.lang.Class getClass(object o)
        {
            return java.lang.Class.FromType(o.GetType());
        }

        public static void wait(object o)
        {
            try { Monitor.Wait(o); }
            catch (SynchronizationLockException e) { throw new java.lang.IllegalMonitorStateException(e.Message); }
            catch (ThreadInterruptedException) { throw new java.lang.InterruptedException(); }
        }

        public static void notify(object o)
        {
            try { Monitor.Pulse(o); }
            catch (SynchronizationLockException e) { throw new java.lang.IllegalMonitorStateException(e.Message); }
        }

        public static void notifyAll(object o)
        {
            try { Monitor.PulseAll(o); }
            catch (SynchronizationLockException e) { throw new java.lang.IllegalMonitorStateException(e.Message); }
        }
    }

    /// <summary>Lock entry and array copy helper the J# compiler emitted for synchronized blocks.</summary>
    public sealed class __n3dd5e814ad6b667eca28007b
    {
        private __n3dd5e814ad6b667eca28007b() { }

        public static void Enter(object o)
        {
            Monitor.Enter(o);
        }

        public static object clone(object array)
        {
            return ((Array)array).Clone();
        }
    }

    public sealed class StringImpl
    {
        private StringImpl() { }

        /// <summary>The platform charset of the original runtime (Windows-1252), Latin-1 where it is not installed.</summary>
        public static readonly Encoding DefaultCharset = defaultCharset();

        private static Encoding defaultCharset()
        {
            try { return Encoding.GetEncoding(1252); }
            catch (Exception) { return Encoding.GetEncoding(28591); }
        }

        internal static sbyte[] toSBytes(byte[] b)
        {
            sbyte[] r = new sbyte[b.Length];
            Buffer.BlockCopy(b, 0, r, 0, b.Length);
            return r;
        }

        internal static byte[] toBytes(sbyte[] b, int off, int len)
        {
            byte[] r = new byte[len];
            Buffer.BlockCopy(b, off, r, 0, len);
            return r;
        }

        public static int length(string s) { return s.Length; }
        public static char charAt(string s, int i)
        {
            if (i < 0 || i >= s.Length) throw new java.lang.StringIndexOutOfBoundsException(i);
            return s[i];
        }

        public static bool equals(string s, object o) { return o is string && string.Equals(s, (string)o, StringComparison.Ordinal); }
        public static bool equalsIgnoreCase(string s, string o)
        {
            return o != null && s.Length == o.Length && string.Compare(s, o, StringComparison.OrdinalIgnoreCase) == 0;
        }

        public static int compareTo(string s, string o)
        {
            int n = Math.Min(s.Length, o.Length);
            for (int i = 0; i < n; i++)
                if (s[i] != o[i]) return s[i] - o[i];
            return s.Length - o.Length;
        }

        /// <summary>String.hashCode(): s[0]*31^(n-1) + ... + s[n-1].</summary>
        public static int hashCode(string s)
        {
            int h = 0;
            foreach (char c in s) h = unchecked(31 * h + c);
            return h;
        }

        /// <summary>String.trim(): drops leading and trailing characters up to U+0020.</summary>
        public static string trim(string s)
        {
            int st = 0, len = s.Length;
            while (st < len && s[st] <= ' ') st++;
            while (st < len && s[len - 1] <= ' ') len--;
            return (st > 0 || len < s.Length) ? s.Substring(st, len - st) : s;
        }

        public static string substring(string s, int begin)
        {
            if (begin < 0 || begin > s.Length) throw new java.lang.StringIndexOutOfBoundsException(begin);
            return s.Substring(begin);
        }

        public static string substring(string s, int begin, int end)
        {
            if (begin < 0 || end > s.Length || begin > end) throw new java.lang.StringIndexOutOfBoundsException(end - begin);
            return s.Substring(begin, end - begin);
        }

        /// <summary>
        /// Uses the invariant culture here, unlike Java's toLowerCase() and toUpperCase(), which
        /// use the default locale, so results can differ under locales such as Turkish.
        /// </summary>
        public static string toLowerCase(string s) { return s.ToLowerInvariant(); }
        public static string toUpperCase(string s) { return s.ToUpperInvariant(); }
        public static char[] toCharArray(string s) { return s.ToCharArray(); }

        public static void getChars(string s, int srcBegin, int srcEnd, char[] dst, int dstBegin)
        {
            // Bad indexes throw ArgumentOutOfRangeException from String.CopyTo here, where Java's
            // getChars throws an IndexOutOfBoundsException; srcEnd is exclusive, so the count is
            // srcEnd - srcBegin.
            s.CopyTo(srcBegin, dst, dstBegin, srcEnd - srcBegin);
        }

        public static int indexOf(string s, string str) { return s.IndexOf(str, StringComparison.Ordinal); }
        public static int indexOf(string s, string str, int from)
        {
            if (from < 0) from = 0;
            if (from > s.Length) return str.Length == 0 ? s.Length : -1;
            return s.IndexOf(str, from, StringComparison.Ordinal);
        }
        public static int indexOf(string s, int ch, int from)
        {
            if (from < 0) from = 0;
            if (from >= s.Length) return -1;
            // Casting ch to char keeps only its low 16 bits, so a supplementary code point such as
            // 0x1F600 is searched as 0xF600 here, unlike Java, which finds its surrogate pair;
            // lastIndexOf(int) does the same.
            return s.IndexOf((char)ch, from);
        }

        public static int lastIndexOf(string s, string str) { return s.LastIndexOf(str, StringComparison.Ordinal); }
        public static int lastIndexOf(string s, int ch) { return s.LastIndexOf((char)ch); }

        public static bool startsWith(string s, string prefix) { return s.StartsWith(prefix, StringComparison.Ordinal); }

        public static sbyte[] getBytes(string s) { return toSBytes(DefaultCharset.GetBytes(s)); }

        public static string createString(char[] value) { return new string(value); }
        public static string createString(char[] value, int offset, int count) { return new string(value, offset, count); }
        public static string createString(sbyte[] bytes) { return createString(bytes, 0, bytes.Length); }
        public static string createString(sbyte[] bytes, int offset, int length)
        {
            return DefaultCharset.GetString(toBytes(bytes, offset, length));
        }

        public static string valueOf(char c) { return c.ToString(); }
    }
}

namespace com.ms.vjsharp.@struct
{
    /// <summary>A Java class that stands for a native structure through its helper struct.</summary>
    public interface IJavaStruct
    {
    }

    public sealed class JavaStructMarshalHelper
    {
        private JavaStructMarshalHelper() { }

        /// <summary>Reads native memory into the helper structure the class's JavaStruct attribute names.</summary>
        public static object ptrToStruct(java.lang.Class cls, IntPtr ptr)
        {
            Type t = cls.getType();
            object[] attrs = t.GetCustomAttributes(typeof(com.ms.vjsharp.cor.JavaStructAttribute), false);
            Type helper = attrs.Length == 0 ? t : t.Assembly.GetType(((com.ms.vjsharp.cor.JavaStructAttribute)attrs[0]).helperName, true);
            return System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, helper);
        }

        /// <summary>Java strings are .NET strings here, so they marshal as they are.</summary>
        public static string marshalToSystemString(string s)
        {
            return s;
        }
    }
}
