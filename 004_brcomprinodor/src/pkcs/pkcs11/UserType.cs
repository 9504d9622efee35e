/*
 * Defines two user kinds as shared instances: SYSTEM_OPERATOR with number USER_SO 0, and USER with
 * number USER_USER 1. The private constructor keeps code outside this class from creating other
 * kinds, so callers compare by reference or by getNum.
 */
using System;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	public class UserType
		: java.io.Serializable
	{
		public const int USER_SO = 0;
		/// <summary>
		/// Each constant pairs its number with a display text, which ToString uses.
		/// </summary>
		public static readonly br.com.prinodor.pkcs.pkcs11.UserType SYSTEM_OPERATOR = new br.com.prinodor.pkcs.pkcs11.UserType(br.com.prinodor.pkcs.pkcs11.UserType.USER_SO,
		                                                                                                               "System operator");
        public const int USER_USER = 1;
		public static readonly br.com.prinodor.pkcs.pkcs11.UserType USER = new br.com.prinodor.pkcs.pkcs11.UserType(br.com.prinodor.pkcs.pkcs11.UserType.USER_USER,
		                                                                                                     "User");
		private string description;
		private int num;

		public virtual int getNum()
		{
			return this.num;
		}

		public virtual string getDescription()
		{
			return this.description;
		}

		private UserType(int num, string description)
		{
			this.num = num;
			this.description = description;
		}

		public override System.String ToString()
		{
			// Example: USER prints as [UserType num:1 desc:User].
			return new java.lang.StringBuffer("[UserType num:").append(this.num).append(" desc:").append(this.description).append("]").ToString();
		}

		/// <summary>
		/// A copy made here is a different object from USER or SYSTEM_OPERATOR, so reference
		/// comparisons against those constants fail for it.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
