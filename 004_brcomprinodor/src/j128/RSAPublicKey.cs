using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs1.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.j128
{
	
	
	[JavaInterfaces("1;java/security/interfaces/RSAPublicKey;")]
	public class RSAPublicKey : java.security.interfaces.RSAPublicKey
	{
		/// <summary>
		/// Both fields are public, so the key can be changed after it is built, and the encoding
		/// and spec can drift apart.
		/// </summary>
		public sbyte[] encoded;
		public java.security.spec.RSAPublicKeySpec spec;

		public RSAPublicKey()
		{
			encoded = null;
		}
		
		public RSAPublicKey(sbyte[] encoded)
		{
			// Null is rejected here; the private key constructors make no such check.
			if (encoded == null)
				throw  new java.security.InvalidKeyException("Key cannot be null");
			this.encoded = encoded;
			ASN1RSAPublicKey ans = new ASN1RSAPublicKey();
			try 
			{
				// The key is decoded from a SubjectPublicKeyInfo structure, which is why getFormat
				// reports X.509.
				if (!ASN1Tool.decodeSubjectPublicKeyInfo(encoded, PKCS1Constants.RSAENCRYPTION.ToString(), null, ans))
					throw  new java.security.InvalidKeyException("Not a RSA Public key");
			}
			catch (DecodingException e)
			{
				throw  new java.security.InvalidKeyException("Invalid encoded key: " + e.getMessage());
			}
			this.spec = new java.security.spec.RSAPublicKeySpec(ans.getModulus().getValue(), ans.getPublicExponent().getValue());
		}
		
		public RSAPublicKey(java.security.spec.RSAPublicKeySpec keySpec)
		{
			if (keySpec == null)
				throw  new java.security.InvalidKeyException("keySpec cannot be null");
			// Both values are copied into a new spec, so later changes to the caller's object have
			// no effect.
			this.spec = new java.security.spec.RSAPublicKeySpec(keySpec.getModulus(), keySpec.getPublicExponent());
			ASN1RSAPublicKey ans = new ASN1RSAPublicKey();
			ans.setModulus(keySpec.getModulus());
			ans.setPublicExponent(keySpec.getPublicExponent());
			try 
			{
				this.encoded = ASN1Tool.buildPublicKeyInfo(PKCS1Constants.RSAENCRYPTION.ToString(), null, ans);
			}
			catch (EncodingException e)
			{
				throw  new java.security.InvalidKeyException("Error encoding RSA Public Key:" + e);
			}
		}
		
		public RSAPublicKey(BigInteger modulus, BigInteger publicExponent):this(new java.security.spec.RSAPublicKeySpec(modulus, publicExponent))
		{
		}
		
		public virtual System.String getAlgorithm()
        {	
			return "RSA";
		}
		
		public virtual System.String getFormat()
		{
			return "X.509";
		}
		
		public virtual sbyte[] getEncoded()
		{
            return (sbyte[])global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.clone(encoded);
		}
		
		public virtual BigInteger getModulus()
		{
			return spec.getModulus();
		}
		
		public virtual BigInteger getPublicExponent()
		{
			return spec.getPublicExponent();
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
