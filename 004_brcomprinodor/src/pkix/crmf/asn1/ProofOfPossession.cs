using System;

using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;

namespace br.com.prinodor.pkix.crmf.asn1
{
	/// <summary> API para manipulação do Elemento ProofOfPossession definido em: <p />
	/// <p />
	/// 
	/// ProofOfPossession ::= CHOICE { 
	/// raVerified        [0] ASN1Null,
	/// -- this signature method proves that RA has verified that the entity has possession of the private key 
	/// signature         [1] POPOSigningKey,  
	/// keyEncipherment   [2] POPOPrivKey,  
	/// keyAgreement      [3] POPOPrivKey  }     <p />
	/// 
	/// </summary>
	
	public partial class ProofOfPossession:ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3)) };

		static ProofOfPossession()
		{
			new br.com.prinodor.asn1.ASN1Null().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new POPOSigningKey().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
			new POPOPrivKey().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
			new POPOPrivKey().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3), 3);
		}

		
		/// <summary> Construtor para a classe ProofOfPossession. Inicializa o estado da classe. </summary>
		
		public ProofOfPossession():base(_map, _info)
		{
		}
		
		/// <summary> Método para atribuição do valor do campo raVerified. <p />
		/// <p />
		/// 
		/// raVerified        [0] ASN1Null <p />
		/// -- this signature method proves that RA has verified that the entity has possession of the private key <p />
		/// 
		/// </summary>
		/// <param name="raVerified">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em raVerified for null.
		/// </exception>
		
		virtual public ProofOfPossession setRaVerified(br.com.prinodor.asn1.ASN1Null raVerified)
		{
			// Index 0 selects raVerified; the null check runs before set_Object, so the previous
			// choice is kept when it fails.
			if (raVerified == null)
				throw new System.ArgumentException("Valor nulo nao aceito em raVerified");
			set_Object(0, raVerified);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo raVerified. Os valores possíveis em
		/// raVerified são:  <p />
		/// <p />
		/// 
		///  raVerified        [0] ASN1Null <p />
		/// -- this signature method proves that RA has verified that the entity has possession of the private key<p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo br.com.prinodor.asn1.ASN1Null com o valor de raVerified
		/// 
		/// </returns>
		
		virtual public br.com.prinodor.asn1.ASN1Null getRaVerified()
		{
			// The cast assumes raVerified is the chosen alternative; check isRaVerified first.
			return (br.com.prinodor.asn1.ASN1Null) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo raVerified. Os valores
		/// possíveis em raVerified são:  <p />
		/// <p />
		/// 
		///  raVerified        [0] ASN1Null <p />
		/// -- this signature method proves that RA has verified that the entity has possession of the private key<p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em raVerified e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isRaVerified()
		{
			return ((which() == 0)?true:false);
		}
		
		/// <summary> Método para atribuição do valor do campo signature. <p />
		/// <p />
		/// 
		/// signature         [1] POPOSigningKey <p />
		/// -- 
		/// </summary>
		/// <param name="signature">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em signature for null.
		/// </exception>
		
		virtual public ProofOfPossession setSignature(POPOSigningKey signature)
		{
			if (signature == null)
				throw new System.ArgumentException("Valor nulo nao aceito em signature");
			// Index 1 selects signature; isSignature tests which() against the same number.
			set_Object(1, signature);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo signature. Os valores possíveis em
		/// signature são:  <p />
		/// <p />
		/// 
		/// signature         [1] POPOSigningKey <p />
		/// -- <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo POPOSigningKey com o valor de signature
		/// 
		/// </returns>
		
		virtual public POPOSigningKey getSignature()
		{
			// The cast succeeds only when alternative 1 is chosen.
			return (POPOSigningKey) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo signature. Os valores
		/// possíveis em signature são:  <p />
		/// <p />
		/// 
		/// signature         [1] POPOSigningKey <p />
		/// -- 
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em signature e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isSignature()
		{
			return ((which() == 1)?true:false);
		}
		
		/// <summary> Método para atribuição do valor do campo keyEncipherment. <p />
		/// <p />
		/// 
		/// keyEncipherment   [2] POPOPrivKey<p />
		/// 
		/// </summary>
		/// <param name="keyEncipherment">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em keyEncipherment for null.
		/// </exception>
		
		virtual public ProofOfPossession setKeyEncipherment(POPOPrivKey keyEncipherment)
		{
			if (keyEncipherment == null)
				throw new System.ArgumentException("Valor nulo nao aceito em keyEncipherment");
			// keyEncipherment and keyAgreement hold the same type, POPOPrivKey, so only the index,
			// 2 here, tells them apart.
			set_Object(2, keyEncipherment);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo keyEncipherment. Os valores possíveis em
		/// keyEncipherment são:  <p />
		/// <p />
		/// 
		/// keyEncipherment   [2] POPOPrivKey<p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo POPOPrivKey com o valor de keyEncipherment
		/// 
		/// </returns>
		
		virtual public POPOPrivKey getKeyEncipherment()
		{
			// Alternative 3, keyAgreement, also passes this cast, so call isKeyEncipherment to
			// tell the two apart.
			return (POPOPrivKey) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo keyEncipherment. Os valores
		/// possíveis em keyEncipherment são:  <p />
		/// <p />
		/// 
		/// keyEncipherment   [2] POPOPrivKey<p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em keyEncipherment e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isKeyEncipherment()
		{
			return ((which() == 2)?true:false);
		}
		
		/// <summary> Método para atribuição do valor do campo keyAgreement. <p />
		/// <p />
		/// 
		/// keyAgreement      [3] POPOPrivKey<p />
		/// 
		/// </summary>
		/// <param name="keyAgreement">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em keyAgreement for null.
		/// </exception>
		
		virtual public ProofOfPossession setKeyAgreement(POPOPrivKey keyAgreement)
		{
			if (keyAgreement == null)
				throw new System.ArgumentException("Valor nulo nao aceito em keyAgreement");
			// Index 3 selects keyAgreement and is the only thing that distinguishes it from
			// keyEncipherment.
			set_Object(3, keyAgreement);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo keyAgreement. Os valores possíveis em
		/// keyAgreement são:  <p />
		/// <p />
		/// 
		/// keyAgreement      [3] POPOPrivKey<p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo POPOPrivKey com o valor de keyAgreement
		/// 
		/// </returns>
		
		virtual public POPOPrivKey getKeyAgreement()
		{
			// Alternative 2, keyEncipherment, also passes this cast; check isKeyAgreement first.
			return (POPOPrivKey) get_Object();
		}
		
		/// <summary> Método para verificação da presença de um valor no campo keyAgreement. Os valores
		/// possíveis em keyAgreement são:  <p />
		/// <p />
		/// 
		/// keyAgreement      [3] POPOPrivKey<p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo boolean com o valor true se existir algum valor em keyAgreement e false
		/// caso contrário
		/// 
		/// </returns>
		
		virtual public bool isKeyAgreement()
		{
			return ((which() == 3)?true:false);
		}
		
		/// <remarks> Visitor para ProofOfPossession
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
