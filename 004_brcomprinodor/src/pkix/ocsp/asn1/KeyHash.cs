using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <summary>Class that represents the issuer public key HASH inside an ASN1 sequence.
	/// 	</summary>
	public class KeyHash : ASN1OctetString
	{
		public KeyHash()
		{
		}

		/// <summary>
		/// The constructors only forward to the octet string; the subclass exists so visitors can
		/// tell a key hash apart from other octet strings.
		/// </summary>
		public KeyHash(sbyte[] value) : base(value)
		{
		}

		public KeyHash(ByteSource value) : base(value)
		{
		}

/// <exception cref="br.com.prinodor.asn1.EncodingException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public KeyHash(ASN1Object @object) : base(@object)
		{
		}

/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			// Dispatches to the visitor overload for KeyHash rather than the one for a plain octet
			// string.
			visitor.visit(this);
		}
	}
}
