namespace java.security
{
	/// <summary>
	/// An opaque key: the algorithm it is for, the name of its encoding format ("X.509",
	/// "PKCS#8", "RAW"...) and the encoded bytes.
	/// </summary>
	public interface Key : java.io.Serializable
	{
		string getAlgorithm();

		string getFormat();

		sbyte[] getEncoded();
	}

	/// <summary>The public half of a key pair.</summary>
	public interface PublicKey : Key
	{
	}

	/// <summary>The private half of a key pair.</summary>
	public interface PrivateKey : Key
	{
	}

	/// <summary>An entity with a name, such as the subject or issuer of a certificate.</summary>
	public interface Principal
	{
		string getName();
	}

	/// <summary>A public key and its private key, as a key pair generator returns them.</summary>
	public sealed class KeyPair : java.io.Serializable
	{
		private readonly PublicKey publicKey;
		private readonly PrivateKey privateKey;

		public KeyPair(PublicKey publicKey, PrivateKey privateKey)
		{
			this.publicKey = publicKey;
			this.privateKey = privateKey;
		}

		public PublicKey getPublic()
		{
			return publicKey;
		}

		public PrivateKey getPrivate()
		{
			return privateKey;
		}
	}

	public class DigestException : GeneralSecurityException
	{
		public DigestException()
		{
		}

		public DigestException(string msg) : base(msg)
		{
		}
	}

	public class InvalidParameterException : java.lang.IllegalArgumentException
	{
		public InvalidParameterException()
		{
		}

		public InvalidParameterException(string msg) : base(msg)
		{
		}
	}
}
