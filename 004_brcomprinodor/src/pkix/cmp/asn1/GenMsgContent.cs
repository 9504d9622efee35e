/*
 * Gives a GeneralInfo list of InfoTypeAndValue elements its own type, overriding accept so a
 * PKIXCMPVisitor receives it as GenMsgContent.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{
	//-------------------GenMsgContent--------------------------
	//  GenMsgContent ::= SEQUENCE OF InfoTypeAndValue
	//-----------------------------------------------------------
	public class GenMsgContent : GeneralInfo
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public GenMsgContent()
		{
		}
	}
}
