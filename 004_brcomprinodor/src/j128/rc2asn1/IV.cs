namespace br.com.prinodor.j128.rc2asn1
{
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	/// <summary> The code for class <code>IV</code> corresponds to the following ASN1 production: <br>
	/// <code>
	/// IV ::= OCTET STRING
	/// </code>
	/// </summary>
	public class IV:ASN1OctetString
	{
		///<summary>Constructs a new object with an ASN.1 OCTET STRING value. <br>
		/// The init value is defined as being a byte array with 0 elements. <br>
		///</summary>
		public IV():base()
		{
		}
		
		/// <summary> Constructs a new object with an ASN. 1 OCTET STRING value. <br>
		/// The init value is defined as a copy of the specified byte array. <br>
		/// The value of this object is the <em>same length</em> as the byteArray argument.
		/// </summary>
		public IV(sbyte[] value_Renamed):base(value_Renamed)
		{
		}
		
		/// <summary> Constructs a new object with an ASN.1 OCTET STRING value. <br>
		/// The init value is defined as the content octets of the ByteSource argument. <br>
		/// The value of this object maybe be greater than the ByteSource argument because
		/// the decoding process removes any non significative padding octets from it.
		/// </summary>
		public IV(ByteSource value_Renamed):base(value_Renamed)
		{
		}
		///<summary>Constructs a new object with the content specified in the object ASN,
		///which must be an OCTET STRING.
		///</summary>
		///<param name="object">An OCTET STRING ASN.1  object to be copied as this object content</param>
		///<exception cref="br.com.prinodor.asn1.EncodingException" />
		public IV(ASN1Object object_Renamed):base(object_Renamed)
		{
		}
		
		/// <summary> (Pattern Visitor) It makes the visitor visit this object</summary>
		/// <throws>  VisitorException </throws>
		/// <param name="">visitor The current visitor
		/// </param>
		/// <exception cref="br.com.prinodor.asn1.VisitorException">If any error occurs in the visitor</exception>
		public virtual void  accept(RC2Visitor visitor)
		{
			// Calls the RC2Visitor overload for IV. This lets a visitor treat this OCTET STRING
			// apart from other OCTET STRING values. Any VisitorException raised by the visitor
			// reaches the caller unchanged.
			visitor.visit(this);
		}
	}
}
