/*
 * Wraps a byte array as a key with value equality, a cached hash and unsigned lexicographic
 * ordering, copying the array on construction and in getValue.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	using System;
	using br.com.prinodor.misc;
	
	public partial class ByteArrayKey : java.lang.Comparable
	{
		private readonly sbyte[] value;
		private readonly int hashCode;
		
		public ByteArrayKey(sbyte[] value)
		{
			this.value = (sbyte[]) value.Clone();
			// The hash comes from the argument, which has the same contents as the stored clone at
			// this moment.
			this.hashCode = calcHashCode(value);
		}
		
		public virtual sbyte[] getValue()
		{
			return (sbyte[]) value.Clone();
		}
		
		public override int GetHashCode()
		{
			return hashCode;
		}
		
		public override bool Equals(System.Object o)
		{
			ByteArrayKey other = (ByteArrayKey) o;
			return hashCode == other.hashCode && Arrays.equals(value, other.value);
		}
		
		public override System.String ToString()
		{
			return "[ByteArrayKey " + Tools.toHexLine(value) + "]";
		}
		
		public virtual int compareTo(System.Object o)
		{
			ByteArrayKey key = (ByteArrayKey) o;
			int shortest = System.Math.Min(value.Length, key.value.Length);
			
			for (int i = 0; i < shortest; i++)
			{
				// Masking with 0xff compares the bytes as unsigned: {0x01} against {0xFF} gives 1
				// - 255 = -254, so it sorts first.
				int d = (value[i] & 0xff) - (key.value[i] & 0xff);
				if (d != 0)
					return d;
			}
			
			// When one array is a prefix of the other, the shorter sorts first: {1,2} against
			// {1,2,3} gives -1.
			return value.Length - key.value.Length;
		}
		
		private static int calcHashCode(sbyte[] value)
		{
			// Example: {1,2} gives 31*(31*1+1)+2 = 994; the bytes are added as signed values.
			int h = 1;
			for (int i = 0; i < value.Length; i++)
				h = 31 * h + value[i];
			return h;
		}
	}
}
