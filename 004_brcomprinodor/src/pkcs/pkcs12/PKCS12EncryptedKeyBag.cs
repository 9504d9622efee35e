/*
 * Holds a private key as a PKCS#8 encrypted key inside a PKCS#12 safe bag. A key can be encrypted
 * with a password at construction, supplied already encrypted, or decoded by the shared FACTORY
 * from a SafeBag's value bytes. encodeValue returns the PKCS#8 encoding for writing, and getKey
 * decrypts with the password to recover the key. Errors from the PKCS#8 and security layers are
 * rethrown as PKCS12Exception with their cause.
 */
using System;
using com.ms.vjsharp.cor;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs12
{
	public class PKCS12EncryptedKeyBag : PKCS12KeyBag
	{
		private static readonly Category cat = Category.getInstance(typeof(PKCS12EncryptedKeyBag));
		/// <summary>
		/// Each encryption draws a new random 8-byte salt and uses a fixed count of 2000 iterations
		/// in the PBE parameters.
		/// </summary>
		private const int DEFAULT_SALT_SIZE = 8;
		private const int ITERATION_COUNT = 2000;
		private br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo privateKey;
		/// <summary>
		/// Sets the algorithm, then the parameters, then the password, then the key info. The field
		/// is assigned only after all of these succeed, and a GeneralSecurityException from any
		/// step becomes PKCS12Exception. The algorithm name is logged at info level.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public PKCS12EncryptedKeyBag(java.security.PrivateKey privateKey, String alg, char[] password)
			: base(ENCRYPTED_KEY, OID)
		{
			br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo encryptedPrivateKey = new br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo();
			cat.info(new java.lang.StringBuffer().append("setting encryption algorithm to ").append(alg).ToString());
			encryptedPrivateKey.setEncryptionAlgorithm(alg);
			sbyte[] salt = new sbyte[DEFAULT_SALT_SIZE];
			new java.security.SecureRandom().nextBytes(salt);
			javax.crypto.spec.PBEParameterSpec pbeps = new javax.crypto.spec.PBEParameterSpec(salt, ITERATION_COUNT);
			try
			{
				encryptedPrivateKey.setEncryptionAlgorithmParameterSpec(pbeps);
				encryptedPrivateKey.setPassword(password);
				encryptedPrivateKey.setPrivateKeyInfo(new br.com.prinodor.pkcs.pkcs8.PKCS8PrivateKeyInfo(privateKey));
				this.privateKey = encryptedPrivateKey;
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error encrypting private key", e);
			}
		}
		/// <summary>
		/// Stores an already encrypted key unchanged, without encrypting it again.
		/// </summary>
		public PKCS12EncryptedKeyBag(br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo privateKey)
			: base(ENCRYPTED_KEY, OID)
		{
			this.privateKey = privateKey;
		}
		/// <summary>
		/// Private, so within this class only the factory calls it. It parses the bag value's bytes
		/// as PKCS#8 encrypted key info.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		private PKCS12EncryptedKeyBag(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag sb)
			: base(ENCRYPTED_KEY, sb)
		{
			try
			{
				privateKey = new br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo(sb.getBagValue().getByteArray());
			}
			catch (br.com.prinodor.pkcs.pkcs8.PKCS8Exception e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding private key", e);
			}
		}
		virtual public br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo getEncryptedPrivateKey()
		{
			return privateKey;
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public override sbyte[] encodeValue()
		{
			try
			{
				return privateKey.getEncoded();
			}
			catch (br.com.prinodor.pkcs.pkcs8.PKCS8Exception e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error encoding Private key", e);
			}
		}
		/// <summary>
		/// A wrong password or an algorithm problem surfaces as a GeneralSecurityException, which
		/// is rethrown as PKCS12Exception.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		virtual public java.security.PrivateKey getKey(char[] password)
		{
			try
			{
				return privateKey.decrypt(password).getPrivateKey();
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("error decrypting private key", e);
			}
		}
		[JavaFlags(4)]
		public override void toStringKey(java.lang.StringBuffer sb, String tab)
		{
			privateKey.toString(sb, tab);
		}
		/// <summary>
		/// Bag-type OID passed to the base for newly created encrypted key bags.
		/// </summary>
		public static readonly String OID = (new java.lang.StringBuffer().append(PKCS12.OID).append(".10.1.2") as java.lang.StringBuffer).ToString();
		public static readonly PKCS12SafeBagFactory FACTORY = new Factory();
		[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/PKCS12SafeBagFactory;")]
		[JavaFlags(42)]
		private class Factory : PKCS12SafeBagFactory
		{
			[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
			public virtual PKCS12SafeBag createSafeBag(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag safeBag)
			{
				return new br.com.prinodor.pkcs.pkcs12.PKCS12EncryptedKeyBag(safeBag);
			}
			[JavaFlags(2)]
			public Factory()
			{
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
			public virtual new Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
