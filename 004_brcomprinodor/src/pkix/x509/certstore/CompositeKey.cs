/*
 * Builds an ordered key from two, three or any number of Comparable parts. The hash is computed
 * once at construction and cached. Equality and ordering compare the parts element by element in
 * order. Strings are hashed with the Java string hash rather than .NET's, so hashes stay
 * consistent with the other key classes here.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Comparable;")]
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class CompositeKey : java.lang.Comparable
	{
		private static readonly org.apache.log4j.Category cat;
		
		private java.lang.Comparable[] keys;
		
		/// <summary>
		/// Cached result of calcHashCode. It is set in every constructor, and the shown code never
		/// changes the keys afterwards.
		/// </summary>
		private int hashCode;
		
		public CompositeKey(java.lang.Comparable key1, java.lang.Comparable key2)
		{
			this.keys = new java.lang.Comparable[2];
			this.keys[0] = key1;
			this.keys[1] = key2;
			
			calcHashCode();
		}
		
		public CompositeKey(java.lang.Comparable key1, java.lang.Comparable key2, java.lang.Comparable key3)
		{
			this.keys = new java.lang.Comparable[3];
			this.keys[0] = key1;
			this.keys[1] = key2;
			this.keys[2] = key3;
			
			calcHashCode();
		}
		
		public CompositeKey(java.lang.Comparable[] keys)
		{
			// The array is copied and the hash is computed the same way as in the other
			// constructors.
			this.keys = (java.lang.Comparable[]) global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.clone(keys);
			
			calcHashCode();
		}
		
		private void  calcHashCode()
		{
			System.Text.StringBuilder colHex = new System.Text.StringBuilder();
			this.hashCode = 0;
			for (int i = 0; i < this.keys.Length; i++)
			{
				// Part hashes are combined with XOR. For example, hashes 5 and 3 give 6. XOR
				// ignores order, so (a, b) and (b, a) hash alike, but Equals still tells them
				// apart.
				this.hashCode ^= (this.keys[i] is System.String?global::com.ms.vjsharp.lang.StringImpl.hashCode((System.String)(object) this.keys[i]):this.keys[i].GetHashCode());
				// colHex only gathers each part's hash for the debug message logged below.
				colHex.Append(" " + (this.keys[i] is System.String?global::com.ms.vjsharp.lang.StringImpl.hashCode((System.String)(object) this.keys[i]):this.keys[i].GetHashCode()));
			}
			colHex.Append(" res:" + this.hashCode);
			cat.debug("calcHashCode:" + colHex);
		}
		
		public  override bool Equals(System.Object o)
		{
			// The argument is cast directly, so a non-CompositeKey argument makes the cast throw
			// instead of returning false.
			CompositeKey   target = (CompositeKey ) o;
			for (int i = 0; i < this.keys.Length; i++)
			{
				if (!this.keys[i].Equals(target.keys[i]))
				{
					cat.debug("equals: different keys. key1:" + this.keys[i] + ", key2:" + target.keys[i]);
					return false;
				}
			}
			return true;
		}
		public  override int GetHashCode()
		{
			return this.hashCode;
		}
		
		public virtual int compareTo(System.Object o)
		{
			CompositeKey   target = (CompositeKey ) o;
			// The first part that differs decides the result. For example, (x, 1) against (x, 2)
			// returns the result of comparing 1 with 2.
			for (int i = 0; i < this.keys.Length; i++)
			{
				int comp = ((java.lang.Comparable) this.keys[i]).compareTo(target.keys[i]);
				if (comp != 0)
					return comp;
			}
			return 0;
		}

		public override String ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();
			String name = global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			// Strips the package prefix from the runtime class name. lastIndexOf gives -1 when
			// there is no dot, so the substring then starts at 0. A NamedPairKey prints as
			// "[NamedPairKey part1 part2]".
			name = global::com.ms.vjsharp.lang.StringImpl.substring(name, System.Math.Max(global::com.ms.vjsharp.lang.StringImpl.lastIndexOf(name, '.'), -1) + 1);
			buffer.Append("[" + name);
			for (int i = 0; i < this.keys.Length; i++)
			{
				buffer.Append(" " + this.keys[i]);
			}
			buffer.Append("]");
			return buffer.ToString();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		static CompositeKey()
		{
			cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.CompositeKey));
		}
	}
}
