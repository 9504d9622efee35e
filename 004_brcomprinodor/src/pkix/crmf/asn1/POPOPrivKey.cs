using System;

using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;

namespace br.com.prinodor.pkix.crmf.asn1
{
	
	/// <summary> API para manipulação do Elemento POPOPrivKey definido em:   <p />
	/// 
	/// <p />
	/// 
	/// POPOPrivKey ::= CHOICE {                                              <br />
	/// thisMessage         [0] BIT STRING,
	/// -- Deprecated
	/// subsequentMessage   [1] SubsequentMessage,
	/// dhMAC               [2] BIT STRING,
	/// -- Deprecated
	/// ... }                                                 <p />
	/// 
	/// </summary>
	
	public partial class POPOPrivKey:ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)) };

		static POPOPrivKey()
		{
			new br.com.prinodor.asn1.CommomBitString().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new SubsequentMessage().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
			new br.com.prinodor.asn1.CommomBitString().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
		}

		
		/// <summary> Construtor para a classe POPOPrivKey. Inicializa o estado da classe. </summary>
		
		public POPOPrivKey():base(_map, _info)
		{
		}
		
		/// <summary> Método para atribuição do valor do campo thisMessage. <p />
		/// <p />
		/// 
		/// thisMessage         [0] BIT STRING,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <param name="thisMessage">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em thisMessage for null.
		/// </exception>
		
		virtual public POPOPrivKey setThisMessage(br.com.prinodor.asn1.CommomBitString thisMessage)
		{
			// A null argument is rejected here, before set_Object runs, so the choice keeps
			// whatever alternative it held before.
			if (thisMessage == null)
				throw new System.ArgumentException("Valor nulo nao aceito em thisMessage");
			// Index 0 selects the thisMessage alternative; isThisMessage tests which() against the
			// same number, so the two must stay in step.
			set_Object(0, thisMessage);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo thisMessage. Os valores possíveis em
		/// thisMessage são:  <p />
		/// <p />
		/// 
		/// thisMessage         [0] BIT STRING,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo br.com.prinodor.asn1.CommomBitString com o valor de thisMessage
		/// 
		/// </returns>
		
		virtual public br.com.prinodor.asn1.CommomBitString getThisMessage()
		{
			// The cast assumes thisMessage is the chosen alternative; check isThisMessage first,
			// because another alternative makes this cast fail.
			return (br.com.prinodor.asn1.CommomBitString) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo thisMessage. Os valores
		/// possíveis em thisMessage são:  <p />
		/// <p />
		/// 
		/// thisMessage         [0] BIT STRING,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em thisMessage e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isThisMessage()
		{
			// Index 0 must match the index passed to set_Object in setThisMessage.
			return ((which() == 0)?true:false);
		}
		
		/// <summary> Método para atribuição do valor do campo subsequentMessage. <p />
		/// <p />
		/// 
		/// subsequentMessage   [1] SubsequentMessage,
		/// -- Deprecated. <p />
		/// <p />
		/// 
		/// </summary>
		/// <param name="subsequentMessage">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em subsequentMessage for null.
		/// </exception>
		/// <seealso cref="SubsequentMessage">
		/// </seealso>
		
		virtual public POPOPrivKey setSubsequentMessage(br.com.prinodor.asn1.ASN1Integer subsequentMessage)
		{
			if (subsequentMessage == null)
				throw new System.ArgumentException("Valor nulo nao aceito em subsequentMessage");
			// Only the numeric value is read from the argument, and a new SubsequentMessage is
			// built from it, so later changes to the caller's integer object do not reach this
			// choice.
			set_Object(1, new SubsequentMessage(subsequentMessage.getValue()));
			return this;
		}
		
		/// <summary> Método para atribuição do valor do campo subsequentMessage. <p />
		/// <p />
		/// 
		/// subsequentMessage   [1] SubsequentMessage,
		/// -- Deprecated. <p />
		/// <p />
		/// 
		/// </summary>
		/// <param name="subsequentMessage">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em subsequentMessage for null.
		/// </exception>
		/// <seealso cref="SubsequentMessage">
		/// </seealso>
		
		virtual public POPOPrivKey setSubsequentMessage(br.com.prinodor.math.BigInteger subsequentMessage)
		{
			if (subsequentMessage == null)
				throw new System.ArgumentException("Valor nulo nao aceito em subsequentMessage");
			// Wrapping in SubsequentMessage puts the same type in slot 1 that getSubsequentMessage
			// casts to.
			set_Object(1, new SubsequentMessage(subsequentMessage));
			return this;
		}
		
		/// <summary> Método para atribuição do valor do campo subsequentMessage. <p />
		/// <p />
		/// 
		/// subsequentMessage   [1] SubsequentMessage,
		/// -- Deprecated. <p />
		/// <p />
		/// 
		/// </summary>
		/// <seealso cref="SubsequentMessage">
		/// </seealso>
		
		virtual public POPOPrivKey setSubsequentMessage(long subsequentMessage)
		{
			// No null check is needed because a long cannot be null; any long is accepted, not
			// only the listed values 0 and 1.
			set_Object(1, new SubsequentMessage(subsequentMessage));
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo subsequentMessage. Os valores possíveis em
		/// subsequentMessage são:  <p />
		/// <p />
		/// 
		/// subsequentMessage   [1] SubsequentMessage,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo SubsequentMessage com o valor de subsequentMessage
		/// 
		/// </returns>
		/// <seealso cref="SubsequentMessage">
		/// </seealso>
		
		virtual public SubsequentMessage getSubsequentMessage()
		{
			// The cast succeeds only when alternative 1 is chosen, which the three
			// setSubsequentMessage overloads always store as a SubsequentMessage.
			return (SubsequentMessage) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo subsequentMessage. Os valores
		/// possíveis em subsequentMessage são:  <p />
		/// <p />
		/// 
		/// subsequentMessage   [1] SubsequentMessage,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em subsequentMessage e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isSubsequentMessage()
		{
			// Index 1 must match the index used by the setSubsequentMessage overloads.
			return ((which() == 1)?true:false);
		}
		
		/// <summary> Método para atribuição do valor do campo dhMAC. <p />
		/// <p />
		/// 
		/// dhMAC               [2] BIT STRING,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <param name="dhMAC">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em dhMAC for null.
		/// </exception>
		
		virtual public POPOPrivKey setDhMAC(br.com.prinodor.asn1.CommomBitString dhMAC)
		{
			if (dhMAC == null)
				throw new System.ArgumentException("Valor nulo nao aceito em dhMAC");
			// Index 2 selects dhMAC; isDhMAC tests which() against the same number.
			set_Object(2, dhMAC);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo dhMAC. Os valores possíveis em dhMAC
		/// são:  <p />
		/// <p />
		/// 
		/// dhMAC               [2] BIT STRING,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo br.com.prinodor.asn1.CommomBitString com o valor de dhMAC
		/// 
		/// </returns>
		
		virtual public br.com.prinodor.asn1.CommomBitString getDhMAC()
		{
			// The cast assumes dhMAC is the chosen alternative; a different alternative makes the
			// cast fail.
			return (br.com.prinodor.asn1.CommomBitString) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo dhMAC. Os valores
		/// possíveis em dhMAC são:  <p />
		/// <p />
		/// 
		/// dhMAC               [2] BIT STRING,
		/// -- Deprecated. <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em dhMAC e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isDhMAC()
		{
			return ((which() == 2)?true:false);
		}
		
		/// <remarks> Visitor para POPOPrivKey
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
