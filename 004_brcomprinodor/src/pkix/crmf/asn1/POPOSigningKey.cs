using System;

using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using ASN1Object = br.com.prinodor.asn1.ASN1Object;

using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;
using CommomBitString = br.com.prinodor.asn1.CommomBitString;
using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;

namespace br.com.prinodor.pkix.crmf.asn1
{
	
	/// <summary> API para manipulação do Elemento POPOSigningKey definido como : <p />
	/// 
	/// <p />
	/// 
	/// POPOSigningKey ::= SEQUENCE {
	/// poposkInput         [0] POPOSigningKeyInput OPTIONAL,
	/// algorithmIdentifier AlgorithmIdentifier,
	/// signature           BIT STRING }   <p />
	/// 
	/// </summary>
	
	public partial class POPOSigningKey:ASN1Sequence
	{
		private POPOSigningKeyInput poposkInput;
		private static readonly br.com.prinodor.asn1.Tag POPOSK_INPUT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private AlgorithmIdentifier algorithmIdentifier;
		private CommomBitString signature;
		
		/// <summary>
		/// Both the optional input and the two required fields are sized in the order they are
		/// encoded. The sum becomes the content length, so this method and encodeContent must agree
		/// field for field.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			
			if (poposkInput != null)
			{
				// poposkInput is sized with its implicit tag [0] and not its own tag, matching how
				// encodeContent writes it.
				poposkInput.recalculateSize(encoder, false, POPOSK_INPUT_TAG);
				contentSize += poposkInput.get_Size();
			}
			
			// A missing required field fails here, during sizing, before any bytes are written.
			if (algorithmIdentifier == null)
				throw new System.SystemException("Campo algorithmIdentifier nao pode ser nulo");
			
			algorithmIdentifier._recalculateSize(encoder);
			contentSize += algorithmIdentifier.get_Size();
			
			
			if (signature == null)
				throw new System.SystemException("Campo signature nao pode ser nulo");
			
			signature._recalculateSize(encoder);
			contentSize += signature.get_Size();
			
			set_ContentSize(contentSize);
		}
		
		/// <summary>
		/// Fields are written in schema order: the optional tagged input, then algorithmIdentifier,
		/// then signature.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			if (poposkInput != null)
				poposkInput.encode(encoder, false, POPOSK_INPUT_TAG);
			
			if (algorithmIdentifier == null)
				throw new EncodingException("Campo algorithmIdentifier nao pode ser nulo");
			
			algorithmIdentifier._encode(encoder);
			
			if (signature == null)
				throw new EncodingException("Campo signature nao pode ser nulo");
			
			signature._encode(encoder);
			
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			// poposkInput is optional, so the next tag decides whether it is present. Any tag
			// other than [0] means it is absent and decoding moves on to algorithmIdentifier.
			if (decoder.peekTag().Equals(POPOSK_INPUT_TAG))
			{
				// An existing instance is reused for decoding, so decoding the same object twice
				// overwrites its previous state.
				if (poposkInput == null)
					poposkInput = new POPOSigningKeyInput();
				poposkInput.decode(decoder, false, POPOSK_INPUT_TAG);
			}
			else
				poposkInput = null;
			
			if (algorithmIdentifier == null)
				algorithmIdentifier = new AlgorithmIdentifier();
			algorithmIdentifier._decode(decoder);
			
			
			if (signature == null)
				signature = new CommomBitString();
			signature._decode(decoder);
			
		}
		
		/// <summary>
		/// Present fields print their nested value at a deeper indent; absent fields print as null.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq POPOSigningKey : \n");
			if (poposkInput != null)
			{
				sb.append(tab + "  poposkInput :");
				poposkInput.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   poposkInput : null\n");
			
			if (algorithmIdentifier != null)
			{
				sb.append(tab + "  algorithmIdentifier :");
				algorithmIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   algorithmIdentifier : null\n");
			
			if (signature != null)
			{
				sb.append(tab + "  signature :");
				signature.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   signature : null\n");
		}
		
		/// <summary> Método para atribuição do valor do campo poposKInput. <p />
		/// <p />
		/// 
		/// poposkInput         [0] POPOSigningKeyInput OPTIONAL <p />
		/// 
		/// 
		/// </summary>
		/// <param name="poposkInput">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		
		virtual public POPOSigningKey setPoposkInput(POPOSigningKeyInput poposkInput)
		{
			// null is allowed here, because the field is OPTIONAL and removePoposkInput does the
			// same.
			this.poposkInput = poposkInput;
			return this;
		}
		
		
		/// <summary> Método para obtenção do valor do campo poposKInput. Os vaores possíveis em poposKInput
		/// são:  <p />
		/// <p />
		/// 
		/// poposkInput         [0] POPOSigningKeyInput OPTIONAL <p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo POPOSigningKeyInput com o valor de poposkInput
		/// 
		/// </returns>
		/// <seealso cref="POPOSigningKeyInput">
		/// </seealso>
		
		virtual public POPOSigningKeyInput getPoposkInput()
		{
			return poposkInput;
		}
		
		/// <remarks> Verifica se o campo poposkInput da sequencia foi preenchido.
		/// 
		/// </remarks>
		/// <returns> um boolean indicando se ha um valor em poposkInput
		/// 
		/// </returns>
		
		virtual public bool hasPoposkInput()
		{
			return (poposkInput != null)?true:false;
		}
		
		
		/// <summary> Remove o valor do campo poposkInput da sequencia.
		/// 
		/// </summary>
		/// <returns> a sequencia com o campo removido.
		/// 
		/// </returns>
		
		virtual public POPOSigningKey removePoposkInput()
		{
			poposkInput = null;
			return this;
		}
		
		/// <summary> Método para atribuição do valor do campo algorithmIdentifier. <p />
		/// <p />
		/// 
		/// algorithmIdentifier AlgorithmIdentifier <p />
		/// 
		/// 
		/// </summary>
		/// <param name="algorithmIdentifier">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em algorithmIdentifier for null.
		/// </exception>
		
		virtual public POPOSigningKey setAlgorithmIdentifier(AlgorithmIdentifier algorithmIdentifier)
		{
			if (algorithmIdentifier == null)
				throw new System.ArgumentException("Valor nulo nao aceito em algorithmIdentifier");
			this.algorithmIdentifier = algorithmIdentifier;
			return this;
		}
		
		
		/// <summary> Método para obtenção do valor do campo algorithmIdentifier. Os vaores possíveis em algorithmIdentifier
		/// são:  <p />
		/// <p />
		/// 
		/// algorithmIdentifier AlgorithmIdentifier <p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo AlgorithmIdentifier com o valor de algorithmIdentifier
		/// 
		/// </returns>
		/// <seealso cref="AlgorithmIdentifier">
		/// </seealso>
		
		virtual public AlgorithmIdentifier getAlgorithmIdentifier()
		{
			return algorithmIdentifier;
		}
		
		/// <summary> Método para atribuição do valor do campo signature. <p />
		/// <p />
		/// 
		/// signature           BIT STRING <p />
		/// 
		/// 
		/// </summary>
		/// <param name="signature">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em signature for null.
		/// </exception>
		
		virtual public POPOSigningKey setSignature(CommomBitString signature)
		{
			if (signature == null)
				throw new System.ArgumentException("Valor nulo nao aceito em signature");
			this.signature = signature;
			return this;
		}
		
		
		/// <summary> Método para obtenção do valor do campo signature. Os vaores possíveis em signature
		/// são:  <p />
		/// <p />
		/// 
		/// signature           BIT STRING <p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo br.com.prinodor.asn1.CommomBitString com o valor de signature
		/// 
		/// </returns>
		
		virtual public CommomBitString getSignature()
		{
			return signature;
		}
		
		/// <remarks> Visitor para POPOSigningKey
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
