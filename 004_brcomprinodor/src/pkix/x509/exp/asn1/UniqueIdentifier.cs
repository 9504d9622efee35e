/*
 * Names a bit string as a unique identifier, built empty or from a signed byte array through
 * CommomBitString, with accept for visitor dispatch.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class UniqueIdentifier : CommomBitString
	{
		
		public UniqueIdentifier()
		{
		}
		
		public UniqueIdentifier(sbyte[] value) : base(value)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
