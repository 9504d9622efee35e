namespace br.com.prinodor.pkix.x509.imp.asn1
{
	/// <summary>  Class for manipulating ASN.1 KeyIdentifier type structure
	/// (as defined in PKIX profile).
	/// 
	/// <p>ASN.1 definition:
	/// <code>
	/// KeyIdentifier ::= OCTET STRING
	/// </code>
	/// </p>
	/// 
	/// </summary>
	/// <version> 1.0
	/// </version>
	public class KeyIdentifier : br.com.prinodor.asn1.ASN1OctetString
	{
		/// <summary> Create empty instance of ASN.1 type.
		/// 
		/// </summary>
		public KeyIdentifier()
		{
		}

		/// <summary> Create instance with predefined value.
		/// 
		/// </summary>
		public KeyIdentifier(sbyte[] value):base(value)
		{
		}

		/// <summary> Create instance with predefined value.
		/// 
		/// </summary>
		public KeyIdentifier(br.com.prinodor.asn1.ByteSource value):base(value)
		{
		}

		/// <summary> Create instance by decoding provided data.
		/// 
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public KeyIdentifier(br.com.prinodor.asn1.ASN1Object @object):base(@object)
		{
		}

		/// <seealso cref="ASN1OctetString.accept">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			// Overriding accept makes the visitor receive this value as a KeyIdentifier rather
			// than as a plain octet string.
			visitor.visit(this);
		}
	}
}
