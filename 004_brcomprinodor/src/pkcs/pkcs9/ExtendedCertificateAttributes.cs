/*
 * Holds a nested list of attributes as one attribute value. decodeValues copies the first value
 * into an ASN.1 Attributes set and turns each entry into an X509Attribute through
 * X509Attribute.getInstance, collecting them in a new AttributeList. getAttributeValues walks that
 * list with an iterator and rebuilds the set from each entry's getAttribute(). register() binds
 * the class to PKCS_9_AT_EXTENDEDCERTIFICATEATTRIBUTES once.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs9
{
	public class ExtendedCertificateAttributes : X509Attribute
	{
        [JavaFlags(74)]
		private static bool registered;
		
		private AttributeList attributes;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_EXTENDEDCERTIFICATEATTRIBUTES, java.lang.Class.FromType(typeof(ExtendedCertificateAttributes)));
		}
		
		public ExtendedCertificateAttributes()
		{
		}
		
		public ExtendedCertificateAttributes(AttributeList attributes)
		{
			this.attributes = attributes;
		}
		
		public virtual AttributeList getExtendedCertificateAttributes()
		{
			return attributes;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(Values values)
		{
			br.com.prinodor.pkix.x509.exp.asn1.Attributes attrs = new br.com.prinodor.pkix.x509.exp.asn1.Attributes();
            ((ASN1Any)values.get(0)).copyContent((ASN1Object)attrs);
			// Each decode makes a fresh list, so a list passed to the constructor is replaced, not
			// changed; an empty set gives an empty list.
			attributes = new AttributeList();
			// Entries are added in the set's index order, 0 to size() - 1.
			for (int i = 0; i < ((ASN1SetOf) attrs).size(); i++)
			{
				br.com.prinodor.pkix.x509.exp.asn1.Attribute attr = attrs.get(i);
				attributes.addAttribute(X509Attribute.getInstance(attr));
			}
		}

		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_EXTENDEDCERTIFICATEATTRIBUTES;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override ASN1Object[] getAttributeValues()
		{
			br.com.prinodor.pkix.x509.exp.asn1.Attributes attrs = new br.com.prinodor.pkix.x509.exp.asn1.Attributes();
			// Every list element must be an X509Attribute, or the cast below throws
			// InvalidCastException; the whole set becomes the single value returned.
			java.util.Iterator it = attributes.iterator();
			while (it.hasNext())
				attrs.add(((X509Attribute) (System.Object) it.next()).getAttribute());
			return new ASN1Object[]{attrs};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("attributes:").ToString());
			attributes.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
		}
	}
}
