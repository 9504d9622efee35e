/*
 * Wraps a Principal as a map key with a cached hash, equality by Principal equality, and ordering
 * by the principal's name string.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.security;

namespace br.com.prinodor.pkix.x509.certstore
{
    [JavaInterfaces("1;java/lang/Comparable;")]
	public class PrincipalKey:java.lang.Comparable
	{
		private readonly Principal name;
		
		/// <summary>
		/// Computed once in the constructor; this assumes the wrapped Principal's hash does not
		/// change afterwards.
		/// </summary>
		private readonly int hashCode;
		
		public PrincipalKey(Principal name)
		{
			this.name = name;
			hashCode = calcHashCode(name);
		}
		
		public virtual Principal getName()
		{
			return name;
		}
		
		public override int GetHashCode()
		{
			return hashCode;
		}
		
		public override bool Equals(System.Object o)
		{
			PrincipalKey other = ((PrincipalKey) o);
			
			bool b;
			// A differing cached hash rejects the match before the costlier Principal.Equals call.
			if (hashCode != other.hashCode || !name.Equals(other.name))
				b = false;
			else
				b = true;
			
			return b == true;
		}
		
		public virtual int compareTo(System.Object o)
		{
			PrincipalKey other = ((PrincipalKey) o);
			
			// Equal keys give 0; otherwise the names are compared as strings. For example, "CN=A"
			// sorts before "CN=B" and gives a negative result.
			return (Equals(other))?0:StringImpl.compareTo(name.getName(), other.name.getName());
		}
		
		public override System.String ToString()
		{
			return new System.Text.StringBuilder().Append("[PrincipalKey ").Append(name).ToString() + "]";
		}
		
		private static int calcHashCode(Principal p)
		{
			return p.GetHashCode();
		}

        #region Methods

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}

        #endregion
    }
	
}
