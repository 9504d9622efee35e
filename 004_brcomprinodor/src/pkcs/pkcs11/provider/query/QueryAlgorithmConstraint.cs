/*
 * Matches token objects on their key type. check compares the numeric value of the KEY_TYPE
 * attribute with the code of the KeyAlgType given at construction. The same code feeds the query
 * text and the template attribute that this constraint fills in. It counts only as a key
 * constraint, so chains use it for key searches and never for certificate ones.
 */
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	/// <summary>Restricts the search by key algorithm.</summary>
	/// <seealso cref="QueryChainBuilder">.</seealso>
	public class QueryAlgorithmConstraint : br.com.prinodor.pkcs.pkcs11.provider.query.QueryConstraint
	{
		private KeyAlgType keyAlgType;

		public QueryAlgorithmConstraint(KeyAlgType keyAlgType)
		{
			this.keyAlgType = keyAlgType;
		}

		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute attr = attributes.getAttribute(AttributeType.KEY_TYPE);
			// A missing attribute or value gives no verdict rather than a denial, which leaves the
			// decision to the other constraints in the chain.
			if (attr == null || attr.getValue() == null)
			{
				return QueryAnswer.ANSWER_NONE;
			}
			if (keyAlgType.getCode() == ((Long)attr.getValue()).longValue())
			{
				return QueryAnswer.ANSWER_ACCEPT;
			}
			else
			{
				return QueryAnswer.ANSWER_DENY;
			}
		}

		public override string getExpression()
		{
			return "alg:\"" + StringFilter.filterOut(keyAlgType.getJavaName()) + "\"";
		}

		public override bool isKeyConstraint()
		{
			return true;
		}

		public override bool isCertificateConstraint()
		{
			return false;
		}

		public override Set getRequiredAttributeTypes()
		{
			Set set = new HashSet();
			set.add(AttributeType.KEY_TYPE);
			return set;
		}

		public override void getFilledAttributes(Set set)
		{
			set.add(new br.com.prinodor.pkcs.pkcs11.TemplateAttribute(AttributeType.KEY_TYPE
				, new Long(keyAlgType.getCode())));
			return;
		}
	}
}
