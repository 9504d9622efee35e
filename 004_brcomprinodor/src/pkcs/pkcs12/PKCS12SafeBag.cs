/*
 * Base class for PKCS#12 bags, and the registry that turns a decoded SafeBag into the matching
 * subclass. On its first call, getInstance fills a static map from OID to factory. It then looks
 * up the bag id and lets that factory build the object, using the secret-bag factory for ids not
 * in the map. Subclasses supply encodeValue and toStringValue, and getSafeBag combines the bag id,
 * the encoded value and any attributes back into an ASN.1 SafeBag.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using SafeBag = br.com.prinodor.pkcs.pkcs12.asn1.SafeBag;
	using Category = org.apache.log4j.Category;
	using StringBuffer = java.lang.StringBuffer;
	using HashMap = java.util.HashMap;

	public abstract class PKCS12SafeBag
	{
		private static readonly Category cat = Category.getInstance(typeof(PKCS12SafeBag));
		/// <summary>
		/// Keys are bag id strings as returned by getBagId().ToString(), and values are
		/// PKCS12SafeBagFactory instances.
		/// </summary>
		private static readonly HashMap safeBagFactories = new HashMap();
		private static bool registered = false;
		private string oid;
		private PKCS12AttributeSet attributes = new PKCS12AttributeSet();
		/// <exception cref="PKCS12Exception"/>
		/// <exception cref="EncodingException"/>
		public abstract sbyte[] encodeValue();
		public abstract void toStringValue(java.lang.StringBuffer sb, string tab);
		private static void register(string oid, PKCS12SafeBagFactory factory)
		{
			cat.info("registering " + oid + " to " + factory.GetType().FullName);
			// put replaces any earlier factory for the same OID.
			safeBagFactories.put(oid, factory);
		}

		/// <exception cref="PKCS12Exception"/>
		public static PKCS12SafeBag getInstance(SafeBag safeBag)
		{
			// Registration runs lazily on the first decode, so the map is filled before any
			// lookup.
			if (!registered)
			{
				register();
				registered = true;
			}
			string oid = safeBag.getBagId().ToString();
			cat.info("decoding oid:" + oid);
			PKCS12SafeBagFactory factory = (PKCS12SafeBagFactory) safeBagFactories.get(oid);
			if (factory == null)
			{
				// A bag id missing from the map is handled as a secret bag rather than rejected.
				factory = PKCS12SecretBag.FACTORY;
			}
			return factory.createSafeBag(safeBag);
		}

		private static void register()
		{
			register(PKCS12CertBag.OID, PKCS12CertBag.FACTORY);
			register(PKCS12PlainKeyBag.OID, PKCS12PlainKeyBag.FACTORY);
			register(PKCS12CRLSafeBag.OID, PKCS12CRLSafeBag.FACTORY);
			register(PKCS12EncryptedKeyBag.OID, PKCS12EncryptedKeyBag.FACTORY);
			register(PKCS12SafeContentsBag.OID, PKCS12SafeContentsBag.FACTORY);
		}

		public PKCS12SafeBag(string oid)
		{
			this.oid = oid;
		}

		/// <exception cref="PKCS12Exception"/>
		public PKCS12SafeBag(SafeBag safeBag)
		{
			oid = safeBag.getBagId().ToString();
			if (safeBag.hasBagAttributes())
			{
				// When the input has no attributes, the default empty set stays, so getAttributes
				// does not return null after decoding.
				attributes = new PKCS12AttributeSet(safeBag.getBagAttributes());
			}
		}

		public virtual PKCS12AttributeSet getAttributes()
		{
			return attributes;
		}

		public virtual void setAttributes(PKCS12AttributeSet attributes)
		{
			this.attributes = attributes;
		}


		public virtual string getOid()
		{
			return oid;
		}

		public virtual void toString(StringBuffer sb, string tab)
		{
			string name = this.GetType().FullName;
			// Keeps only the simple class name: "br.com.prinodor.pkcs.pkcs12.PKCS12PlainKeyBag"
			// prints as "PKCS12PlainKeyBag".
			int idx = name.LastIndexOf('.');
			if (idx >= 0)
			{
				name = name.Substring(idx + 1);
			}
			sb.append("\n" + tab + "[" + name + "\n");
			sb.append(tab + "\toid:" + oid + "\n");
			if (attributes != null && attributes.size() > 0)
			{
				sb.append(tab + "\tattributes:");
				attributes.toString(sb, tab + "\t\t");
			}
			sb.append("\n" + tab + "value:");
			toStringValue(sb, tab + "\t\t");
			sb.append("\n" + tab + "]");
		}
		public override string ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		/// <exception cref="PKCS12Exception"/>
		public virtual SafeBag getSafeBag()
		{
			SafeBag sb = new SafeBag();
			sb.setBagId(oid);
			br.com.prinodor.asn1.ASN1Any bv = new br.com.prinodor.asn1.ASN1Any();
			try
			{
				// The value is encoded fresh on each call, so changes to the subclass's fields
				// appear in the result.
				bv.setByteArray(encodeValue());
			}
			catch (EncodingException)
			{
				throw new PKCS12Exception("Error encoding SafeBag value");
			}
			sb.setBagValue(bv);
			// Attributes are written only when the set is non-empty, so an empty set gives a
			// SafeBag with no attributes field.
			if (attributes != null && attributes.size() > 0)
			{
				sb.setBagAttributes(attributes.getBagAttributes());
			}

			return sb;
		}
		/// <exception cref="CloneNotSupportedException"/>
		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
