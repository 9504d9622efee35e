/*
 * An ASN.1 OCTET STRING that holds an initialization vector. Its constructors pass a byte array,
 * byte source or ASN.1 object on to the base, and accept hands the object to a visitor.
 */
using System;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.mail.smime.asn1
{
	public class IV:br.com.prinodor.asn1.ASN1OctetString
	{
		/// <summary> Default constructor</summary>
		public IV():base()
		{
		}
		
		/// <summary> Constructor</summary>
		/// <param name="value">Byte array
		///
		/// </param>
		public IV(sbyte[] value):base(value)
		{
		}
		
		public IV(ByteSource value):base(value)
		{
		}
		
		public IV(ASN1Object @object):base(@object)
		{
		}
		
		// Operacao Visitor
		public virtual void  accept(SecureMimeMessageV3Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
