using System;

namespace br.com.prinodor.pkix.crmf.asn1
{

/// <summary> API para manipulação do Elemento RegToken definido como :
/// 
/// RegToken ::= UTF8String
/// </summary>

	public class RegToken : br.com.prinodor.asn1.ASN1UTF8String
	{
		
		/// <summary> Construtor para a classe RegToken. Inicializa o estado da classe. </summary>
		
		public RegToken() : base()
		{
		}
		
		/// <summary> Construtor para a classe RegToken<br /> </summary>
		/// <param name="text">
		/// 	o valor inicial contido na classe
		/// </param>
		
		public RegToken(System.String text) : base(text)
		{
		}
		
		/// <remarks> Visitor para RegToken
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		public virtual void  accept(PKIXCRMFVisitor visitor)
		{
			// Adds visitor dispatch; the string handling comes from ASN1UTF8String.
			visitor.visit(this);
		}
	}
}
