/*
 * Case-insensitive string key. The hash is taken from the upper-cased value and equality ignores
 * case, so "abc" and "ABC" act as the same map key. Ordering is by exact characters and is
 * case-sensitive. Hash and equality calls are logged at debug level.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;java/lang/Comparable;")]
	[JavaFlags(32)]
	public class StringKey:java.lang.Comparable
	{
		private static readonly Category cat = Category.getInstance(typeof(StringKey).FullName);
		
		private readonly System.String value_Renamed;
		
		private readonly int hashCode;
		
		public StringKey(System.String value)
		{
			this.value_Renamed = value;
			// Upper-casing before hashing keeps the hash the same for values that equalsIgnoreCase
			// treats as equal. A null value fails here.
			hashCode = StringImpl.hashCode(StringImpl.toUpperCase(value));
		}
		
		public virtual System.String getValue()
		{
			return value_Renamed;
		}
		
		public override int GetHashCode()
		{
            // Builds the log string on every call, even when debug logging is off.
            cat.debug("hashCode: this:" + this + " code:" + hashCode);
			return hashCode;
		}
		
		public override bool Equals(System.Object o)
		{
			StringKey other = (StringKey) o;
			
			bool result;
			// The cached hash rejects most non-matches before the case-insensitive comparison.
			if (hashCode != other.hashCode || !StringImpl.equalsIgnoreCase(value_Renamed, other.value_Renamed))
				result = false;
			else
				result = true;
            cat.debug("equals: this:" + this + ", target:" + o + ", res:" + (result ? "true" : "false"));
			
			return result == true;
		}
		
		public override System.String ToString()
		{
			return new System.Text.StringBuilder().Append("[StringKey ").Append(value_Renamed).ToString() + "]";
		}

		/// <summary>
		/// Compares the exact characters, so "ABC" and "abc" give a nonzero result even though
		/// Equals treats them as the same.
		/// </summary>
		public virtual int compareTo(System.Object o)
		{
			StringKey other = (StringKey) o;
			
			return StringImpl.compareTo(value_Renamed, other.value_Renamed);
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}
	}
}
