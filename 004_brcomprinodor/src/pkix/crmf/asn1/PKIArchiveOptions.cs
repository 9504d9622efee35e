/*
 * Holds a choice among three alternatives: an EncryptedKey, KeyGenParameters or a boolean, at
 * indexes 0, 1 and 2 under context tags 0, 1 and 2. The static map and info array are shared by
 * every instance and handed to the base constructor. Each setter stores its alternative under its
 * index, and the is methods compare which() against that same index.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class  PKIArchiveOptions : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Entries follow alternative order, matching the index passed to set_Object and
		/// fillTagMap. The first entry's flag differs from the other two, and it is the same flag
		/// its fillTagMap call receives.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)) };

		/// <summary>
		/// Runs once before first use and registers each alternative's tags in _map against its
		/// index; one instance of each type is built only for this registration.
		/// </summary>
		static PKIArchiveOptions()
		{
			new EncryptedKey().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new KeyGenParameters().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
			new ASN1Boolean().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
		}

		public PKIArchiveOptions()
			: base(_map, _info)
		{
		}

		public virtual PKIArchiveOptions  setEncryptedPrivKey(EncryptedKey encryptedPrivKey)
		{
			if ( encryptedPrivKey == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedPrivKey");
			set_Object(0, encryptedPrivKey);
			return this;
		}

		public virtual EncryptedKey  getEncryptedPrivKey()
		{
			// The cast assumes alternative 0 is held, so check isEncryptedPrivKey before calling.
			return (EncryptedKey)get_Object();
		}

		public virtual bool  isEncryptedPrivKey()
		{
			return which() == 0?true:false;
		}

		public virtual PKIArchiveOptions  setKeyGenParameters(KeyGenParameters keyGenParameters)
		{
			if ( keyGenParameters == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyGenParameters");
			set_Object(1, keyGenParameters);
			return this;
		}

		/// <summary>
		/// The byte, object and byte-source forms wrap their argument in a new KeyGenParameters
		/// after the same null check.
		/// </summary>
		public virtual PKIArchiveOptions  setKeyGenParameters(sbyte[] bytes)
		{
			if ( bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyGenParameters");
			set_Object(1, new KeyGenParameters(bytes));
			return this;
		}

		public virtual PKIArchiveOptions  setKeyGenParameters(ASN1Object @object) //throws EncodingException
		{
			if ( @object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyGenParameters");
			set_Object(1, new KeyGenParameters(@object));
			return this;
		}

		public virtual PKIArchiveOptions  setKeyGenParameters(ByteSource byteSource)
		{
			if ( byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyGenParameters");
			set_Object(1, new KeyGenParameters(byteSource));
			return this;
		}

		public virtual KeyGenParameters  getKeyGenParameters()
		{
			return (KeyGenParameters)get_Object();
		}

		public virtual bool  isKeyGenParameters()
		{
			return which() == 1?true:false;
		}

		/// <summary>
		/// Takes a plain bool, so no null check is needed; each call wraps it in a new ASN1Boolean.
		/// </summary>
		public virtual PKIArchiveOptions  setArchiveRemGenPrivKey(bool archiveRemGenPrivKey)
		{
			set_Object(2, new ASN1Boolean(archiveRemGenPrivKey));
			return this;
		}

		public virtual ASN1Boolean  getArchiveRemGenPrivKey()
		{
			return (ASN1Boolean)get_Object();
		}

		public virtual bool  isArchiveRemGenPrivKey()
		{
			return which() == 2?true:false;
		}

		public virtual void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
