/*
 * Matches entries by subject distinguished name, for both keys and certificates. The name is
 * parsed into an X509Principal once at construction. check decodes the entry's SUBJECT bytes into
 * another principal and compares the two, logging both and the result when debug logging is on.
 * getExpression quotes the name escaped by StringFilter.filterOut, and getFilledAttributes writes
 * the encoded subject into a template.
 */
using System;
using System.Collections.Generic;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509;
using org.apache.log4j;
using Category = org.apache.log4j.Category;
namespace br.com.prinodor.pkcs.pkcs11.provider.query
{

	public class QuerySubjectConstraint : QueryConstraint
	{
		private static readonly Category cat = Category.getInstance("br.com.prinodor.pkcs.pkcs11.provider.query.QuerySubjectConstraint");
		
		private X509Principal subject;
		
		public /*throws*/ QuerySubjectConstraint(String subject):base()
		{
			// The string goes to X509Principal as is, without the StringFilter.filterIn step that
			// the issuer constraint applies.
			this.subject = new X509Principal(subject);
		}
		
		public /*throws*/ QuerySubjectConstraint(java.security.Principal subject):base()
		{
			this.subject = new X509Principal(subject);
		}
		
		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute subjectAttr = attributes.getAttribute(AttributeType.SUBJECT);
			if (subjectAttr == null || subjectAttr.getValue() == null)
				return QueryAnswer.ANSWER_NONE;

			bool equals;
			try
			{
				X509Principal principal = new X509Principal((sbyte[]) subjectAttr.getValue());
				equals = subject.Equals(principal);
				if (cat.isDebugEnabled())
					cat.debug("comparing givenSubject:" + subject + " to target:" + principal + " : " + equals);
			}
			catch (X509Exception)
			{
				// A subject that fails to parse counts as a mismatch, not as no answer.
				equals = false;
			}
			return !equals?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}
		
		public override String getExpression()
		{
			return "subject:\"" + StringFilter.filterOut(subject.getName()) + "\"";
		}

		public override java.util.Set getRequiredAttributeTypes()
		{
			java.util.Set requiredAttributeTypes = new java.util.HashSet();
			requiredAttributeTypes.add(AttributeType.SUBJECT);
			return requiredAttributeTypes;
		}

		public override void  getFilledAttributes(java.util.Set set)
		{
			try
			{
				// If encoding fails, the set is left without a subject attribute and no error
				// reaches the caller.
				set.add(new TemplateAttribute(AttributeType.SUBJECT, subject.getEncoded()));
			}
			catch (X509Exception)
			{
			}
		}
		
		public override bool isCertificateConstraint()
		{
			return true;
		}

		public override bool isKeyConstraint()
		{
			return true;
		}
	}
}
