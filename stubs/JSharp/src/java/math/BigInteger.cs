// Stand-in for the J# runtime (vjslib): java.math.BigInteger over System.Numerics.BigInteger, with Java's two's-complement byte form.
using System;

namespace java.math
{
    public class BigInteger : java.lang.Number, java.lang.Comparable
    {
        public static readonly BigInteger ZERO = new BigInteger(System.Numerics.BigInteger.Zero);
        public static readonly BigInteger ONE = new BigInteger(System.Numerics.BigInteger.One);
        private readonly System.Numerics.BigInteger value;

        private BigInteger(System.Numerics.BigInteger v) { value = v; }

        /// <summary>From big-endian two's-complement bytes.</summary>
        public BigInteger(sbyte[] val)
        {
            if (val.Length == 0) throw new java.lang.NumberFormatException("Zero length BigInteger");
            byte[] le = new byte[val.Length];
            for (int i = 0; i < val.Length; i++) le[i] = (byte)val[val.Length - 1 - i];
            value = new System.Numerics.BigInteger(le);
        }

        /// <summary>From a sign (-1, 0, 1) and a big-endian magnitude.</summary>
        public BigInteger(int signum, sbyte[] magnitude)
        {
            byte[] le = new byte[magnitude.Length + 1];
            for (int i = 0; i < magnitude.Length; i++) le[i] = (byte)magnitude[magnitude.Length - 1 - i];
            System.Numerics.BigInteger m = new System.Numerics.BigInteger(le);
            if (signum == 0 && !m.IsZero) throw new java.lang.NumberFormatException("signum-magnitude mismatch");
            value = signum < 0 ? -m : m;
        }

        public BigInteger(string val) : this(val, 10) { }

        public BigInteger(string val, int radix)
        {
            if (val.Length == 0) throw new java.lang.NumberFormatException("Zero length BigInteger");
            int i = 0;
            bool neg = val[0] == '-';
            if (neg || val[0] == '+') i = 1;
            if (i == val.Length) throw new java.lang.NumberFormatException("Zero length BigInteger");
            System.Numerics.BigInteger v = 0;
            for (; i < val.Length; i++)
            {
                int d = java.lang.Character.digit(val[i], radix);
                if (d < 0) throw new java.lang.NumberFormatException("For input string: \"" + val + "\"");
                v = v * radix + d;
            }
            value = neg ? -v : v;
        }

        public static BigInteger valueOf(long val) { return new BigInteger(new System.Numerics.BigInteger(val)); }

        public sbyte[] toByteArray()
        {
            byte[] le = value.ToByteArray();
            sbyte[] be = new sbyte[le.Length];
            for (int i = 0; i < le.Length; i++) be[i] = (sbyte)le[le.Length - 1 - i];
            return be;
        }

        public int signum() { return value.Sign; }

        /// <summary>Bits of the minimal two's-complement form, sign bit excluded.</summary>
        public int bitLength()
        {
            System.Numerics.BigInteger v = value.Sign < 0 ? -(value + 1) : value;
            int n = 0;
            while (!v.IsZero) { v >>= 1; n++; }
            return n;
        }

        public BigInteger add(BigInteger o) { return new BigInteger(value + o.value); }
        public BigInteger subtract(BigInteger o) { return new BigInteger(value - o.value); }
        public BigInteger multiply(BigInteger o) { return new BigInteger(value * o.value); }
        public BigInteger divide(BigInteger o) { return new BigInteger(System.Numerics.BigInteger.Divide(value, o.value)); }
        public BigInteger negate() { return new BigInteger(-value); }
        public BigInteger abs() { return new BigInteger(System.Numerics.BigInteger.Abs(value)); }
        public BigInteger pow(int e) { return new BigInteger(System.Numerics.BigInteger.Pow(value, e)); }
        public BigInteger gcd(BigInteger o) { return new BigInteger(System.Numerics.BigInteger.GreatestCommonDivisor(value, o.value)); }
        public BigInteger shiftLeft(int n) { return new BigInteger(value << n); }
        public BigInteger shiftRight(int n) { return new BigInteger(value >> n); }

        public BigInteger mod(BigInteger m)
        {
            if (m.value.Sign <= 0) throw new java.lang.ArithmeticException("BigInteger: modulus not positive");
            System.Numerics.BigInteger r = value % m.value;
            return new BigInteger(r.Sign < 0 ? r + m.value : r);
        }

        public BigInteger modPow(BigInteger e, BigInteger m)
        {
            if (m.value.Sign <= 0) throw new java.lang.ArithmeticException("BigInteger: modulus not positive");
            if (e.value.Sign < 0) return modInverse(m).modPow(e.negate(), m);
            System.Numerics.BigInteger r = System.Numerics.BigInteger.ModPow(value, e.value, m.value);
            return new BigInteger(r.Sign < 0 ? r + m.value : r);
        }

        public BigInteger modInverse(BigInteger m)
        {
            if (m.value.Sign <= 0) throw new java.lang.ArithmeticException("BigInteger: modulus not positive");
            System.Numerics.BigInteger a = ((value % m.value) + m.value) % m.value, b = m.value, x0 = 1, x1 = 0;
            while (!b.IsZero)
            {
                System.Numerics.BigInteger q = a / b, t = a % b;
                a = b; b = t;
                t = x0 - q * x1; x0 = x1; x1 = t;
            }
            if (!a.IsOne) throw new java.lang.ArithmeticException("BigInteger not invertible.");
            return new BigInteger(((x0 % m.value) + m.value) % m.value);
        }

        public bool testBit(int n) { return !((value >> n) & 1).IsZero; }
        public int compareTo(BigInteger o) { return value.CompareTo(o.value); }
        public int compareTo(object o) { return compareTo((BigInteger)o); }
        public override int intValue() { return (int)(long)(value & uint.MaxValue); }
        public override long longValue() { return (long)(ulong)(value & ulong.MaxValue); }

        public string toString(int radix)
        {
            if (radix == 10) return value.ToString();
            return (value.Sign < 0 ? "-" : "") + digits(System.Numerics.BigInteger.Abs(value), radix);
        }

        private static string digits(System.Numerics.BigInteger v, int radix)
        {
            if (v.IsZero) return "0";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            while (!v.IsZero) { sb.Insert(0, java.lang.Character.forDigit((int)(v % radix), radix)); v /= radix; }
            return sb.ToString();
        }

        public override string ToString() { return value.ToString(); }
        public override bool Equals(object o) { return o is BigInteger && ((BigInteger)o).value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
    }
}
