/*
 * An IV octet string subtype that adds no data. Its accept passes this typed as CBCParameter, so
 * the visitor's overload for this type is chosen.
 */
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.mail.smime.asn1
{
	public class CBCParameter:IV
	{	
		/// <summary> Default constructor</summary>
		public CBCParameter():base()
		{
		}
		
		public CBCParameter(sbyte[] value):base(value)
		{
		}
		
		public CBCParameter(ByteSource value):base(value)
		{
		}
		
		public CBCParameter(ASN1Object @object):base(@object)
        {
        }
		
		// Operacao Visitor
		public override void  accept(SecureMimeMessageV3Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
