/*
 * Wraps a BigInteger as a hashable, ordered key, computing its hash once at construction.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	using System;
	using br.com.prinodor.math;
	
	public class BigIntegerKey : java.lang.Comparable
	{
		private readonly BigInteger value;
		private readonly int hashCode;
		
		public BigIntegerKey(BigInteger value)
		{
			this.value = value;
			this.hashCode = value.GetHashCode();
		}
		
		public virtual BigInteger getValue()
		{
			return value;
		}
		
		public override int GetHashCode()
		{
			return hashCode;
		}
		
		public override bool Equals(System.Object o)
		{
			BigIntegerKey other = (BigIntegerKey) o;
			// Comparing the cached hashes first rejects most unequal keys without comparing
			// values; o must be a BigIntegerKey, or the cast throws.
			return hashCode == other.hashCode && value.Equals(other.value);
		}
		
		public override System.String ToString()
		{
			return "[BigIntegerKey 0x" + value.toString(16) + "]";
		}
		
		public virtual int compareTo(System.Object o)
		{
			BigIntegerKey key = (BigIntegerKey) o;
			// Keys order by the numeric value they wrap.
			return value.compareTo(key.value);
		}
	}
}
