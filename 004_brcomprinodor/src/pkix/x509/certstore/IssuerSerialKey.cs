using java.util;
using java.security;
using java.security.cert;

using java.lang;

using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.certstore
{
	/// <summary> This class represents a key composed by the CA issuer principal
	/// and its current serial number.
	/// <br>It may be used for retrieving CA certificates issued by CA. Most 
	/// frequently it can also be used to link an end entity certificate or a CRL
	/// issued by the CA and the issuer certificate.
	/// </summary>
	public class IssuerSerialKey : CompositeKey
	{
		/// <summary> Constructs a IssuerSerialKey from a PrincipalKey and a
		/// BigIntegerKey.
		/// </summary>
		/// <param name="issuerKey">CA issuer principal.
		/// </param>
		/// <param name="serialNumberKey">CA issuer serial number.
		/// </param>
		public IssuerSerialKey(PrincipalKey issuerKey, BigIntegerKey serialNumberKey) : base(issuerKey, serialNumberKey)
		{
		}
		
		/// <summary> Constructs a IssuerSerialKey from a principal and a serial 
		/// number.
		/// </summary>
		/// <param name="issuer">CA issuer principal.
		/// </param>
		/// <param name="serialNumber">CA issuer serial number.
		/// </param>
		public IssuerSerialKey(Principal issuer, BigInteger serialNumber) : base(new PrincipalKey(issuer), new BigIntegerKey(serialNumber))
		{
		}
	}
}
