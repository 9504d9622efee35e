using System;

using ASN1UTF8String = br.com.prinodor.asn1.ASN1UTF8String;

namespace br.com.prinodor.pkix.crmf.asn1
{
	
	/// <summary> API para manipulação do Elemento UTF8(Pair)s definido como : <p />
	/// 
	/// UTF8Pairs ::= UTF8String,<p />
	/// -- a sequence of UTF8 encodings of name-value pairs of the form "name=value;", where '=' is  <br />
	/// -- represented by the '%3D' and ';' is represented by the '%3B'  <br />
	/// </summary>
	
	public class UTF8Pairs:ASN1UTF8String
	{
		/// <summary> Construtor para a classe UTF8(Pair)s. Inicializa o estado da classe. </summary>
		
		public UTF8Pairs():base()
		{
		}
		
		/// <summary> Construtor para a classe UTF8(Pair)s<br /> </summary>
		/// <param name="text">
		/// 	o valor inicial contido na classe
		/// </param>
		
		public UTF8Pairs(System.String text):base(text)
		{
		}
		
		/// <remarks> Visitor para UTF8Pairs
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			// The '=' and ';' escaping described above is not applied here; the text is stored
			// exactly as given.
			visitor.visit(this);
		}
	}
}
