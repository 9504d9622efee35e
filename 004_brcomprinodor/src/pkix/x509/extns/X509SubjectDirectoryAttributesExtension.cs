/*
 * Holds the attribute list of the subject directory attributes extension and converts it to and
 * from the ASN.1 SubjectDirectoryAttributes sequence, with one X509Attribute per element. Encoding
 * and decoding both reject an empty attribute list. Both constructors pass false as the
 * criticality to the base constructor.
 */
using System;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid= br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509SubjectDirectoryAttributesExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_SUBJECTDIRECTORYATTRIBUTES.ToString();
		public static System.String getDefOID()
		{
			return Oid.ID_CE_SUBJECTDIRECTORYATTRIBUTES.ToString();
		}

		private AttributeList attributes;

		public X509SubjectDirectoryAttributesExtension():base(OID, false)
		{
			attributes = new AttributeList();
		}

		/// <summary>
		/// Chaining to this() sets the OID and criticality and creates an empty list, which the
		/// given list then replaces.
		/// </summary>
		public X509SubjectDirectoryAttributesExtension(AttributeList attributes):this()
		{
			this.attributes = attributes;
		}

		public virtual AttributeList getAttributes()
		{
			return attributes;
		}

		public virtual void  setAttributes(AttributeList attributes)
		{
			this.attributes = attributes;
		}

		/// <throws>  EncodingException     </throws>
		/// <throws>  X509CertificateException      </throws>
		public override sbyte[] getEncodedValue()
		{
			br.com.prinodor.pkix.x509.imp.asn1.SubjectDirectoryAttributes sDA = new br.com.prinodor.pkix.x509.imp.asn1.SubjectDirectoryAttributes();
			// An empty list throws before any attribute is encoded.
			if (attributes.size() == 0)
				throw new X509Exception("Encode error: Extension SubjectDifrectoryAttributes "
						+ "must have at least one Attribute");
			java.util.Iterator it = attributes.iterator();
			while (it.hasNext())
			{
				X509Attribute attribute = (X509Attribute) it.next();
				// Each X509Attribute supplies its ASN.1 form, which is added to the sequence in
				// iteration order.
				sDA.add(attribute.getAttribute());
			}
			return sDA.getBytes();
		}

		/// <throws>  DecodingException  </throws>
		/// <throws>  X509CertificateException  </throws>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.SubjectDirectoryAttributes sDA =
				new br.com.prinodor.pkix.x509.imp.asn1.SubjectDirectoryAttributes();
			sDA.decode(value);
			if (sDA.size() == 0)
				throw new X509Exception("Encode error: Extension SubjectDifrectoryAttributes "
						+ "must have at least one Attribute");
			// Decoded attributes are appended to the existing list. For example, an object already
			// holding 2 attributes that decodes 3 more ends up with 5.
			for (int i = 0; i < sDA.size(); i++)
				attributes.addAttribute(X509Attribute.getInstance(sDA.get(i)));
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[SubjectDirectoryAttributes\n");
			sb.append(tab + "\tattributes:");
			attributes.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "]");
		}

	}
}
