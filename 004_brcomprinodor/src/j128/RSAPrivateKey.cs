using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs1.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.j128
{
	
	
	[JavaInterfaces("1;java/security/interfaces/RSAPrivateKey;")]
	public class RSAPrivateKey : java.security.interfaces.RSAPrivateKey
	{
		private sbyte[] encoded;
		private java.security.spec.RSAPrivateKeySpec spec;
		
		public RSAPrivateKey()
		{
			encoded = null;
		}
		
		/// <summary>
		/// As with the CRT key, the caller's array is stored as given and is not copied.
		/// </summary>
		public RSAPrivateKey(sbyte[] encoded)
		{
			this.encoded = encoded;
			ASN1RSAPrivateKey ans = new ASN1RSAPrivateKey();
			try 
			{
				if (!ASN1Tool.decodePrivateKeyInfo(encoded, PKCS1Constants.RSAENCRYPTION.ToString(), null, ans))
					throw  new java.security.InvalidKeyException("Not a RSA Private key");
			}
			catch(DecodingException e)
			{
				throw  new java.security.InvalidKeyException("Invalid encoded key: " + e.getMessage());
			}
			this.spec = new java.security.spec.RSAPrivateKeySpec(ans.getModulus().getValue(), ans.getPrivateExponent().getValue());
		}
		
		public RSAPrivateKey(java.security.spec.RSAPrivateKeySpec keySpec)
		{
			// Only the modulus and private exponent are kept, so any CRT fields in a subclass spec
			// are dropped.
			this.spec = new java.security.spec.RSAPrivateKeySpec(keySpec.getModulus(), keySpec.getPrivateExponent());
			ASN1RSAPrivateKey ans = new ASN1RSAPrivateKey();
			ans.setModulus(keySpec.getModulus());
			ans.setPrivateExponent(keySpec.getPrivateExponent());
			try 
			{
				// The bytes use the same PKCS#8 wrapper as the CRT key, so getFormat reports
				// PKCS#8.
				this.encoded = ASN1Tool.buildPrivateKeyInfo(PKCS1Constants.RSAENCRYPTION.ToString(), null, ans);
			}
			catch (EncodingException e)
			{
				throw  new java.security.InvalidKeyException("Error encoding RSA Private Key:" + e);
			}
		}
		
		public RSAPrivateKey(BigInteger modulus, BigInteger privateExponent):this(new java.security.spec.RSAPrivateKeySpec(modulus, privateExponent))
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
            return (sbyte[])global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.clone(this.encoded);
		}
		
		public virtual BigInteger getModulus()
		{
			return this.spec.getModulus();
		}
		
		public virtual BigInteger getPrivateExponent()
		{
			return this.spec.getPrivateExponent();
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
