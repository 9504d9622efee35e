/*
 * Declares the abstract X.509 revocation-list entry and bases its identity on its encoded bytes.
 * Two entries are equal when getEncoded gives arrays of equal length with equal bytes, and the
 * hash is built from those same bytes, so equal entries hash alike. A CRLException while encoding
 * makes Equals return false and GetHashCode return 0.
 */
using br.com.prinodor.math;

namespace java.security.cert
{
	public abstract class X509CRLEntry : X509Extension
	{
		/// <exception cref="java.security.cert.CRLException"></exception>
		public abstract sbyte[] getEncoded();
		
		public abstract BigInteger getSerialNumber();
		
		public abstract java.util.Date getRevocationDate();
		
		public abstract bool hasExtensions();
		
		public abstract override System.String ToString();
		
		public abstract java.util.Set getCriticalExtensionOIDs();
		
		public abstract sbyte[] getExtensionValue(System.String oid);
		
		public abstract java.util.Set getNonCriticalExtensionOIDs();
		
		public abstract bool hasUnsupportedCriticalExtension();
		
		public override bool Equals(object other)
		{
			// A same-reference check returns before any encoding work is done.
			if (this == other)
				return true;
			if (!(other is X509CRLEntry))
				return false;
			try
			{
				sbyte[] thisEncoded = this.getEncoded();
				sbyte[] otherEncoded = ((X509CRLEntry) other).getEncoded();
				// A length mismatch returns early; otherwise the loop below returns false at the
				// first differing byte.
				if (thisEncoded.Length != otherEncoded.Length)
					return false;
				for (int i = 0; i < thisEncoded.Length; i++)
				{
					if (thisEncoded[i] != otherEncoded[i])
						return false;
				}
			}
			catch (CRLException e)
			{
				// An entry that cannot be encoded is never equal to a different object.
				return false;
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			int thisHash = 0;
			try
			{
				sbyte[] thisEncoded = this.getEncoded();
				// Sums each byte times its index. For bytes {5, 2, -3} the hash is 2*1 + (-3)*2 =
				// -4. Starting at 1 loses nothing, because index 0 would add zero.
				for (int i = 1; i < thisEncoded.Length; i++)
					thisHash += (thisEncoded[i] * i);
			}
			catch (CRLException e)
			{
				return thisHash;
			}
			return thisHash;
		}
		
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
