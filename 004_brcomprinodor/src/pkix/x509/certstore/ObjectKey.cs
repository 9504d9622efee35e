/*
 * Wraps any value as a Comparable key for composite keys. The hash is fixed at construction, using
 * the Java string hash for strings and GetHashCode for other values. Equality uses the value's
 * Equals, and ordering relies on the value itself being Comparable.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	/// <summary>
	/// Two ObjectKeys are equal when their values are equal.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Comparable;")]
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class ObjectKey : java.lang.Comparable
	{
		private static readonly org.apache.log4j.Category cat;
		
		private readonly System.Object value;
		
		private readonly int hashCode;
		
		public ObjectKey(System.Object value)
		{
			this.value = value;
			// A null value cannot be wrapped, since non-strings call GetHashCode on it here.
			this.hashCode = value is System.String ? global::com.ms.vjsharp.lang.StringImpl.hashCode((System.String) value) : value.GetHashCode();
		}
		
		public virtual System.Object getValue()
		{
			return value;
		}
		
		public  override int GetHashCode()
		{
			// Every call writes a debug log entry, which formats this key through ToString.
			cat.debug("hashCode: this:" + this + " code:" + hashCode);
			return this.hashCode;
		}
		
		public  override bool Equals(System.Object obj)
		{
			// Null or any other type returns false rather than throwing.
			if (!(obj is ObjectKey))
			{
				return false;
			}
			return this.value.Equals(((ObjectKey) obj).value);
		}
		
		/// <summary>
		/// Orders by the wrapped values, which must themselves be Comparable.
		/// </summary>
		public virtual int compareTo(System.Object o)
		{
			// The argument must be an ObjectKey, and both values must be Comparable, or the casts
			// throw.
			return ((java.lang.Comparable) value).compareTo(((ObjectKey) o).value);
		}
		
		public override String ToString()
		{
			return "[ObjectKey " + value + "]";
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		static ObjectKey()
		{
			cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.ObjectKey));
		}
	}
}
