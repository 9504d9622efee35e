using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs1.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.j128
{
	
	
	[JavaInterfaces("1;java/security/interfaces/RSAPrivateCrtKey;")]
	public class RSAPrivateCrtKey : java.security.interfaces.RSAPrivateCrtKey
	{
		private sbyte[] encoded;
		private java.security.spec.RSAPrivateCrtKeySpec spec;
		
		public RSAPrivateCrtKey()
		{
			encoded = null;
		}
		
		/// <summary>
		/// The caller's array is kept without copying, so changing it later changes what getEncoded
		/// returns.
		/// </summary>
		public RSAPrivateCrtKey(sbyte[] encoded)
		{
			this.encoded = encoded;
			ASN1RSAPrivateCRTKey ans = new ASN1RSAPrivateCRTKey();
			try 
			{
				// A false result means the outer PKCS#8 wrapper parsed but the algorithm is not
				// rsaEncryption.
				if (!ASN1Tool.decodePrivateKeyInfo(encoded, PKCS1Constants.RSAENCRYPTION.ToString(), null, ans))
					throw  new java.security.InvalidKeyException("Not a RSA Private CRT key");
			}
			catch (DecodingException e)
			{
				throw  new java.security.InvalidKeyException("Invalid encoded key: " + e.getMessage());
			}
			this.spec = new java.security.spec.RSAPrivateCrtKeySpec(ans.getModulus().getValue(), ans.getPublicExponent().getValue(), ans.getPrivateExponent().getValue(), ans.getPrime1().getValue(), ans.getPrime2().getValue(), ans.getExponent1().getValue(), ans.getExponent2().getValue(), ans.getCoefficient().getValue());
		}

        public RSAPrivateCrtKey(java.security.spec.RSAPrivateCrtKeySpec keySpec)
		{
			// The spec is copied so that later changes to the caller's spec object cannot change
			// this key.
			this.spec = new java.security.spec.RSAPrivateCrtKeySpec(((java.security.spec.RSAPrivateKeySpec) keySpec).getModulus(), keySpec.getPublicExponent(), ((java.security.spec.RSAPrivateKeySpec) keySpec).getPrivateExponent(), keySpec.getPrimeP(), keySpec.getPrimeQ(), keySpec.getPrimeExponentP(), keySpec.getPrimeExponentQ(), keySpec.getCrtCoefficient());
			ASN1RSAPrivateCRTKey ans = new ASN1RSAPrivateCRTKey();
			// Version 0 is the two-prime form of the PKCS#1 private key structure.
			ans.setVersion(0L);
			ans.setModulus(((java.security.spec.RSAPrivateKeySpec) keySpec).getModulus());
			ans.setPublicExponent(keySpec.getPublicExponent());
			ans.setPrivateExponent(((java.security.spec.RSAPrivateKeySpec) keySpec).getPrivateExponent());
			ans.setPrime1(keySpec.getPrimeP());
			ans.setPrime2(keySpec.getPrimeQ());
			ans.setExponent1(keySpec.getPrimeExponentP());
			ans.setExponent2(keySpec.getPrimeExponentQ());
			ans.setCoefficient(keySpec.getCrtCoefficient());
			try 
			{
				// The same components are kept both as the spec and as the PKCS#8 bytes, so
				// getters and getEncoded stay consistent without re-encoding.
				this.encoded = ASN1Tool.buildPrivateKeyInfo(PKCS1Constants.RSAENCRYPTION.ToString(), null, ans);
			}
			catch (EncodingException e)
			{
				throw  new java.security.InvalidKeyException("Error encoding RSA Private CRT Key:" + e);
			}
		}

        public RSAPrivateCrtKey(BigInteger modulus, BigInteger publicExponent, BigInteger privateExponent, BigInteger primeP, BigInteger primeQ, BigInteger primeExponentP, BigInteger primeExponentQ, BigInteger crtCoefficient):this(new java.security.spec.RSAPrivateCrtKeySpec(modulus, publicExponent, privateExponent, primeP, primeQ, primeExponentP, primeExponentQ, crtCoefficient))
		{
		}

        public virtual System.String getAlgorithm()
        {	
			return "RSA";
		}
		
		public virtual System.String getFormat()
		{
			return "PKCS#8";
		}
		
		public virtual sbyte[] getEncoded()
		{
            // A copy is returned, so callers cannot change the stored encoding.
            return (sbyte[])global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.clone(encoded);
		}
		
		public virtual BigInteger getModulus()
		{
			return ((java.security.spec.RSAPrivateKeySpec) spec).getModulus();
		}
		
		public virtual BigInteger getPrivateExponent()
		{
			return ((java.security.spec.RSAPrivateKeySpec) spec).getPrivateExponent();
		}
		
		public virtual BigInteger getPublicExponent()
		{
			return spec.getPublicExponent();
		}
		
		public virtual BigInteger getPrimeP()
		{
			return spec.getPrimeP();
		}
		
		public virtual BigInteger getPrimeQ()
		{
			return spec.getPrimeQ();
		}
		
		public virtual BigInteger getPrimeExponentP()
		{
			return spec.getPrimeExponentP();
		}
		
		public virtual BigInteger getPrimeExponentQ()
		{
			return spec.getPrimeExponentQ();
		}
		
		public virtual BigInteger getCrtCoefficient()
		{
			return spec.getCrtCoefficient();
		}
		
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
