using java.security;

using java.lang;

namespace br.com.prinodor.pkix.x509.certstore 
{
	/// <summary> This class represents a key composed by the issuer principal and 
	/// a key id.
	/// <br>It may be used in any source that needs to be searched by the issuer 
	/// principal and a key id.
	/// </summary>
	public class IssuerAndKeyIdKey : CompositeKey
	{
		/// <summary> Constructs a IssuerAndKeyIdKey from a PrincipalKey and a 
		/// ByteArrayKey.
		/// </summary>
		/// <param name="issuerKey">Issuer principal.
		/// </param>
		/// <param name="keyIdKey">Key identifier.
		/// </param>
		public IssuerAndKeyIdKey(PrincipalKey issuerKey, ByteArrayKey keyIdKey) : base(issuerKey, keyIdKey)
		{
		}
		
		/// <summary> Constructs a IssuerAndKeyIdKey from a principal and key id.
		/// </summary>
		/// <param name="issuer">Issuer principal.
		/// </param>
		/// <param name="keyId">Key identifier.
		/// </param>
		public IssuerAndKeyIdKey(Principal issuer, sbyte[] keyId) : base(new PrincipalKey(issuer), new ByteArrayKey(keyId))
		{
		}
	}
}
