/*
 * Collects what is needed to sign an OCSP request: a private key, a signature algorithm that must
 * agree with that key, an optional provider name and an optional certificate chain. The
 * constructor picks a default algorithm when none is given and then calls setSigningAlgorithm, so
 * the stored identifier and name are checked against the key before the object exists. Every
 * algorithm lookup goes through the shared AlgorithmMap instance. main is a console run of those
 * lookups.
 */
using System;

namespace br.com.prinodor.pkix.ocsp
{
	public partial class SignatureDefinitions
	{
		/// <summary>
		/// Set only by setSigningAlgorithm, together with signingAlgName, after every check passes.
		/// </summary>
		private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier signingAlgorithmOID;
		/// <summary>
		/// Digest identifier that is paired with the key's algorithm to form the default signature
		/// algorithm.
		/// </summary>
		private const string SHA1_OID = "1.3.14.3.2.26";

		private java.security.PrivateKey prvKey;
		private System.String providerName;

		private System.String signingAlgName ;
		private java.security.cert.X509Certificate[] certs;

		public SignatureDefinitions(java.security.PrivateKey prvKey, System.String signingAlgorithm)
		{
			if (prvKey == null)
			{
				throw new java.lang.IllegalArgumentException("prvKey cannot be null");
			}
			this.prvKey = prvKey;

			if (signingAlgorithm == null)
			{
				// With no algorithm given, asks the map for the signature algorithm that pairs the
				// constant digest with the key's own algorithm, so the default is derived from the
				// key.
				signingAlgorithm = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getSignatureAlgorithm(SHA1_OID, br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithmOid(prvKey.getAlgorithm()));
			}
			setSigningAlgorithm(signingAlgorithm);
		}
        
		/// <summary>
		/// The algorithm's encryption part must be the key's own algorithm (the lookups main shows);
		/// its identifier is kept for the request signature.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPException;")]
		public virtual void setSigningAlgorithm(System.String signingAlgorithm)
		{
			br.com.prinodor.pkix.x509.AlgorithmMap map = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
			// First takes the encryption part of the signature name. If the map gives none, the
			// name is looked up as an algorithm of its own, so a bare key-algorithm name can also
			// pass the check.
			System.String algorithmOid = map.getEncryptionOid(signingAlgorithm);
			if (algorithmOid == null)
			{
				algorithmOid = map.getAlgorithmOid(signingAlgorithm);
			}
			System.String providerAlgorithmOid = map.getAlgorithmOid(prvKey.getAlgorithm());
			// Any failed lookup counts as a mismatch, so an unknown name and an unknown key
			// algorithm both raise OCSPException here.
			if (algorithmOid == null || providerAlgorithmOid == null || !algorithmOid.Equals(providerAlgorithmOid))
			{
				throw new br.com.prinodor.pkix.ocsp.OCSPException("The signingAlgorithm doesn't match key's algorithm");
			}
			br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algId = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
			try
			{
				// The map fills algId in place; its encoding and lookup failures surface as
				// OCSPException, and the fields below then keep their earlier values.
				map.getAlgorithmIdentifier(signingAlgorithm, algId);
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new br.com.prinodor.pkix.ocsp.OCSPException("Invalid signingAlgorithm", e);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new br.com.prinodor.pkix.ocsp.OCSPException("Invalid signingAlgorithm", e);
			}
			this.signingAlgorithmOID = algId;
			this.signingAlgName = signingAlgorithm;
		}
        
		public virtual java.security.PrivateKey getPrivateKey()
		{
			return prvKey;
		}
        
		public virtual br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getSigningAlgorithmOID()
		{
			return signingAlgorithmOID;
		}
        
		public virtual System.String getSigningAlgorithmName()
		{
			return signingAlgName;
		}        

		public virtual void setProviderName(System.String providerName)
		{
			// Null or blank names are ignored and leave the earlier provider name in place; other
			// names are stored trimmed, so "  p1 " is kept as "p1".
			providerName = (providerName == null)?"":providerName.Trim();
			if (providerName.Length > 0)
			{
				this.providerName = providerName;
			}
		}            

		public virtual System.String getProviderName()
		{
			return providerName;
		}
        
		public virtual void setCertificates(java.security.cert.X509Certificate[] certs)
		{
			this.certs = certs;
		}
        
		public virtual java.security.cert.X509Certificate[] getCertificates()
		{
			return certs;
		}
        

		/// <summary>
		/// Prints the DSA lookups, then repeats setSigningAlgorithm's match check with DSA on both
		/// sides, and throws if a lookup fails it. It then prints further lookups, builds an RSA
		/// definition, and prints that definition's name and identifier.
		/// </summary>
		public static void  main(System.String[] args)
		{
		    br.com.prinodor.j128.License.addLicense("Example Licensee (uso interno apenas)", "LICENSE_KEY_PLACEHOLDER");


			System.String algorithmOid = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getEncryptionOid("DSA");
			System.Console.Out.WriteLine(algorithmOid);
			if (algorithmOid == null)
			{
				algorithmOid = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithmOid("DSA");
			}
			System.Console.Out.WriteLine(algorithmOid);
			
			System.String providerAlgorithmOid = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithmOid("DSA");

			if (algorithmOid == null || providerAlgorithmOid == null || !algorithmOid.Equals(providerAlgorithmOid))
			{
				throw new br.com.prinodor.pkix.ocsp.OCSPException("The signingAlgorithm doesn't match key's algorithm");
			}
            
			
			algorithmOid = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getEncryptionOid("DSA");
			System.Console.Out.WriteLine(algorithmOid);
			algorithmOid = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getEncryptionOid("1.2.840.10040.4.3");
			System.Console.Out.WriteLine(algorithmOid);
			System.Console.Out.WriteLine(br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithm(algorithmOid));
			System.Console.Out.WriteLine(br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithm("sha1withDSA"));
			System.Console.Out.WriteLine(br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getSignatureAlgorithm(SHA1_OID, br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithmOid("RSA")));
			SignatureDefinitions sd = new SignatureDefinitions(new br.com.prinodor.j128.RSAPrivateCrtKey(), "RSA");
			System.Console.Out.WriteLine(sd.getSigningAlgorithmName());
			System.Console.Out.WriteLine(sd.getSigningAlgorithmOID());

		}
	}
}
