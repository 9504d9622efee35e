/*
 * Base for policy qualifiers, mapping each qualifier OID to a subclass. Decoded
 * PolicyQualifierInfo values become typed objects, and typed objects encode back. register fills
 * the OID table lazily with the CPS and user-notice classes, and both getInstance and the
 * constructor call it first. Subclasses supply the OID, the ASN.1 value, decoding and text.
 * getPolicyQualifierInfo pairs the OID and value into the ASN.1 structure.
 */
using br.com.prinodor.pkix.x509.imp.asn1;
using br.com.prinodor.asn1;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.imp
{
	public abstract partial class X509PolicyQualifierInfo
	{
		private static readonly Category cat = Category.getInstance(java.lang.Class.FromType(typeof(X509PolicyQualifierInfo)).getName());
		/// <summary>
		/// Type codes passed to the constructor and returned by getType.
		/// </summary>
		public const int CPS = 0;
		public const int UNOTICE = 1;
		private static readonly java.util.Map qualifierMap = new java.util.HashMap();
		/// <summary>
		/// Guards register so its two entries are put only once.
		/// </summary>
		private static bool registered;
		private int type;
		public abstract string getOid();
		public abstract ASN1Object getObject();
		public abstract void decode(sbyte[] value);
		public abstract void toString(java.lang.StringBuffer sb, string tab);
		private static void register()
		{
			if (registered) return;
			registered = true;
			qualifierMap.put(X509CPSQualifierInfo.OID, java.lang.Class.FromType(typeof(X509CPSQualifierInfo)));
			qualifierMap.put(X509UNoticeQualifierInfo.OID, java.lang.Class.FromType(typeof(X509UNoticeQualifierInfo)));
		}

		private static string toStringTable()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			for (java.util.Iterator i = qualifierMap.entrySet().iterator();i.hasNext();)
			{
				java.util.Map.Entry entry = (java.util.Map.Entry) i.next();
				sb.append("\t\t" + entry.getKey() + " : " + ((java.lang.Class)entry.getValue()).getName() + "\n");
			}
			return sb.ToString();
		}

		public static X509PolicyQualifierInfo getInstance(PolicyQualifierInfo info)
		{
			register();
			// The lookup key is the string form of the qualifier OID. An unknown OID throws
			// IllegalArgumentException listing every registered OID and class.
			java.lang.Class c = (java.lang.Class) qualifierMap.get(info.getPolicyQualifierId().ToString());
			if (c == null)
			throw new java.lang.IllegalArgumentException("Invalid policy qualifier info oid:" + info.getPolicyQualifierId() + "\n\tregistered:" + toStringTable());

			try
			{
				// newInstance needs a no-argument constructor on each registered class. The
				// qualifier's raw bytes then go to that subclass's decode.
				X509PolicyQualifierInfo policyQualifierInfo = (X509PolicyQualifierInfo) c.newInstance();
				policyQualifierInfo.decode(info.getQualifier().getByteArray());
				return policyQualifierInfo;
			}
			catch (DecodingException de)
			{
				string message = "Error decoding value of policy qualifier info :" + info;
				cat.error(message, de);
				throw new X509Exception(message, de);
			}
			catch (java.lang.InstantiationException ie)
			{
				string message = "Error creating instance of " + c.getName();
				cat.error(message, ie);
				throw new X509Exception(message, ie);
			}
			catch (java.lang.IllegalAccessException iae)
			{
				string message = "Error creating instance of " + c.getName();
				cat.error(message, iae);
				throw new X509Exception(message, iae);
			}
		}

		public X509PolicyQualifierInfo(int type)
		{
			register();
			this.type = type;
		}


		public virtual int getType()
		{
			return type;
		}


		public virtual PolicyQualifierInfo getPolicyQualifierInfo()
		{
			PolicyQualifierInfo info = new PolicyQualifierInfo();
			info.setPolicyQualifierId(getOid());
			// getObject's result is wrapped in ASN1Any, the ANY type that the qualifier field
			// takes.
			info.setQualifier(new ASN1Any(getObject()));
			return info;
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
