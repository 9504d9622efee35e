/*
 * Declares abstract bases for certificates and CRLs, the X.509 extension accessors, a provider
 * base for reading both from streams, and the certificate and CRL exception types. A certificate's
 * identity rests on getEncoded: Equals and GetHashCode both work from the encoded bytes. If
 * encoding throws CertificateException, they give false and 0.
 */
namespace java.security.cert
{
	/// <summary>
	/// A certificate of some type ("X.509"): its encoding, its public key and the check of its
	/// signature. Two certificates are equal when their encodings are.
	/// </summary>
	public abstract class Certificate
	{
		private readonly string type;

		protected Certificate(string type)
		{
			this.type = type;
		}

		public string getType()
		{
			return type;
		}

		public abstract sbyte[] getEncoded();

		public abstract void verify(java.security.PublicKey key);

		public abstract void verify(java.security.PublicKey key, string sigProvider);

		public abstract java.security.PublicKey getPublicKey();

		/// <summary>
		/// The same reference is equal without encoding, and null or a non-Certificate is unequal;
		/// otherwise the two encodings are compared, and a CertificateException from either gives
		/// false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (this == other)
				return true;
			Certificate c = other as Certificate;
			if (c == null)
				return false;
			try
			{
				return br.com.prinodor.misc.Arrays.equals(getEncoded(), c.getEncoded());
			}
			catch (CertificateException)
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			try
			{
				// Each byte is weighted by its index, so byte 0 would add nothing anyway. Example:
				// encoding 30 02 05 gives 2*1 + 5*2 = 12. Bytes are signed, so 0x80 adds -128
				// times its index, and large sums wrap. Equal encodings always give equal hashes,
				// as Equals needs.
				sbyte[] b = getEncoded();
				int h = 0;
				for (int i = 1; i < b.Length; i++)
					h += b[i] * i;
				return h;
			}
			catch (CertificateException)
			{
				return 0;
			}
		}
	}

	/// <summary>A certificate revocation list of some type ("X.509").</summary>
	public abstract class CRL
	{
		private readonly string type;

		protected CRL(string type)
		{
			this.type = type;
		}

		public string getType()
		{
			return type;
		}

		public abstract bool isRevoked(Certificate cert);

		public abstract override string ToString();
	}

	/// <summary>The extension accessors shared by X.509 certificates, CRLs and CRL entries.</summary>
	public interface X509Extension
	{
		bool hasUnsupportedCriticalExtension();

		java.util.Set getCriticalExtensionOIDs();

		java.util.Set getNonCriticalExtensionOIDs();

		sbyte[] getExtensionValue(string oid);
	}

	/// <summary>The base a provider extends to read certificates and CRLs from a stream.</summary>
	public abstract class CertificateFactorySpi
	{
		/// <summary>
		/// Each generate method throws UnsupportedOperationException by default, so a provider
		/// overrides only the forms it can read.
		/// </summary>
		public virtual Certificate engineGenerateCertificate(java.io.InputStream inStream)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual java.util.Collection engineGenerateCertificates(java.io.InputStream inStream)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual CRL engineGenerateCRL(java.io.InputStream inStream)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual java.util.Collection engineGenerateCRLs(java.io.InputStream inStream)
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}

	/// <summary>
	/// The four certificate exceptions below derive from this one, so catching CertificateException
	/// also catches encoding, expiry, not-yet-valid and parsing failures.
	/// </summary>
	public class CertificateException : java.security.GeneralSecurityException
	{
		public CertificateException()
		{
		}

		public CertificateException(string msg) : base(msg)
		{
		}
	}

	public class CertificateEncodingException : CertificateException
	{
		public CertificateEncodingException()
		{
		}

		public CertificateEncodingException(string msg) : base(msg)
		{
		}
	}

	public class CertificateExpiredException : CertificateException
	{
		public CertificateExpiredException()
		{
		}

		public CertificateExpiredException(string msg) : base(msg)
		{
		}
	}

	public class CertificateNotYetValidException : CertificateException
	{
		public CertificateNotYetValidException()
		{
		}

		public CertificateNotYetValidException(string msg) : base(msg)
		{
		}
	}

	public class CertificateParsingException : CertificateException
	{
		public CertificateParsingException()
		{
		}

		public CertificateParsingException(string msg) : base(msg)
		{
		}
	}

	public class CRLException : java.security.GeneralSecurityException
	{
		public CRLException()
		{
		}

		public CRLException(string msg) : base(msg)
		{
		}
	}
}
