/*
 * Matches entries by the bytes of their ID attribute. The ID is given either as bytes or as hex
 * text, optionally wrapped in square brackets. getExpression writes it back as "id:[hex]", the
 * bracketed form the text constructor accepts, so an expression can be parsed again.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	using br.com.prinodor.misc;
	public class QueryIdConstraint:QueryConstraint
	{
		private sbyte[] value;
		
		public QueryIdConstraint(sbyte[] value):base()
		{
			this.value = value;
		}
		
		public QueryIdConstraint(String text):base()
		{
			// Empty text yields an empty ID without reaching the hex parser.
			if (text.Length == 0)
			{
				this.value = new sbyte[0];
				return ;
			}
			// Brackets are dropped only when both the first and last characters are brackets; the
			// substring keeps what lies between them.
			if (text[0] == '[' && text[text.Length - 1] == ']')
				value = BaseConvertion.fromHex(text.Substring(1, (text.Length - 1) - (1)));
			else
				value = BaseConvertion.fromHex(text);
		}
		
		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute idAttr = attributes.getAttribute(AttributeType.ID);
			if (idAttr == null || idAttr.getValue() == null)
				return QueryAnswer.ANSWER_NONE;
			
			sbyte[] idVal = (sbyte[]) idAttr.getValue();
			return (!Arrays.equals(value, idVal))?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}
		
		private static String toHex(/*final*/ sbyte value)
		{
			/*final*/ int num = ((int) value) & (0xFF);
			String hex = num.ToString("x");
			if (hex.Length == 1)
				return "0" + hex;
			return hex;
		}

		public static String toHex(/*final*/ sbyte[] value)
		{
			StringBuilder buff = new StringBuilder();
			for (int i = 0; i < value.Length; i++)
				buff.Append(toHex(value[i]));
			return buff.ToString();
		}
		
		public override String getExpression()
		{
			if (value != null)
				return "id:[" + toHex(value) + "]";
			return null;
		}

		public override java.util.Set getRequiredAttributeTypes()
		{
			java.util.Set set = new java.util.HashSet();
			set.add(AttributeType.ID);
			return set;
		}

		public override void getFilledAttributes(java.util.Set set)
		{
			set.add(new TemplateAttribute(AttributeType.ID, value));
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
