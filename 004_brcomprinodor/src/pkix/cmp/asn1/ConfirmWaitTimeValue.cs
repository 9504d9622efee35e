/*
 * A GeneralizedTime type that adds only visitor dispatch; all of its time encoding and decoding is
 * inherited from the base class.
 */
namespace br.com.prinodor.pkix.cmp.asn1{
	public class ConfirmWaitTimeValue : br.com.prinodor.asn1.ASN1GeneralizedTime
	{
		
		#region Atributos
		
		
		#endregion Atributos
		
		#region Construtores
		
		public ConfirmWaitTimeValue()
		{
		}
		
		#endregion Construtores
		
		#region Metodos
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
