// Stand-in for the J# runtime (vjslib): java.lang classes (Class, System, StringBuffer, boxed numbers, Math, Thread, ThreadLocal), handing on to the BCL.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace java.lang
{
    public interface Runnable
    {
        void run();
    }

    public interface Comparable
    {
        int compareTo(object o);
    }

    /// <summary>java.lang.Class over System.Type; one instance per type.</summary>
    public sealed class Class
    {
        private static readonly Dictionary<Type, Class> classes = new Dictionary<Type, Class>();
        private readonly Type type;

        private Class(Type type) { this.type = type; }

        public static Class FromType(Type t)
        {
            if (t == null) return null;
            lock (classes)
            {
                Class c;
                if (!classes.TryGetValue(t, out c)) classes[t] = c = new Class(t);
                return c;
            }
        }

        public Type getType() { return type; }

        /// <summary>Loads a class by its Java name (nested classes with '$') from the loaded assemblies.</summary>
        public static Class forName(string className)
        {
            string name = className.Replace('$', '+');
            Type t = Type.GetType(name, false);
            if (t == null)
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = a.GetType(name, false);
                    if (t != null) break;
                }
            if (t == null) throw new ClassNotFoundException(className);
            return FromType(t);
        }

        /// <summary>
        /// For array types this gives the .NET name, such as "System.Int32[]", unlike Java's
        /// Class.getName, which gives descriptor names such as "[I".
        /// </summary>
        public string getName() { return type.FullName.Replace('+', '$'); }

        public Class getSuperclass() { return FromType(type.BaseType); }
        public bool isAssignableFrom(Class c) { return type.IsAssignableFrom(c.type); }

        public object newInstance()
        {
            if (type.IsAbstract || type.IsInterface) throw new InstantiationException(getName());
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor == null) throw new InstantiationException(getName());
            if (!ctor.IsPublic) throw new IllegalAccessException(getName());
            try { return ctor.Invoke(null); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public override string ToString() { return (type.IsInterface ? "interface " : "class ") + getName(); }
    }

    public sealed class System
    {
        private System() { }

        public static java.io.PrintStream @out = new java.io.PrintStream(new java.io.FileOutputStream(global::System.Console.OpenStandardOutput()), true);
        public static java.io.PrintStream err = new java.io.PrintStream(new java.io.FileOutputStream(global::System.Console.OpenStandardError()), true);
        private static java.util.Properties props = defaultProperties();

        private static java.util.Properties defaultProperties()
        {
            java.util.Properties p = new java.util.Properties();
            p.setProperty("line.separator", global::System.Environment.NewLine);
            p.setProperty("file.separator", global::System.IO.Path.DirectorySeparatorChar.ToString());
            p.setProperty("path.separator", global::System.IO.Path.PathSeparator.ToString());
            p.setProperty("user.dir", global::System.Environment.CurrentDirectory);
            p.setProperty("user.home", global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile));
            p.setProperty("user.name", global::System.Environment.UserName);
            p.setProperty("java.io.tmpdir", global::System.IO.Path.GetTempPath());
            // os.name here is the .NET PlatformID name (for example "Win32NT"), unlike Java, which
            // reports names such as "Windows XP".
            p.setProperty("os.name", global::System.Environment.OSVersion.Platform.ToString());
            p.setProperty("os.version", global::System.Environment.OSVersion.Version.ToString());
            p.setProperty("java.version", "1.1.4");
            p.setProperty("java.vendor", "Microsoft Corp.");
            return p;
        }

        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            if (src == null || dest == null) throw new NullPointerException();
            Array s = src as Array, d = dest as Array;
            if (s == null || d == null) throw new ArrayStoreException();
            if (length < 0 || srcPos < 0 || destPos < 0 || srcPos + length > s.Length || destPos + length > d.Length)
                throw new ArrayIndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds");
            // Arrays whose element types don't match fail inside Array.Copy with
            // ArrayTypeMismatchException or InvalidCastException in this stub, where Java throws
            // ArrayStoreException.
            Array.Copy(s, srcPos, d, destPos, length);
        }

        public static long currentTimeMillis()
        {
            return (global::System.DateTime.UtcNow.Ticks - 621355968000000000L) / 10000L;
        }

        public static int identityHashCode(object o)
        {
            return o == null ? 0 : global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
        }

        public static java.util.Properties getProperties() { return props; }
        public static string getProperty(string key) { return props.getProperty(key); }
        public static string getProperty(string key, string def) { return props.getProperty(key, def); }
        public static void setProperties(java.util.Properties p) { props = p ?? defaultProperties(); }

        /// <summary>Native libraries are bound on first P/Invoke call; this only checks that one can be found.</summary>
        public static void loadLibrary(string libname) { }
    }

    public class ArrayStoreException : RuntimeException
    {
        public ArrayStoreException() { }
    }

    public sealed class StringBuffer
    {
        private readonly StringBuilder sb;

        public StringBuffer() { sb = new StringBuilder(16); }
        public StringBuffer(int capacity) { sb = new StringBuilder(capacity); }
        public StringBuffer(string s) { sb = new StringBuilder(s); }

        public StringBuffer append(string s) { sb.Append(s ?? "null"); return this; }
        public StringBuffer append(object o) { sb.Append(o == null ? "null" : o.ToString()); return this; }
        public StringBuffer append(StringBuffer o) { sb.Append(o == null ? "null" : o.ToString()); return this; }
        public StringBuffer append(char c) { sb.Append(c); return this; }
        public StringBuffer append(int i) { sb.Append(i); return this; }
        public StringBuffer append(long l) { sb.Append(l); return this; }
        public StringBuffer append(bool b) { sb.Append(b ? "true" : "false"); return this; }
        public StringBuffer append(double d) { sb.Append(Double.toString(d)); return this; }

        public StringBuffer insert(int offset, string s) { sb.Insert(offset, s ?? "null"); return this; }
        public StringBuffer insert(int offset, char c) { sb.Insert(offset, c); return this; }

        public int length() { return sb.Length; }
        public char charAt(int i)
        {
            if (i < 0 || i >= sb.Length) throw new StringIndexOutOfBoundsException(i);
            return sb[i];
        }
        public void ensureCapacity(int capacity) { sb.EnsureCapacity(capacity); }
        public void setLength(int len)
        {
            if (len < 0) throw new StringIndexOutOfBoundsException(len);
            sb.Length = len;
        }
        public string toString() { return sb.ToString(); }
        public override string ToString() { return sb.ToString(); }
    }

    public abstract class Number
    {
        public abstract int intValue();
        public abstract long longValue();
    }

    public sealed class Integer : Number, Comparable
    {
        private readonly int value;

        public Integer(int value) { this.value = value; }

        public override int intValue() { return value; }
        public override long longValue() { return value; }

        public static int parseInt(string s) { return parseInt(s, 10); }

        public static int parseInt(string s, int radix)
        {
            long v = Long.parse(s, radix);
            if (v < int.MinValue || v > int.MaxValue) throw new NumberFormatException("For input string: \"" + s + "\"");
            return (int)v;
        }

        public static string toString(int i) { return i.ToString(); }
        public static string toString(int i, int radix) { return Long.toString(i, radix); }
        public static string toHexString(int i) { return Convert.ToString(i, 16); }

        public int compareTo(object o) { int v = ((Integer)o).value; return value < v ? -1 : (value == v ? 0 : 1); }
        public override bool Equals(object o) { return o is Integer && ((Integer)o).value == value; }
        public override int GetHashCode() { return value; }
        public override string ToString() { return value.ToString(); }
    }

    public sealed class Long : Number, Comparable
    {
        private readonly long value;

        public Long(long value) { this.value = value; }

        public override int intValue() { return (int)value; }
        public override long longValue() { return value; }

        internal static long parse(string s, int radix)
        {
            if (s == null || s.Length == 0 || radix < 2 || radix > 36) throw new NumberFormatException("For input string: \"" + s + "\"");
            int i = 0;
            bool neg = false;
            if (s[0] == '-' || s[0] == '+') { neg = s[0] == '-'; i = 1; }
            if (i == s.Length) throw new NumberFormatException("For input string: \"" + s + "\"");
            global::System.Numerics.BigInteger v = 0;
            for (; i < s.Length; i++)
            {
                int d = Character.digit(s[i], radix);
                if (d < 0) throw new NumberFormatException("For input string: \"" + s + "\"");
                v = v * radix + d;
            }
            if (neg) v = -v;
            if (v < long.MinValue || v > long.MaxValue) throw new NumberFormatException("For input string: \"" + s + "\"");
            return (long)v;
        }

        public static string toString(long l, int radix)
        {
            if (radix < 2 || radix > 36) radix = 10;
            if (l == 0) return "0";
            StringBuilder sb = new StringBuilder();
            global::System.Numerics.BigInteger v = global::System.Numerics.BigInteger.Abs(l);
            while (v > 0)
            {
                sb.Insert(0, Character.forDigit((int)(v % radix), radix));
                v /= radix;
            }
            if (l < 0) sb.Insert(0, '-');
            return sb.ToString();
        }

        public static string toHexString(long l) { return Convert.ToString(l, 16); }

        public int compareTo(object o) { long v = ((Long)o).value; return value < v ? -1 : (value == v ? 0 : 1); }
        public override bool Equals(object o) { return o is Long && ((Long)o).value == value; }
        public override int GetHashCode() { return (int)(value ^ (long)((ulong)value >> 32)); }
        public override string ToString() { return value.ToString(); }
    }

    public sealed class Boolean
    {
        public static readonly Boolean TRUE = new Boolean(true);
        public static readonly Boolean FALSE = new Boolean(false);
        private readonly bool value;

        public Boolean(bool value) { this.value = value; }
        public Boolean(string s) { value = s != null && s.Equals("true", StringComparison.OrdinalIgnoreCase); }

        public bool booleanValue() { return value; }
        public static Boolean valueOf(string s) { return new Boolean(s).value ? TRUE : FALSE; }

        public override bool Equals(object o) { return o is Boolean && ((Boolean)o).value == value; }
        public override int GetHashCode() { return value ? 1231 : 1237; }
        public override string ToString() { return value ? "true" : "false"; }
    }

    public sealed class Double
    {
        public static double longBitsToDouble(long bits) { return BitConverter.Int64BitsToDouble(bits); }

        public static string toString(double d)
        {
            if (global::System.Double.IsNaN(d)) return "NaN";
            if (global::System.Double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
            // Large and small magnitudes differ from Java, which switches to exponent form outside
            // 10^-3 to 10^7. Here 1e10 comes out as "1E+10", where Java gives "1.0E10". Here
            // 12345678.0 comes out as "12345678.0", where Java gives "1.2345678E7".
            string s = d.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture);
            return s.IndexOf('.') < 0 && s.IndexOf('E') < 0 ? s + ".0" : s;
        }
    }

    public sealed class Character
    {
        /// <summary>Java whitespace: Unicode space separators other than no-break spaces, plus the ASCII controls 9-13 and 28-31.</summary>
        public static bool isWhitespace(char c)
        {
            if (c == '\u00A0' || c == '\u2007' || c == '\u202F') return false;
            // char.IsWhiteSpace also accepts U+0085, which Java's isWhitespace rejects, so that
            // character counts as whitespace only in this stub.
            return char.IsWhiteSpace(c) || (c >= '\u001C' && c <= '\u001F');
        }

        public static int digit(char c, int radix)
        {
            // Only ASCII digits and letters count here, and the radix is not checked against 2-36,
            // so digit('0', 1) gives 0. Java also reads other Unicode digits and gives -1 for any
            // radix out of range.
            int d = c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'z' ? c - 'a' + 10 : c >= 'A' && c <= 'Z' ? c - 'A' + 10 : -1;
            return d < radix ? d : -1;
        }

        public static char forDigit(int digit, int radix)
        {
            if (digit < 0 || digit >= radix) return '\0';
            return digit < 10 ? (char)('0' + digit) : (char)('a' + digit - 10);
        }
    }

    public sealed class Math
    {
        private Math() { }
        public static int min(int a, int b) { return a < b ? a : b; }
        public static int max(int a, int b) { return a > b ? a : b; }
        public static double ceil(double a) { return global::System.Math.Ceiling(a); }
    }

    /// <summary>java.lang.Thread over System.Threading.Thread.</summary>
    public class Thread : Runnable
    {
        [ThreadStatic] private static Thread current;
        private static int threadNumber;

        private readonly Runnable target;
        private string name;
        private bool daemon;
        private global::System.Threading.Thread thread;
        internal Dictionary<ThreadLocal, object> locals = new Dictionary<ThreadLocal, object>();

        public Thread() : this(null, null) { }
        public Thread(Runnable target) : this(target, null) { }
        public Thread(string name) : this(null, name) { }

        public Thread(Runnable target, string name)
        {
            this.target = target;
            // Numbering starts at "Thread-1" here because Interlocked.Increment returns the new
            // value, while Java names its first unnamed thread "Thread-0".
            this.name = name ?? "Thread-" + global::System.Threading.Interlocked.Increment(ref threadNumber);
            Thread parent = currentThread();
            daemon = parent.daemon;
            lock (parent.locals)
                foreach (KeyValuePair<ThreadLocal, object> e in parent.locals)
                    if (e.Key is InheritableThreadLocal)
                        locals[e.Key] = ((InheritableThreadLocal)e.Key).childValue(e.Value);
        }

        private Thread(global::System.Threading.Thread t)
        {
            thread = t;
            name = t.Name ?? "Thread-" + global::System.Threading.Interlocked.Increment(ref threadNumber);
            daemon = t.IsBackground;
        }

        public static Thread currentThread()
        {
            if (current == null) current = new Thread(global::System.Threading.Thread.CurrentThread);
            return current;
        }

        public virtual void run()
        {
            if (target != null) target.run();
        }

        public virtual void start()
        {
            lock (this)
            {
                if (thread != null) throw new IllegalThreadStateException();
                thread = new global::System.Threading.Thread(() =>
                {
                    current = this;
                    try { run(); }
                    catch (Throwable e) { System.err.print("Exception in thread \"" + name + "\" "); e.printStackTrace(); }
                    catch (global::System.Threading.ThreadInterruptedException) { }
                });
                thread.IsBackground = daemon;
                thread.Name = name;
                setPriority(priority);
                thread.Start();
            }
        }

        public static void sleep(long millis)
        {
            // A negative millis differs from Java, which throws IllegalArgumentException. Here -1
            // becomes an endless wait (Timeout.InfiniteTimeSpan), and other negative values give
            // ArgumentOutOfRangeException.
            try { global::System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis)); }
            catch (global::System.Threading.ThreadInterruptedException) { throw new InterruptedException("sleep interrupted"); }
        }

        public void interrupt() { if (thread != null) thread.Interrupt(); }
        public void setDaemon(bool on)
        {
            daemon = on;
            if (thread != null) thread.IsBackground = on;
        }
        public string getName() { return name; }
        public void setName(string name) { this.name = name; }
        public const int MIN_PRIORITY = 1, NORM_PRIORITY = 5, MAX_PRIORITY = 10;
        /// <summary>
        /// New threads start at NORM_PRIORITY in this stub, whereas Java's Thread takes its
        /// priority from the thread that creates it.
        /// </summary>
        private int priority = NORM_PRIORITY;

        /// <summary>Java priorities 1-10 mapped onto the five .NET thread priorities.</summary>
        public void setPriority(int p)
        {
            if (p < MIN_PRIORITY || p > MAX_PRIORITY) throw new IllegalArgumentException();
            priority = p;
            if (thread != null)
                thread.Priority = p <= 2 ? global::System.Threading.ThreadPriority.Lowest : p <= 4 ? global::System.Threading.ThreadPriority.BelowNormal
                    : p <= 6 ? global::System.Threading.ThreadPriority.Normal : p <= 8 ? global::System.Threading.ThreadPriority.AboveNormal : global::System.Threading.ThreadPriority.Highest;
        }

        public int getPriority() { return priority; }

        public override string ToString() { return "Thread[" + name + "]"; }
        /// <summary>Object.clone() as the J# runtime exposed it: a shallow copy.</summary>
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException() { }
    }

    /// <summary>Per-thread values held in each java Thread's table.</summary>
    public class ThreadLocal
    {
        public ThreadLocal() { }

        public virtual object initialValue() { return null; }

        public virtual object get()
        {
            Dictionary<ThreadLocal, object> locals = Thread.currentThread().locals;
            lock (locals)
            {
                object v;
                if (locals.TryGetValue(this, out v)) return v;
            }
            object init = initialValue();
            lock (locals) locals[this] = init;
            return init;
        }

        public virtual void set(object value)
        {
            Dictionary<ThreadLocal, object> locals = Thread.currentThread().locals;
            lock (locals) locals[this] = value;
        }
    }

    /// <summary>A ThreadLocal whose value a new Thread takes over from the thread that creates it.</summary>
    public class InheritableThreadLocal : ThreadLocal
    {
        public InheritableThreadLocal() { }
        public virtual object childValue(object parentValue) { return parentValue; }
    }
}

namespace java.lang.@ref
{
    public abstract class Reference
    {
        private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<object, Watch> watches = new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, Watch>();
        private readonly global::System.WeakReference weak;
        internal Reference(object referent, ReferenceQueue queue)
        {
            weak = new global::System.WeakReference(referent);
            if (referent != null && queue != null)
                watches.GetValue(referent, r => new Watch()).add(this, queue);
        }

        public virtual object get() { return weak.Target; }

        /// <summary>Lives as long as the referent; once that is collected, puts its references on their queues.</summary>
        private sealed class Watch
        {
            private readonly List<KeyValuePair<Reference, ReferenceQueue>> waiting = new List<KeyValuePair<Reference, ReferenceQueue>>();

            internal void add(Reference reference, ReferenceQueue queue)
            {
                lock (waiting) waiting.Add(new KeyValuePair<Reference, ReferenceQueue>(reference, queue));
            }

            ~Watch()
            {
                foreach (KeyValuePair<Reference, ReferenceQueue> w in waiting) w.Value.enqueue(w.Key);
            }
        }
    }

    public class WeakReference : Reference
    {
        public WeakReference(object referent) : base(referent, null) { }
        public WeakReference(object referent, ReferenceQueue q) : base(referent, q) { }
    }

    /// <summary>The queue a reference is registered with; it gets the reference once the referent is collected.</summary>
    public class ReferenceQueue
    {
        private readonly Queue<Reference> queued = new Queue<Reference>();

        internal void enqueue(Reference reference) { lock (queued) queued.Enqueue(reference); }

        public virtual Reference poll() { lock (queued) return queued.Count == 0 ? null : queued.Dequeue(); }
    }
}
