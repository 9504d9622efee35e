/*
 * A KeyIdentifier subclass whose constructors forward an empty value, raw bytes, a ByteSource or
 * an ASN.1 object to the base, and whose accept targets the visitor's SubjectKeyIdentifier
 * overload.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
    using br.com.prinodor.asn1;
    

    public class SubjectKeyIdentifier:KeyIdentifier
	{
		public SubjectKeyIdentifier() : base()
		{
		}
		
		public SubjectKeyIdentifier(sbyte[] value) : base(value)
		{
		}
		
		public SubjectKeyIdentifier(ByteSource value) : base(value)
		{
		}
		
		/// <summary>
		/// Unlike the other constructors, building from an ASN.1 object can throw
		/// EncodingException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public SubjectKeyIdentifier(ASN1Object @object) : base(@object)
		{
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
