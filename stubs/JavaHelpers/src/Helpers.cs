// Stand-in for several tiny outside helpers the converted library names (one project, as each is only a type or two): sun.security.util OIDs, the VMSupport reflective singleton, integratedcrypto's MD2 OID, the Sfx byte/string converters and the converter's SupportClass array copy.
using System;
using System.Reflection;

namespace sun.security.util
{
    /// <summary>An ASN.1 object identifier in dotted form.</summary>
    public sealed class ObjectIdentifier
    {
        private readonly string id;

        public ObjectIdentifier(string id)
        {
            foreach (string part in id.Split('.'))
            {
                int n;
                if (!int.TryParse(part, out n) || n < 0) throw new java.io.IOException("ObjectIdentifier() -- Invalid format: " + id);
            }
            this.id = id;
        }

        public override string ToString() { return id; }
        public override bool Equals(object o) { return o is ObjectIdentifier && ((ObjectIdentifier)o).id == id; }
        public override int GetHashCode() { return id.GetHashCode(); }
    }

    /// <summary>The digest algorithm identifiers the RSA signature engines name.</summary>
    public class AlgorithmId
    {
        public static readonly ObjectIdentifier MD2_oid = new ObjectIdentifier("1.2.840.113549.2.2");
        public static readonly ObjectIdentifier MD5_oid = new ObjectIdentifier("1.2.840.113549.2.5");
        public static readonly ObjectIdentifier SHA_oid = new ObjectIdentifier("1.3.14.3.2.26");
    }
}

namespace integratedcrypto
{
    public sealed class JCryptoLib
    {
        private JCryptoLib() { }

        public static readonly string MD2_OID = "1.2.840.113549.2.2";
    }
}

/// <summary>Reaches a class's static members by name, as the converted code's VM support did.</summary>
public sealed class VMSupport
{
    private readonly Type type;

    private VMSupport(Type type) { this.type = type; }

    public static VMSupport VMgetSingleton(java.lang.Class cls) { return new VMSupport(cls.getType()); }

    /// <summary>The value of the static field, property or method called name.</summary>
    public object invoke(string name, object[] args)
    {
        const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        FieldInfo f = type.GetField(name, statics);
        if (f != null && (args == null || args.Length == 0)) return f.GetValue(null);
        PropertyInfo p = type.GetProperty(name, statics);
        if (p != null && (args == null || args.Length == 0)) return p.GetValue(null, null);
        MethodInfo m = type.GetMethod(name, statics);
        if (m == null) throw new java.lang.RuntimeException(new java.lang.NoSuchMethodException(type.FullName + "." + name));
        try { return m.Invoke(null, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }
}

/// <summary>Array helpers of the Java-to-C# converter.</summary>
public class SupportClass
{
    public static void ArraycopyPrimitive(Array sourceArray, int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
        Array.Copy(sourceArray, sourceIndex, destinationArray, destinationIndex, length);
    }
}

namespace Sfx
{
    public sealed class Utils
    {
        private Utils() { }

        public static sbyte[] Convert(sbyte[] b)
        {
            return b == null ? null : (sbyte[])b.Clone();
        }

        public static sbyte[] Convert(byte[] b)
        {
            if (b == null) return null;
            sbyte[] r = new sbyte[b.Length];
            Buffer.BlockCopy(b, 0, r, 0, b.Length);
            return r;
        }
    }

    public sealed class StringHelper
    {
        private StringHelper() { }

        public static sbyte[] getBytes(string s) { return com.ms.vjsharp.lang.StringImpl.getBytes(s); }
    }
}
