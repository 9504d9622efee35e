using System;

namespace br.com.prinodor.pkix.cmp.asn1
{
	
	/// <summary>Classe que representa o campo <code>infoValue</code> de 
	/// uma mensagem <code>GenMsgContent</code> que implementa a 
	/// estrutura de dados <code>KeyPairParamReqValue</code>, cuja sintaxe 
	/// ASN.1 é definida a seguir:<p />
	/// 
	/// <pre>
	///    KeyPairParamReqValue ::= OBJECT IDENTIFIER
	/// </pre>
	/// 
	/// <p>Note que esta classe estende a classe <code>ASN1ObjectIdentifier</code>, 
	/// declarando quais são os construtores visíveis.</p>
	/// </summary>
	public class KeyPairParamReqValue:br.com.prinodor.asn1.ASN1ObjectIdentifier
	{
		/// <summary>Cria um Object Identifier vazio</summary>
		
		public KeyPairParamReqValue()
		{
		}
		
		/// <summary> Cria um Object Identifier a partir de um array de inteiros</summary>
		/// <param name="">oid, o array de inteiros</param>
		public KeyPairParamReqValue(int[] oid):base(oid)
		{
		}
		
		/// <summary>Cria um Object Identifier a partir de um array de 
		/// inteiros, acrescendo um prefixo do tipo 
		/// <code>ASN1ObjectIdentifier</code>.</summary>
		/// <param name="">prefix é o tipo que será acrescido ao início do object identifier.
		/// Se for vazio ou nulo o objeto será do tipo "1.3.6.1.5.5.7.7.5"</param>
		/// <param name="">oid, o array de inteiros</param>
		public KeyPairParamReqValue(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid):base(prefix, oid)
		{
		}
		
		/// <summary>Cria um Object Identifier a partir de uma seqüência de inteiros</summary>
		/// <param name="">oid, a seqüência de inteiros em formato textual</param>
		/// <exception cref=""> java.lang.NumberFormatException caso ocorra algum 
		/// erro de formatação na seqüência de numerais passada como argumento.</exception>
		/// NumberFormatException Converted
		public KeyPairParamReqValue(System.String oid):base(oid)
		{
		}
		
		/// <summary>Cria um Object Identifier a partir de uma seqüência de dígitos, 
		/// acrescido de um prefixo do tipo <code>ASN1ObjectIdentifier</code>.</summary>
		/// <param name="">prefix é o tipo que será acrescido ao início do object identifier.
		/// Se for vazio ou nulo o objeto será do tipo "1.3.6.1.5.5.7.7.5"</param>
		/// <param name="">oid, a seqüência de inteiros em formato textual</param>
		/// <exception cref=""> java.lang.NumberFormatException caso ocorra algum 
		/// erro de formatação na seqüência de numerais passada como argumento.</exception>
		/// NumberFormatException Converted
		public KeyPairParamReqValue(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid):base(prefix, oid)
		{
		}
		
		/// <summary>Método utilizado para mapear este tipo ASN.1 em suas informações 
		/// descritivas. Este método deve ser utilizado apenas para dispositivos para os quais 
		/// seja economicamente viável, tal como computadores desktop, PDAs, smart-phones,
		/// dentre outros.
		/// </summary>
		/// <param name=""> is the marshall to visit this class.</param>
		/// VisitorException Converted
		public virtual void  accept(PKIXCMPVisitor visitor)
		{
			// Passes this object to the visitor typed as KeyPairParamReqValue rather than as the
			// base ASN1ObjectIdentifier, so overload resolution on the visitor picks the visit
			// method for this message value. Without this override, a visitor walking a
			// GenMsgContent would handle the value through the base type's accept and could not
			// tell it apart from any other object identifier. The constructors add no state or
			// checks of their own: they only forward to ASN1ObjectIdentifier, so parsing of the
			// dotted text, handling of the prefix and any exception on malformed input all come
			// from the base class. Any exception the visitor throws propagates out of this call
			// unchanged.
			visitor.visit(this);
		}
	}
}
