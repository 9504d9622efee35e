/*
 * Holds one domain component string as an X.500 attribute. decodeValues fills the string from an
 * encoded value. getAttributeValues wraps it back into a DomainComponent ASN.1 object, and
 * getAttributeType gives the identifier that both directions share.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	///<summary>  
	/// Represents a DomainComponent X500 Attribute.
	///
	/// <p>Implementa o atributo DomainComponent que pode ser utilizado no Subject Name 
	/// e no issuer Name.
	///</summary>
	public class DomainComponentAttribute : X509Attribute
	{
		
		private System.String domainComponent;
		
		
		public DomainComponentAttribute()
		{
		}
		
		public DomainComponentAttribute(System.String domainComponent)
		{
			this.domainComponent = domainComponent;
		}
		
		public virtual System.String getDomainComponent()
		{
			return domainComponent;
		}
		
		public override void  decodeValues(Values values)
		{
			br.com.prinodor.pkix.x509.exp.asn1.DomainComponent dcomponent = new br.com.prinodor.pkix.x509.exp.asn1.DomainComponent();
			// Only the first value is read, and any further values in the set are ignored, so
			// decoding then encoding keeps a single component.
			values.get(0).copyContent(dcomponent);
			
			domainComponent = dcomponent.getText();
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_DOMAINCOMPONENT.getID());
		}

		public override ASN1Object[] getAttributeValues()
		{
			br.com.prinodor.pkix.x509.exp.asn1.DomainComponent dcomponent = new br.com.prinodor.pkix.x509.exp.asn1.DomainComponent();
			dcomponent.setText(domainComponent);
			// Exactly one value is emitted, which matches decodeValues reading only index 0.
			ASN1Object[] result = new ASN1Object[1];
		    result[0] = dcomponent;
			return result;
		}

	    public override void toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "domainComponent:" + domainComponent);
		}
	}
}
