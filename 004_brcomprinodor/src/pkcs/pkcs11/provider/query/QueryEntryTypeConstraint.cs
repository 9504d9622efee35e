/*
 * Matches template entries by object class: private, public or secret key, or certificate. The
 * string constructor maps the expression words to ObjectClass values, and getExpression maps class
 * codes back to the same words. check compares the entry's CLASS attribute, and
 * getFilledAttributes writes that class into a template.
 */
using System;
using System.Collections.Generic;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public class QueryEntryTypeConstraint : QueryConstraint
	{
	
		private ObjectClass type;
	
		public QueryEntryTypeConstraint(ObjectClass type) { 
			this.type = type; 
		}

		public QueryEntryTypeConstraint(String type) {
			   // Words are compared case-sensitively, and any word other than these four throws.
			   if (type.Equals("private"))
					this.type = ObjectClass.PRIVATE_KEY;
				else
				if (type.Equals("public"))
					this.type = ObjectClass.PUBLIC_KEY;
				else
				if (type.Equals("secret"))
					this.type = ObjectClass.SECRET_KEY;
				else
				if (type.Equals("certificate"))
					this.type = ObjectClass.CERTIFICATE;
				else
					throw new java.lang.IllegalArgumentException("Unknown entry type:" + type);
			}

		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute classAttr = attributes.getAttribute(AttributeType.CLASS);
			if (classAttr == null || classAttr.getValue() == null)
				return QueryAnswer.ANSWER_NONE;
	
			// The CLASS value is cast to a boxed Long before being wrapped as an ObjectClass for
			// comparison.
			ObjectClass entryType = new ObjectClass(((java.lang.Long)classAttr.getValue()).longValue());
			return (!entryType.Equals(type))?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}
		
		public override String getExpression()
		{
			// Codes 1 to 4 map back to the words the string constructor accepts; any other code
			// throws.
			switch ((int) type.getClassCode())
			{
				case 2:  return "type:public";
				case 3:  return "type:private";
				case 4:  return "type:secret";
				case 1:  return "type:certificate";
			}
			
			throw new java.lang.IllegalArgumentException("unknown entry type:" + type);
		}

		public override java.util.Set getRequiredAttributeTypes()
		{
			java.util.Set s = new java.util.HashSet();
			s.add(AttributeType.CLASS);
			return s;
		}

		public override void  getFilledAttributes(java.util.Set set)
		{
			set.add(new TemplateAttribute(AttributeType.CLASS, new java.lang.Long(type.getClassCode())));
		}

		public override bool isKeyConstraint()
		{
			return true;
		}
		
		public override bool isCertificateConstraint()
		{
			return true;
		}
	}
}
