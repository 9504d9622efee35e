/*
 * An immutable integer of any size, stored as a System.Numerics.BigInteger, with Java's forms at
 * the edges: big-endian sbyte arrays, radix strings, and narrowing to int and long. Each
 * arithmetic method returns a new instance and leaves both operands unchanged. Constructors and
 * toByteArray reverse byte order, because System.Numerics uses little-endian arrays. A negative
 * exponent in modPow goes through modInverse. The random-prime constructor repeats until
 * isProbablePrime accepts a candidate.
 */
using System;

namespace br.com.prinodor.math
{
    /// <summary>
    /// Arbitrary-precision integer with the semantics of java.math.BigInteger: big-endian
    /// two's-complement byte arrays, bitLength without the sign bit, a non-negative mod. The
    /// arithmetic is done by System.Numerics.BigInteger.
    /// </summary>
    public class BigInteger : java.lang.Number, java.lang.Comparable
    {
        /// <summary>
        /// Shared instances; sharing them is sound because value is readonly.
        /// </summary>
        public static readonly BigInteger ZERO = new BigInteger(global::System.Numerics.BigInteger.Zero);
        public static readonly BigInteger ONE = new BigInteger(global::System.Numerics.BigInteger.One);

        private readonly global::System.Numerics.BigInteger value;

        private BigInteger(global::System.Numerics.BigInteger value)
        {
            this.value = value;
        }

        /// <summary>From a big-endian two's-complement array; the first bit is the sign.</summary>
        public BigInteger(sbyte[] val)
        {
            // An empty array would otherwise read as zero, so it is rejected.
            if (val.Length == 0)
                throw new java.lang.NumberFormatException("Zero length BigInteger");
            // Reversed to little-endian, where System.Numerics reads the high bit of the last byte
            // as the sign: {0xFF} gives -1, and {0x00, 0x80} gives 128.
            byte[] le = new byte[val.Length];
            for (int i = 0; i < val.Length; i++)
                le[i] = (byte) val[val.Length - 1 - i];
            value = new global::System.Numerics.BigInteger(le);
        }

        /// <summary>From a sign (-1, 0 or 1) and a big-endian magnitude.</summary>
        public BigInteger(int signum, sbyte[] magnitude)
        {
            if (signum < -1 || signum > 1)
                throw new java.lang.NumberFormatException("Invalid signum value");
            // The extra zero byte at the high end keeps m non-negative: magnitude {0x80} becomes
            // {0x80, 0x00}, which is 128, not -128. An empty magnitude yields zero.
            byte[] le = new byte[magnitude.Length + 1];
            for (int i = 0; i < magnitude.Length; i++)
                le[i] = (byte) magnitude[magnitude.Length - 1 - i];
            global::System.Numerics.BigInteger m = new global::System.Numerics.BigInteger(le);
            // Signum 0 is allowed only with a zero magnitude. Signum ±1 with a zero magnitude
            // gives zero without an error.
            if (signum == 0 && !m.IsZero)
                throw new java.lang.NumberFormatException("signum-magnitude mismatch");
            value = signum < 0 ? -m : m;
        }

        public BigInteger(string val) : this(val, 10)
        {
        }

        public BigInteger(string val, int radix)
        {
            int i = 0;
            // At most one leading '+' or '-' is skipped.
            bool negative = val.Length > 0 && val[0] == '-';
            if (negative || (val.Length > 0 && val[0] == '+'))
                i = 1;
            // An empty string, a lone sign, or a radix outside 2..36 all throw here.
            if (i == val.Length || radix < 2 || radix > 36)
                throw new java.lang.NumberFormatException("Zero length BigInteger");
            global::System.Numerics.BigInteger v = global::System.Numerics.BigInteger.Zero;
            for (; i < val.Length; i++)
            {
                // Character.digit gives -1 for a character that is not a digit in this radix.
                int d = java.lang.Character.digit(val[i], radix);
                if (d < 0)
                    throw new java.lang.NumberFormatException("For input string: \"" + val + "\"");
                // Horner's rule: "1f" in radix 16 runs 0*16+1 = 1, then 1*16+15 = 31.
                v = v * radix + d;
            }
            value = negative ? -v : v;
        }

        /// <summary>A random positive number of exactly bitLength bits that is prime with probability 1 - 2^-certainty.</summary>
        public BigInteger(int bitLength, int certainty, java.util.Random rnd)
        {
            if (bitLength < 2)
                throw new java.lang.ArithmeticException("bitLength < 2");
            // Enough whole bytes to hold bitLength bits.
            sbyte[] b = new sbyte[(bitLength + 7) / 8];
            for (;;)
            {
                rnd.nextBytes(b);
                int excess = b.Length * 8 - bitLength;
                // Clears the bits above bitLength and sets the top one. For bitLength 10: 2 bytes,
                // excess 6, mask 0x03, top bit 0x02, so the high byte is 2 or 3 and the value has
                // exactly 10 bits.
                b[0] = (sbyte) ((b[0] & (0xFF >> excess)) | (0x80 >> excess));
                // Sets the lowest bit so the candidate is odd.
                b[b.Length - 1] |= 1;
                // Signum 1 makes the set top bit part of the magnitude rather than a sign. The
                // loop has no bound and ends only on a probable prime.
                BigInteger candidate = new BigInteger(1, b);
                if (candidate.isProbablePrime(certainty))
                {
                    value = candidate.value;
                    return;
                }
            }
        }

        public static BigInteger valueOf(long val)
        {
            return new BigInteger(new global::System.Numerics.BigInteger(val));
        }

        /// <summary>The shortest big-endian two's-complement form, sign bit included.</summary>
        public virtual sbyte[] toByteArray()
        {
            // ToByteArray already yields the minimal two's-complement form, low byte first;
            // reversing it gives Java's order. For example, 128 becomes {0x00, 0x80}.
            byte[] le = value.ToByteArray();
            sbyte[] be = new sbyte[le.Length];
            for (int i = 0; i < le.Length; i++)
                be[i] = (sbyte) le[le.Length - 1 - i];
            return be;
        }

        public virtual int signum()
        {
            return value.Sign;
        }

        /// <summary>Bits of the minimal two's-complement form, not counting the sign bit.</summary>
        public virtual int bitLength()
        {
            // For negatives, -(v+1) equals ~v, which drops the sign: -1 gives 0 bits, -128 gives
            // 7, and 128 gives 8.
            global::System.Numerics.BigInteger v = value.Sign < 0 ? -(value + 1) : value;
            int n = 0;
            while (!v.IsZero)
            {
                v >>= 1;
                n++;
            }
            return n;
        }

        public virtual bool testBit(int n)
        {
            if (n < 0)
                throw new java.lang.ArithmeticException("Negative bit address");
            // Shifting keeps two's-complement sign extension, so for -1 every bit tests true.
            return !((value >> n) & 1).IsZero;
        }

        public virtual BigInteger add(BigInteger val) { return new BigInteger(value + val.value); }
        public virtual BigInteger subtract(BigInteger val) { return new BigInteger(value - val.value); }
        public virtual BigInteger multiply(BigInteger val) { return new BigInteger(value * val.value); }
        public virtual BigInteger negate() { return new BigInteger(-value); }
        public virtual BigInteger abs() { return new BigInteger(global::System.Numerics.BigInteger.Abs(value)); }
        public virtual BigInteger pow(int exponent) { return new BigInteger(global::System.Numerics.BigInteger.Pow(value, exponent)); }
        public virtual BigInteger gcd(BigInteger val) { return new BigInteger(global::System.Numerics.BigInteger.GreatestCommonDivisor(value, val.value)); }
        /// <summary>
        /// Right shifts round toward negative infinity: -5 shifted right by 1 is -3. The bitwise
        /// methods below treat negatives as two's complement.
        /// </summary>
        public virtual BigInteger shiftLeft(int n) { return new BigInteger(value << n); }
        public virtual BigInteger shiftRight(int n) { return new BigInteger(value >> n); }
        public virtual BigInteger xor(BigInteger val) { return new BigInteger(value ^ val.value); }
        public virtual BigInteger and(BigInteger val) { return new BigInteger(value & val.value); }
        public virtual BigInteger or(BigInteger val) { return new BigInteger(value | val.value); }
        /// <summary>
        /// On a tie, min and max return this.
        /// </summary>
        public virtual BigInteger min(BigInteger val) { return compareTo(val) <= 0 ? this : val; }
        public virtual BigInteger max(BigInteger val) { return compareTo(val) >= 0 ? this : val; }

        public virtual BigInteger divide(BigInteger val)
        {
            if (val.value.IsZero)
                throw new java.lang.ArithmeticException("BigInteger divide by zero");
            // Truncates toward zero: -7 / 2 gives -3.
            return new BigInteger(global::System.Numerics.BigInteger.Divide(value, val.value));
        }

        public virtual BigInteger remainder(BigInteger val)
        {
            if (val.value.IsZero)
                throw new java.lang.ArithmeticException("BigInteger divide by zero");
            // Takes the sign of the dividend: -7 remainder 2 gives -1.
            return new BigInteger(global::System.Numerics.BigInteger.Remainder(value, val.value));
        }

        /// <summary>this mod m, always in [0, m).</summary>
        public virtual BigInteger mod(BigInteger m)
        {
            if (m.value.Sign <= 0)
                throw new java.lang.ArithmeticException("BigInteger: modulus not positive");
            // % keeps the dividend's sign, so a negative result is lifted by m: -7 mod 3 gives r =
            // -1, then 2.
            global::System.Numerics.BigInteger r = value % m.value;
            return new BigInteger(r.Sign < 0 ? r + m.value : r);
        }

        public virtual BigInteger modPow(BigInteger exponent, BigInteger m)
        {
            if (m.value.Sign <= 0)
                throw new java.lang.ArithmeticException("BigInteger: modulus not positive");
            // x^-e mod m is (x^-1)^e mod m; this throws when no inverse exists. For example, 3^-1
            // mod 7 is 5.
            if (exponent.value.Sign < 0)
                return modInverse(m).modPow(exponent.negate(), m);
            global::System.Numerics.BigInteger r = global::System.Numerics.BigInteger.ModPow(value, exponent.value, m.value);
            // ModPow of a negative base can return a negative value, such as -2^3 mod 5 = -3;
            // adding m turns this into 2.
            return new BigInteger(r.Sign < 0 ? r + m.value : r);
        }

        public virtual BigInteger modInverse(BigInteger m)
        {
            if (m.value.Sign <= 0)
                throw new java.lang.ArithmeticException("BigInteger: modulus not positive");
            // Extended Euclid, starting from this mod m so a is non-negative; x0 follows a's
            // coefficient. For 3 mod 7 it ends with a = 1 and x0 = -2, and -2 mod 7 gives 5 (3*5 =
            // 15 ≡ 1).
            global::System.Numerics.BigInteger a = mod(m).value, b = m.value, x0 = 1, x1 = 0;
            while (!b.IsZero)
            {
                global::System.Numerics.BigInteger q = a / b, t = a % b;
                a = b;
                b = t;
                t = x0 - q * x1;
                x0 = x1;
                x1 = t;
            }
            // The final a is gcd(this, m); any value other than 1 means there is no inverse.
            if (!a.IsOne)
                throw new java.lang.ArithmeticException("BigInteger not invertible.");
            return new BigInteger(x0).mod(m);
        }

        /// <summary>Miller-Rabin with random bases, enough rounds for 1 - 2^-certainty.</summary>
        public virtual bool isProbablePrime(int certainty)
        {
            // A certainty of zero or less is accepted without testing.
            if (certainty <= 0)
                return true;
            // The sign is ignored, so -7 is tested as 7.
            global::System.Numerics.BigInteger n = global::System.Numerics.BigInteger.Abs(value);
            if (n < 2)
                return false;
            if (n < 4)
                return true;
            if (n.IsEven)
                return false;
            // Writes n-1 as d*2^s with d odd. For 13, 12 = 3*4, so d = 3 and s = 2.
            global::System.Numerics.BigInteger d = n - 1;
            int s = 0;
            while (d.IsEven)
            {
                d >>= 1;
                s++;
            }
            // One byte longer than n. Zeroing its high (last) byte makes the random value
            // non-negative.
            byte[] buf = new byte[n.ToByteArray().Length + 1];
            using (global::System.Security.Cryptography.RandomNumberGenerator rng = global::System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                // Each Miller-Rabin round passes a composite with probability at most 1/4, so each
                // round gives two bits: certainty 100 runs 50 rounds.
                for (int round = 0; round < (certainty + 1) / 2; round++)
                {
                    rng.GetBytes(buf);
                    buf[buf.Length - 1] = 0;
                    // A base in [2, n-2], since the remainder lies in [0, n-4]. For n = 5, the
                    // base is 2 or 3.
                    global::System.Numerics.BigInteger a = new global::System.Numerics.BigInteger(buf) % (n - 3) + 2;
                    global::System.Numerics.BigInteger x = global::System.Numerics.BigInteger.ModPow(a, d, n);
                    // x = 1 or x = n-1 means this base is not a witness, so the loop moves to the
                    // next round.
                    if (x.IsOne || x == n - 1)
                        continue;
                    bool composite = true;
                    // Squares up to s-1 times, looking for n-1.
                    for (int r = 1; r < s && composite; r++)
                    {
                        x = global::System.Numerics.BigInteger.ModPow(x, 2, n);
                        if (x == n - 1)
                            composite = false;
                    }
                    // n-1 never appeared, so the base proves n composite.
                    if (composite)
                        return false;
                }
            }
            return true;
        }

        public virtual int compareTo(BigInteger val)
        {
            return value.CompareTo(val.value);
        }

        public virtual int compareTo(object o)
        {
            return compareTo((BigInteger) o);
        }

        /// <summary>
        /// Delegates to Equals, which compares by numeric value.
        /// </summary>
        public virtual bool equals(object o)
        {
            return Equals(o);
        }

        /// <summary>The low 32 bits, as Java's narrowing conversion.</summary>
        public override int intValue()
        {
            // Masks to the low 32 bits, then wraps the uint into an int: 2^32+5 gives 5, and -1
            // masks to 0xFFFFFFFF and returns -1.
            return (int) (uint) (value & uint.MaxValue);
        }

        /// <summary>The low 64 bits, as Java's narrowing conversion.</summary>
        public override long longValue()
        {
            // Same as intValue, over 64 bits.
            return (long) (ulong) (value & ulong.MaxValue);
        }

        public virtual string toString(int radix)
        {
            // An out-of-range radix falls back to 10.
            if (radix < 2 || radix > 36)
                radix = 10;
            if (radix == 10)
                return value.ToString();
            // Builds the digits from the magnitude, inserting each one at the front, then adds the
            // sign: -255 in radix 16 gives "-ff".
            global::System.Numerics.BigInteger v = global::System.Numerics.BigInteger.Abs(value);
            if (v.IsZero)
                return "0";
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            while (!v.IsZero)
            {
                sb.Insert(0, java.lang.Character.forDigit((int) (v % radix), radix));
                v /= radix;
            }
            if (value.Sign < 0)
                sb.Insert(0, '-');
            return sb.ToString();
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public override bool Equals(object o)
        {
            // Compares by value, which matches the hash from GetHashCode below.
            return o is BigInteger && ((BigInteger) o).value == value;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }
    }
}
