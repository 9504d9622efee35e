using System;
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	/// <remarks> 
	/// Implementa
	/// 
	///	<pre>
	///		KeyPurposeId ::= OBJECT IDENTIFIER
	///	</pre>
	///	</remarks>
	public class KeyPurposeId : ASN1ObjectIdentifier
	{
		/// <summary> Default constructor.</summary>
		public KeyPurposeId() : base()
		{
		}

		/// <summary> Construtor with OID as int[].</summary>
		/// <param> oid    OID in int[] format. 
		/// </param>
		public KeyPurposeId(int[] oid):base(oid)
		{
		}

		/// <summary> Construtor with optional prefix-OID.</summary>
		/// <param> prefix OID to prepend before &lt; code>oid&lt;/code>.
		/// </param>
		/// <param> oid    OID in int[] format. 
		/// </param>
		public  KeyPurposeId(ASN1ObjectIdentifier prefix, int[] oid):base(prefix, oid)
		{
		}

		/// <summary> Construtor with OID string.</summary>
		/// <param> oid    OID as string. 
		/// </param>
		/// <exception>  NumberFormatException if the ids in the OID string do not contain values in the
		/// 			int range.
		/// </exception>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public KeyPurposeId(System.String oid):base(oid)
		{
		}

		/// <summary> Construtor with OID string with optional prefix-OID.</summary>
		/// <param> prefix OID to prepend before &lt; code>oid&lt;/code>.
		/// </param>
		/// <param> oid    OID as string. 
		/// </param>
		/// <exception>  NumberFormatException if the ids in the OID string do not contain values in the
		/// 			int range.
		/// </exception>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public KeyPurposeId(ASN1ObjectIdentifier prefix, System.String oid):base(prefix, oid)
		{
		}

		/// <summary> Accept.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			// Overloads of visit are chosen at compile time from the static type of the argument.
			// Here "this" is typed KeyPurposeId, so the most specific overload the visitor offers
			// for it is picked, not a more general one. If this override were removed and the base
			// class's accept used instead, that choice would be made for the base type. A
			// VisitorException thrown by the visitor is not caught here and reaches the caller.
			visitor.visit(this);
		}
	}

}
