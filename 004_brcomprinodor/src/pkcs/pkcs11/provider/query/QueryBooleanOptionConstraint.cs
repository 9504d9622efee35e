/*
 * Matches a boolean object attribute against a fixed true or false value. Static tables, built
 * once, map each supported attribute type to its lower-case option name and back, and sort the
 * types into a certificate group and a key group. Each constructor looks up one direction of the
 * map and rejects anything the tables lack. check, getExpression, getRequiredAttributeTypes and
 * getFilledAttributes all work from the resolved type and value. Group membership decides whether
 * chains treat the constraint as a key constraint or a certificate constraint.
 */
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public class QueryBooleanOptionConstraint : br.com.prinodor.pkcs.pkcs11.provider.query.QueryConstraint
	{
		private static Map optionNames;

		private static Map attributeMap;

		private static Set certAttrs;

		private static Set keyAttrs;

		/// <summary>
		/// The boolean attributes a query can name, by the lower-case CKA_ name; all but trusted
		/// (a certificate attribute) belong to keys.
		/// </summary>
		static QueryBooleanOptionConstraint()
		{
			optionNames = new HashMap();
			attributeMap = new HashMap();
			certAttrs = new HashSet();
			keyAttrs = new HashSet();
			AttributeType[] types = new AttributeType[] { AttributeType.TRUSTED, AttributeType.SENSITIVE, AttributeType.ENCRYPT, AttributeType.DECRYPT, AttributeType.WRAP, AttributeType.UNWRAP, AttributeType.SIGN, AttributeType.SIGN_RECOVER, AttributeType.VERIFY, AttributeType.VERIFY_RECOVER, AttributeType.DERIVE, AttributeType.EXTRACTABLE };
			string[] names = new string[] { "trusted", "sensitive", "encrypt", "decrypt", "wrap", "unwrap", "sign", "sign_recover", "verify", "verify_recover", "derive", "extractable" };
			for (int i = 0; i < types.Length; i++)
			{
				// The two arrays are paired by index, so a new option must go at the same position
				// in both. Trusted must stay at index 0, because that position alone sends a type
				// into certAttrs.
				optionNames.put(types[i], names[i]);
				attributeMap.put(names[i], types[i]);
				(i == 0 ? certAttrs : keyAttrs).add(types[i]);
			}
		}

		private string optionName;

		private AttributeType type;

		private bool value;

		public QueryBooleanOptionConstraint(string optionName, string value)
		{
			this.optionName = optionName;
			type = (AttributeType)attributeMap.get(optionName);
			if (type == null)
			{
				throw new IllegalArgumentException("Unknown boolean option name : \"" + optionName +
					 "\"");
			}
			// Boolean.valueOf yields true only for the text true in any letter case. Any other
			// text, including null, gives false rather than an error.
			this.value = Boolean.valueOf(value).booleanValue();
		}

		public QueryBooleanOptionConstraint(AttributeType type, bool value)
		{
			optionName = (string)optionNames.get(type);
			if (optionName == null)
			{
				throw new IllegalArgumentException("Unrecognized attribute value in QueryBooleanOptionConstraint:"
					 + type);
			}
			this.type = type;
			this.value = value;
		}

		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute attr = attributes.getAttribute(type);
			if (attr == null || attr.getValue() == null)
			{
				return QueryAnswer.ANSWER_NONE;
			}
			bool b = ((Boolean)attr.getValue()).booleanValue();
			if (b != value)
			{
				return QueryAnswer.ANSWER_DENY;
			}
			return QueryAnswer.ANSWER_ACCEPT;
		}

		public override string getExpression()
		{
			return optionName + ":" + value;
		}

		public override Set getRequiredAttributeTypes()
		{
			Set set = new HashSet();
			set.add(type);
			return set;
		}

		public override void getFilledAttributes(Set set)
		{
			set.add(new br.com.prinodor.pkcs.pkcs11.TemplateAttribute(type, new Boolean
				(value)));
		}

		public override bool isCertificateConstraint()
		{
			return certAttrs.contains(type);
		}

		public override bool isKeyConstraint()
		{
			return keyAttrs.contains(type);
		}
	}
}
