namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* This class is part of RFC 2634 and understands a ASN.1 octet string type.
	*/
	public class MsgSigDigest:br.com.prinodor.asn1.ASN1OctetString
	{
		/**
		* Creates a <tt>MsgSigDigest</tt> with no value.
		*/
		public MsgSigDigest()
		{
		}
		/**
		* Constructs a <tt>MsgSigDigest</tt> containing the given
		* <tt>value</tt>.
		*
		* @param value the bytes that represents the initial value.
		*/
		public MsgSigDigest(sbyte[] value):base(value)
		{
		}
		/**
		* Constructs a <tt>MsgSigDigest</tt> containing a copy of the
		* given <tt>value</tt>.
		*
		* @param value the <tt>ByteSource</tt> that represents the initial value.
		*/
		public MsgSigDigest(br.com.prinodor.asn1.ByteSource value):base(value)
		{
		}
		/**
		* Constructs a <tt>MsgSigDigest</tt> from a generic ASN.1 object.
		*
		* @param object the ASN.1 object.
		* @throws EncodingException if the object is not encodeable or there are low memory conditions.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public MsgSigDigest(br.com.prinodor.asn1.ASN1Object @object):base(@object)
		{
		}
		/**
		* Invokes the appropriate {@link ExtendedSecurityServicesVisitor} <tt>visit()</tt> method for ASN.1 semantics objects.
		* This method inserts an element in <tt>visitor</tt> with `this' as parameter.
		*
		* @param visitor the visitor that will process this ASN.1 object.
		* @throws VisitorException if an internal error occurs in <tt>visitor</tt>.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			// Double dispatch: the overload chosen is the one taking MsgSigDigest, so the visitor
			// sees this octet string as a message signature digest rather than as a plain
			// ASN1OctetString.
			visitor.visit(this);
		}
	}
}
