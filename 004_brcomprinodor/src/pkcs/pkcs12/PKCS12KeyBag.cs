/*
 * Base for key safe bags: it records whether the key is encrypted or plain, and prints that type
 * before handing the key text to the subclass's toStringKey.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs12
{
	public abstract class PKCS12KeyBag : PKCS12SafeBag
	{
		public const int ENCRYPTED_KEY = 0;
		public const int PLAIN_KEY = 1;
		/// <summary>
		/// Indexed by keyType, so ENCRYPTED_KEY (0) and PLAIN_KEY (1) must match this order. Any
		/// other value throws when printing.
		/// </summary>
		private static readonly String[] keyTypeName = new String[] { "Encrypted Key", "Private Key" };
		private int keyType;
		/// <summary>
		/// Used for new bags and passes the given OID to the base. The other constructor passes a
		/// parsed SafeBag instead.
		/// </summary>
		[JavaFlags(4)]
		public PKCS12KeyBag(int keyType, String oid)
			: base(oid)
		{
			this.keyType = keyType;
		}
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(4)]
		public PKCS12KeyBag(int keyType, br.com.prinodor.pkcs.pkcs12.asn1.SafeBag sb)
			: base(sb)
		{
			this.keyType = keyType;
		}
		virtual public int getKeyType()
		{
			return keyType;
		}
		[JavaFlags(4)]
		public override void toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("keyType:").ToString()).append(keyTypeName[keyType]).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("key:").ToString());
			toStringKey(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
		}
		[JavaFlags(1028)]
		public abstract void toStringKey(java.lang.StringBuffer sb, String tab);
	}
}
