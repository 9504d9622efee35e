/*
 * Holds the factories that the SSL code asks for cryptographic objects, one field for each role.
 * Client and server roles, signing and verifying, and the separate hash uses can each get their
 * own provider. The constructor gives every role the shared default factory of its kind from
 * DefaultFactories, and each role then has a plain getter and setter. SSLManager passes one
 * instance to the Record and the handshake it builds. A setter stores whatever it gets, null
 * included, and the getter returns that same reference.
 */
using br.com.prinodor.providerconf;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	/// <summary>
	/// Serializable, so serializing an instance writes out all 26 factory references. It succeeds
	/// only if each non-null factory is serializable as well.
	/// </summary>
	[JavaInterfaces("2;br/com/prinodor/providerconf/DefaultFactories;java/io/Serializable;")]
	public class SSLProviderConfiguration : DefaultFactories, java.io.Serializable
	{
		/// <summary>
		/// Seven CipherFactory roles. The client and server sides have separate fields, so one
		/// side's provider can change while the other keeps its own.
		/// </summary>
		private CipherFactory rsaEncryptOnClient;

		private CipherFactory rsaDecryptOnServer;

		private CipherFactory rsaSignatureOnClient;

		private CipherFactory rsaSignatureOnServer;

		private CipherFactory rsaSignServerKeyExch;

		private CipherFactory rsaVerServerKeyExch;

		private CipherFactory symmetricCipher;

		/// <summary>
		/// Four SignatureFactory roles. Signing and verifying are split for both CertificateVerify
		/// and the server key exchange, so each direction can use a different provider.
		/// </summary>
		private SignatureFactory dsaSignCertificateVerify;

		private SignatureFactory dsaVerCertificateVerify;

		private SignatureFactory dsaSignSrvKeyExchange;

		private SignatureFactory dsaVerSrvKeyExchange;

		private SecretKeyFactoryFactory secretKeyFactoryRecord;

		private KeyAgreementFactory dhKeyAgreement;

		/// <summary>
		/// The client and the server each have a Diffie-Hellman pair generator, while only the
		/// server has an RSA pair generator.
		/// </summary>
		private KeyPairGeneratorFactory dhKeyPairGenOnClient;

		private KeyPairGeneratorFactory dhKeyPairGenOnServer;

		private KeyPairGeneratorFactory rsaKeyPairGenOnServer;

		/// <summary>
		/// Seven KeyFactoryFactory roles, split by message and, for the key exchange keys, by side.
		/// </summary>
		private KeyFactoryFactory rsaKeyFacCertificate;

		private KeyFactoryFactory dhKeyFacClientKeyExch;

		private KeyFactoryFactory dhKeyFacServerKeyExchOnServer;

		private KeyFactoryFactory dhKeyFacServerKeyExchOnClient;

		private KeyFactoryFactory rsaKeyFacServerKeyExchOnServer;

		private KeyFactoryFactory rsaKeyFacServerKeyExchOnClient;

		private KeyFactoryFactory recreatePrvKey;

		/// <summary>
		/// Three MessageDigestFactory roles. All start as the same default, but replacing one
		/// leaves the other two as they were.
		/// </summary>
		private MessageDigestFactory md5GeneralHash;

		private MessageDigestFactory shaGeneralHash;

		private MessageDigestFactory cipherSpecHash;

		/// <summary>
		/// The defaults are static fields, so all roles of one kind share one factory object until
		/// a setter replaces one. Every new configuration shares those same objects too.
		/// </summary>
		public SSLProviderConfiguration()
		{
			rsaEncryptOnClient = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			rsaDecryptOnServer = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			rsaSignatureOnClient = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			rsaSignatureOnServer = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			rsaSignServerKeyExch = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			rsaVerServerKeyExch = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			symmetricCipher = DefaultFactories.DEFAULT_CIPHER_FACTORY;
			dsaSignCertificateVerify = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
			dsaVerCertificateVerify = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
			dsaSignSrvKeyExchange = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
			dsaVerSrvKeyExchange = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
			secretKeyFactoryRecord = DefaultFactories.DEFAULT_SECRET_KEY_FACTORY_FACTORY;
			dhKeyAgreement = DefaultFactories.DEFAULT_KEY_AGREEMENT_FACTORY;
			dhKeyPairGenOnClient = DefaultFactories.DEFAULT_KEY_PAIR_GENERATOR_FACTORY;
			dhKeyPairGenOnServer = DefaultFactories.DEFAULT_KEY_PAIR_GENERATOR_FACTORY;
			rsaKeyPairGenOnServer = DefaultFactories.DEFAULT_KEY_PAIR_GENERATOR_FACTORY;
			rsaKeyFacCertificate = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			dhKeyFacClientKeyExch = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			dhKeyFacServerKeyExchOnServer = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			dhKeyFacServerKeyExchOnClient = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			rsaKeyFacServerKeyExchOnServer = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			rsaKeyFacServerKeyExchOnClient = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			recreatePrvKey = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
			md5GeneralHash = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			shaGeneralHash = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			cipherSpecHash = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
		}

		/// <summary>
		/// Returns the stored reference itself, not a copy.
		/// </summary>
		public virtual CipherFactory getRSAEncryptOnClient()
		{
			return rsaEncryptOnClient;
		}

		/// <summary>
		/// Stores fac with no null check, so a null is kept and later returned as given.
		/// </summary>
		public virtual void setRSAEncryptOnClient(CipherFactory fac)
		{
			rsaEncryptOnClient = fac;
		}

		public virtual CipherFactory getRSADecryptOnServer()
		{
			return rsaDecryptOnServer;
		}

		public virtual void setRSADecryptOnServer(CipherFactory fac)
		{
			rsaDecryptOnServer = fac;
		}

		public virtual CipherFactory getRSASignatureOnClient()
		{
			return rsaSignatureOnClient;
		}

		public virtual void setRSASignatureOnClient(CipherFactory fac)
		{
			rsaSignatureOnClient = fac;
		}

		public virtual CipherFactory getRSASignatureOnServer()
		{
			return rsaSignatureOnServer;
		}

		public virtual void setRSASignatureOnServer(CipherFactory fac)
		{
			rsaSignatureOnServer = fac;
		}

		public virtual CipherFactory getRSASignServerKeyExch()
		{
			return rsaSignServerKeyExch;
		}

		public virtual void setRSASignServerKeyExch(CipherFactory fac)
		{
			rsaSignServerKeyExch = fac;
		}

		public virtual CipherFactory getRSAVerServerKeyExch()
		{
			return rsaVerServerKeyExch;
		}

		public virtual void setRSAVerServerKeyExch(CipherFactory fac)
		{
			rsaVerServerKeyExch = fac;
		}

		/// <summary>
		/// Only the symmetric cipher role. The six RSA cipher roles keep their own fields even
		/// though all seven start with the same default.
		/// </summary>
		public virtual CipherFactory getSymmetricCipher()
		{
			return symmetricCipher;
		}

		/// <summary>
		/// Replacing it leaves the RSA cipher roles unchanged.
		/// </summary>
		public virtual void setSymmetricCipher(CipherFactory fac)
		{
			symmetricCipher = fac;
		}

		public virtual SignatureFactory getDSASignCertificateVerify()
		{
			return dsaSignCertificateVerify;
		}

		/// <summary>
		/// Changes only the signing side of CertificateVerify. The verifying side keeps its own
		/// factory.
		/// </summary>
		public virtual void setDSASignCertificateVerify(SignatureFactory fac)
		{
			dsaSignCertificateVerify = fac;
		}

		public virtual SignatureFactory getDSAVerCertificateVerify()
		{
			return dsaVerCertificateVerify;
		}

		public virtual void setDSAVerCertificateVerify(SignatureFactory fac)
		{
			dsaVerCertificateVerify = fac;
		}

		public virtual SignatureFactory getDSASignSrvKeyExchange()
		{
			return dsaSignSrvKeyExchange;
		}

		public virtual void setDSASignSrvKeyExchange(SignatureFactory fac)
		{
			dsaSignSrvKeyExchange = fac;
		}

		public virtual SignatureFactory getDSAVerSrvKeyExchange()
		{
			return dsaVerSrvKeyExchange;
		}

		public virtual void setDSAVerSrvKeyExchange(SignatureFactory fac)
		{
			dsaVerSrvKeyExchange = fac;
		}

		/// <summary>
		/// The only SecretKeyFactoryFactory role, so this one value serves every use of it.
		/// </summary>
		public virtual SecretKeyFactoryFactory getSecretKeyFactoryRecord()
		{
			return secretKeyFactoryRecord;
		}

		public virtual void setSecretKeyFactoryRecord(SecretKeyFactoryFactory fac)
		{
			secretKeyFactoryRecord = fac;
		}

		/// <summary>
		/// The only KeyAgreementFactory role, shared by both sides.
		/// </summary>
		public virtual KeyAgreementFactory getDHKeyAgreement()
		{
			return dhKeyAgreement;
		}

		public virtual void setDHKeyAgreement(KeyAgreementFactory fac)
		{
			dhKeyAgreement = fac;
		}

		public virtual KeyPairGeneratorFactory getDHKeyPairGenOnClient()
		{
			return dhKeyPairGenOnClient;
		}

		public virtual void setDHKeyPairGenOnClient(KeyPairGeneratorFactory fac)
		{
			dhKeyPairGenOnClient = fac;
		}

		public virtual KeyPairGeneratorFactory getDHKeyPairGenOnServer()
		{
			return dhKeyPairGenOnServer;
		}

		/// <summary>
		/// Changes only the server's Diffie-Hellman generator. The client's generator and the
		/// server's RSA generator keep their values.
		/// </summary>
		public virtual void setDHKeyPairGenOnServer(KeyPairGeneratorFactory fac)
		{
			dhKeyPairGenOnServer = fac;
		}

		public virtual KeyPairGeneratorFactory getRSAKeyPairGenOnServer()
		{
			return rsaKeyPairGenOnServer;
		}

		public virtual void setRSAKeyPairGenOnServer(KeyPairGeneratorFactory fac)
		{
			rsaKeyPairGenOnServer = fac;
		}

		public virtual KeyFactoryFactory getRSAKeyFacCertificate()
		{
			return rsaKeyFacCertificate;
		}

		public virtual void setRSAKeyFacCertificate(KeyFactoryFactory fac)
		{
			rsaKeyFacCertificate = fac;
		}

		public virtual KeyFactoryFactory getDHKeyFacClientKeyExch()
		{
			return dhKeyFacClientKeyExch;
		}

		public virtual void setDHKeyFacClientKeyExch(KeyFactoryFactory fac)
		{
			dhKeyFacClientKeyExch = fac;
		}

		public virtual KeyFactoryFactory getDHKeyFacServerKeyExchOnServer()
		{
			return dhKeyFacServerKeyExchOnServer;
		}

		/// <summary>
		/// Changes only the server-side key factory for the Diffie-Hellman server key exchange. The
		/// client-side counterpart is a separate field.
		/// </summary>
		public virtual void setDHKeyFacServerKeyExchOnServer(KeyFactoryFactory fac)
		{
			dhKeyFacServerKeyExchOnServer = fac;
		}

		public virtual KeyFactoryFactory getDHKeyFacServerKeyExchOnClient()
		{
			return dhKeyFacServerKeyExchOnClient;
		}

		public virtual void setDHKeyFacServerKeyExchOnClient(KeyFactoryFactory fac)
		{
			dhKeyFacServerKeyExchOnClient = fac;
		}

		public virtual KeyFactoryFactory getRSAKeyFacServerKeyExchOnServer()
		{
			return rsaKeyFacServerKeyExchOnServer;
		}

		/// <summary>
		/// Changes only the server-side key factory for the RSA server key exchange. The
		/// client-side counterpart is a separate field.
		/// </summary>
		public virtual void setRSAKeyFacServerKeyExchOnServer(KeyFactoryFactory fac)
		{
			rsaKeyFacServerKeyExchOnServer = fac;
		}

		public virtual KeyFactoryFactory getRSAKeyFacServerKeyExchOnClient()
		{
			return rsaKeyFacServerKeyExchOnClient;
		}

		public virtual void setRSAKeyFacServerKeyExchOnClient(KeyFactoryFactory fac)
		{
			rsaKeyFacServerKeyExchOnClient = fac;
		}

		public virtual KeyFactoryFactory getRecreatePrvKey()
		{
			return recreatePrvKey;
		}

		/// <summary>
		/// Stores the factory named for recreating a private key, and no other role is touched.
		/// </summary>
		public virtual void setRecreatePrvKey(KeyFactoryFactory fac)
		{
			recreatePrvKey = fac;
		}

		public virtual MessageDigestFactory getMD5GeneralHash()
		{
			return md5GeneralHash;
		}

		public virtual void setMD5GeneralHash(MessageDigestFactory fac)
		{
			md5GeneralHash = fac;
		}

		public virtual MessageDigestFactory getSHAGeneralHash()
		{
			return shaGeneralHash;
		}

		public virtual void setSHAGeneralHash(MessageDigestFactory fac)
		{
			shaGeneralHash = fac;
		}

		/// <summary>
		/// Kept apart from the MD5 and SHA factories, though all three start with the same default.
		/// </summary>
		public virtual MessageDigestFactory getCipherSpecHash()
		{
			return cipherSpecHash;
		}

		public virtual void setCipherSpecHash(MessageDigestFactory fac)
		{
			cipherSpecHash = fac;
		}

		/// <summary>
		/// Returns a shallow copy. The clone points at the same factory objects, but its setters
		/// change only its own fields.
		/// </summary>
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
