using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	/// <summary>
	/// What one constraint says of an object: deny (type 0), accept (1), or nothing (2), when
	/// the object lacks the attribute the constraint looks at.
	/// </summary>
	public class QueryAnswer
	{
		public static readonly QueryAnswer ANSWER_DENY = new QueryAnswer(0);
		public static readonly QueryAnswer ANSWER_ACCEPT = new QueryAnswer(1);
		public static readonly QueryAnswer ANSWER_NONE = new QueryAnswer(2);

		private int type;

		private QueryAnswer(int type)
		{
			this.type = type;
		}

		public virtual int getType()
		{
			return type;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[QueryAnswer type:").append(type).append("]").ToString();
		}
	} //class QueryAnswer
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query
