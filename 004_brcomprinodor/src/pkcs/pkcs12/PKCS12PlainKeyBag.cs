/*
 * Wraps a PKCS#8 private key as a PKCS#12 bag whose value is the key's own encoding, stored as is.
 * Decoding reads the bag value bytes as a PKCS8PrivateKeyInfo, and encoding returns that
 * structure's bytes again. The nested Factory lets PKCS12SafeBag.getInstance build one from a
 * parsed SafeBag.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using PKCS8Exception = br.com.prinodor.pkcs.pkcs8.PKCS8Exception;
	using PKCS8PrivateKeyInfo = br.com.prinodor.pkcs.pkcs8.PKCS8PrivateKeyInfo;
	using SafeBag = br.com.prinodor.pkcs.pkcs12.asn1.SafeBag;
	public class PKCS12PlainKeyBag : PKCS12KeyBag
	{
		public static readonly string OID = PKCS12.OID + ".10.1.1";
		private PKCS8PrivateKeyInfo privateKey;
		public PKCS12PlainKeyBag() : base(1, OID)
		{
		}

		public PKCS12PlainKeyBag(PKCS8PrivateKeyInfo privateKey) : base(1, OID)
		{
			this.privateKey = privateKey;
		}

		/// <exception cref="PKCS12Exception"/>
		public PKCS12PlainKeyBag(SafeBag safeBag) : base(1, safeBag)
		{
			try
			{
				// PKCS#8 decoding failures are wrapped in PKCS12Exception, keeping the original
				// exception as the cause.
				this.privateKey = new PKCS8PrivateKeyInfo(safeBag.getBagValue().getByteArray());
			}
			catch (PKCS8Exception e)
			{
				throw new PKCS12Exception("Error decoding private key", e);
			}
		}

		public virtual PKCS8PrivateKeyInfo getPrivateKeyInfo()
		{
			return privateKey;
		}

		public virtual java.security.PrivateKey getPrivateKey()
		{
			return privateKey.getPrivateKey();
		}

		/// <exception cref="PKCS12Exception"/>
		public override sbyte[] encodeValue()
		{
			try
			{
				// The bag value is the PKCS#8 encoding itself, the same bytes the decoding
				// constructor accepts.
				return privateKey.getEncoded();
			}
			catch (PKCS8Exception e)
			{
				throw new PKCS12Exception("Error encoding Private key", e);
			}
		}

		public override void toStringKey(java.lang.StringBuffer sb, string tab)
		{
			privateKey.toString(sb, tab);
		}

		/// <summary>
		/// PKCS12SafeBag.register registers this factory under OID, and it builds every parsed bag
		/// that carries that bag id.
		/// </summary>
		public static readonly PKCS12SafeBagFactory FACTORY = new Factory();
		private class Factory : PKCS12SafeBagFactory
		{
			/// <exception cref="PKCS12Exception"/>
			public virtual PKCS12SafeBag createSafeBag(SafeBag safeBag)
			{
				return new PKCS12PlainKeyBag(safeBag);
			}
		}
	}
}
