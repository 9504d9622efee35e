/*
 * Matches certificates by issuer distinguished name. The string form is unescaped with
 * StringFilter.filterIn before parsing, and getExpression escapes the name again with filterOut
 * inside quotes. check decodes the entry's ISSUER bytes into an X509Principal and compares it, and
 * getFilledAttributes writes the encoded issuer into a template.
 */
using System;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{

	
	public class QueryIssuerConstraint:QueryConstraint
	{		
		private X509Principal issuer;
		
		public /*throws*/ QueryIssuerConstraint(String issuer):base()
		{
			this.issuer = new X509Principal(StringFilter.filterIn(issuer));
		}
		
		public /*throws*/ QueryIssuerConstraint(java.security.Principal issuer):base()
		{
			this.issuer = new X509Principal(issuer);
		}
		
		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute issuerAttr = attributes.getAttribute(AttributeType.ISSUER);
			if (issuerAttr == null || issuerAttr.getValue() == null)
				return QueryAnswer.ANSWER_NONE;

			bool equals;
			try
			{
				X509Principal principal = new X509Principal((sbyte[]) issuerAttr.getValue());
				equals = issuer.Equals(principal);
			}
			catch (X509Exception)
			{
				equals = false;
			}
			return !equals?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}
		
		public override String getExpression()
		{
			if (issuer != null)
				return "issuer:\"" + StringFilter.filterOut(issuer.getName()) + "\"";
			return null;
		}

		public override java.util.Set getRequiredAttributeTypes()
		{
			java.util.Set requiredAttributeTypes = new java.util.HashSet();
			requiredAttributeTypes.add(AttributeType.ISSUER);
			return requiredAttributeTypes;
		}

		public override void  getFilledAttributes(java.util.Set set)
		{
			try
			{
				set.add(new TemplateAttribute(AttributeType.ISSUER, issuer.getEncoded()));
			}
			catch (X509Exception)
			{
			}
		}

		/// <summary>
		/// Issuer constraints apply to certificates only.
		/// </summary>
		public override bool isKeyConstraint()
		{
			return false;
		}
		
		public override bool isCertificateConstraint()
		{
			return true;
		}
	}
}
