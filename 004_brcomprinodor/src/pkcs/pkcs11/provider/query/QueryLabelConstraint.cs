/*
 * Matches entries by label, ignoring case and whitespace around the stored label, while the wanted
 * value is compared exactly as given.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public class QueryLabelConstraint : QueryConstraint
	{
		private String strValue;
		
		public  QueryLabelConstraint(String value)
		{
			strValue = value;
		}
		
		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute labelAttr = attributes.getAttribute(AttributeType.LABEL);
			if (labelAttr == null || labelAttr.getValue() == null)
				return QueryAnswer.ANSWER_NONE;
			
			String label = (String) labelAttr.getValue();
			// Only the entry's label is trimmed before an ordinal, case-insensitive comparison, so
			// a stored "Key1 " matches a wanted "key1", but a wanted " key1" matches no stored
			// label.
			return (!String.Equals(label.Trim(), strValue, StringComparison.OrdinalIgnoreCase))?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}
		
		public override String getExpression()
		{
			return "label:\"" + StringFilter.filterOut(strValue) + "\"";
		}

		public override java.util.Set getRequiredAttributeTypes()
		{
			java.util.Set requiredAttributeTypes = new java.util.HashSet();
			requiredAttributeTypes.add(AttributeType.LABEL);
			return requiredAttributeTypes;
		}

		public override void  getFilledAttributes(java.util.Set set)
		{
			// The wanted value is written into the template as given, untrimmed.
			set.add(new TemplateAttribute(AttributeType.LABEL, strValue));	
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
