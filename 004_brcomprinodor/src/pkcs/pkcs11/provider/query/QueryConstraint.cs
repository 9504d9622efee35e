/*
 * Base class for a single query condition. Subclasses judge an object's attributes, describe
 * themselves as query text, declare the attributes they read or fill in, and report whether they
 * apply to keys, to certificates or to both.
 */
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public abstract class QueryConstraint
	{
		public abstract br.com.prinodor.pkcs.pkcs11.provider.query.QueryAnswer check(br.com.prinodor.pkcs.pkcs11.TemplateAttributeMap
			 attributes);

		public abstract string getExpression();

		public abstract Set getRequiredAttributeTypes();

		public abstract void getFilledAttributes(Set set);

		public abstract bool isCertificateConstraint();

		public abstract bool isKeyConstraint();

		public override string ToString()
		{
			return "[QueryConstraint exp:" + getExpression() + "]";
		}
	}
}
