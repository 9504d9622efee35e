using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Whether a key is private, public or secret; getType gives the CKO_* class code of such a
	/// key (2 public, 3 private, 4 secret).
	/// </summary>
	public class KeyType : java.io.Serializable
	{
		public static readonly KeyType PUBLIC = new KeyType(PKCS11Constants.CKO_PUBLIC_KEY, "PUBLIC");
		public static readonly KeyType PRIVATE = new KeyType(PKCS11Constants.CKO_PRIVATE_KEY, "PRIVATE");
		public static readonly KeyType SECRET = new KeyType(PKCS11Constants.CKO_SECRET_KEY, "SECRET");

		private int type;
		private System.String name;

		private KeyType(int type, System.String name)
		{
			this.type = type;
			this.name = name;
		}

		public virtual int getType()
		{
			return type;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[KeyType ").append(name).append("]").ToString();
		}
	} //class KeyType
} //namespace br.com.prinodor.pkcs.pkcs11
