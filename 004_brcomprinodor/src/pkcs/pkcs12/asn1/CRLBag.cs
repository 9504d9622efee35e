using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.pkcs.pkcs12.asn1;
namespace br.com.prinodor.pkcs.pkcs12.asn1
{
	/// <summary>
	/// <code>
	/// TITLE   : Seqüência CRLBag
	/// DESCRIPTION : Representa a ASN.1 abaixo:
	/// CRLBag ::= SEQUENCE {
	///							crlId BAG-TYPE.&amp;id ({CRLTypes}),
	///							crlValue [0] EXPLICIT BAG-TYPE.&amp;Type ({CRLTypes}{@crlId})
	///	}
	/// </code>
	/// </summary>
	public partial class CRLBag:ASN1Sequence
	{
		private ASN1ObjectIdentifier crlId;
		private ASN1Any crlValue;
		private static readonly br.com.prinodor.asn1.Tag CRL_VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Recalcula o tamanho do conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="encoder">Codificador a ser utilizado</param>
		[JavaFlags(4)]public override void  recalculateContentSize(Encoder encoder)
		{
			// Content size is the sum of the encoded sizes of crlId and the wrapped crlValue.
			int total = 0;
			// Codificacao do atributo crlId, que eh do tipo ASN1ObjectIdentifier
			if (crlId == null)
				throw new RuntimeException("Campo crlId nao pode ser nulo");
			
			((ASN1Object) crlId)._recalculateSize(encoder);
			// The size is recomputed before it is read; skipping that step would sum a stale size.
			total += ((ASN1Object) crlId).get_Size();
			
			// Codificacao do atributo crlValue, que eh do tipo ASN1Any, que eh um elemento
			// explicitamente marcado
			if (crlValue == null)
				throw new RuntimeException("Campo crlValue nao pode ser nulo");
			
			((ASN1Object) crlValue).recalculateSize(encoder, true, CRL_VALUE_TAG);
			// Measured with the same true and CRL_VALUE_TAG used when encoding and decoding, so
			// the computed length matches the bytes written.
			total += ((ASN1Object) crlValue).get_Size();
			((ASN1Object) this).set_ContentSize(total);
		}
		
		/// <summary>
		/// Codifica o conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="encoder">Codificador a ser utilizado</param>
		/// <exception cref="br.com.prinodor.asn1.EncodingException">Exceção lançada caso ocorra erro no
		/// processo de codificação</exception>
		[JavaFlags(4)][JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]public override void  encodeContent(Encoder encoder)
		{
			// Codificacao do atributo crlId, que eh do tipo ASN1ObjectIdentifier
			if (crlId == null)
				throw new EncodingException("Campo crlId nao pode ser nulo");
			
			((ASN1Object) crlId)._encode(encoder);
			
			// Codificacao do atributo crlValue, que eh do tipo ASN1Any, que eh um elemento
			// explicitamente marcado
			if (crlValue == null)
				throw new EncodingException("Campo crlValue nao pode ser nulo");
			
			((ASN1Object) crlValue).encode(encoder, true, CRL_VALUE_TAG);
		}
		
		/// <summary>
		/// Decodifica o conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="decoder">Decodificador a ser utilizado</param>
		/// <param name="length">comprimento do total a ser decodificado</param>
		/// <exception cref="br.com.prinodor.asn1.DecodingException">Exceção lançada caso ocorra erro no
		/// processo de decodificação</exception>
		[JavaFlags(4)][JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]public override void  decodeContent(Decoder decoder, int length)
		{
			// Codificacao do atributo crlId, que eh do tipo ASN1ObjectIdentifier
			if (crlId == null)
				crlId = new ASN1ObjectIdentifier();
			
			((ASN1Object) crlId)._decode(decoder);
			
			// Codificacao do atributo crlValue, que eh do tipo ASN1Any, que eh um elemento
			// explicitamente marcado
			if (crlValue == null)
				crlValue = new ASN1Any();
			
			((ASN1Object) crlValue).decode(decoder, true, CRL_VALUE_TAG);
		}


        /// <summary>
        /// A missing field prints as null instead of throwing.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab).append("[seq CRLBag : \n");
            if (crlId != null)
            {
                sb.append(tab).append("  crlId :");
                crlId.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   crlId : null\n");
            if (crlValue != null)
            {
                sb.append(tab).append("  crlValue :");
                crlValue.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   crlValue : null\n");
        }


        /// <summary>
        /// Muda o campo <i>crlId</i> para atributo crlId
        /// </summary>
        /// <param name="crlId"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CRLBag setCrlId(ASN1ObjectIdentifier crlId)
        {
            if (crlId == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlId");
            // The identifier is copied through its ID, so the caller's instance is not shared with
            // this bag.
            this.crlId = new ASN1ObjectIdentifier(crlId.getID());
            return this;
        }

        /// <summary>
        /// Muda o campo <i>crlId</i> para atributo crlId
        /// </summary>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CRLBag setCrlId(int[] oid)
        {
            if (oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlId");
            // Null is refused; the contents of the arcs are left to ASN1ObjectIdentifier.
            crlId = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>crlId</i> para atributo crlId
        /// </summary>
        /// <param name="prefix"> prefixo do identificador</param>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CRLBag setCrlId(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (prefix == null || oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlId");
            // The prefix gives the leading arcs and oid the arcs appended after it.
            crlId = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>crlId</i> para atributo crlId
        /// </summary>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual CRLBag setCrlId(string oid)
        {
            if (oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlId");
            // A malformed dotted string ends in NumberFormatException from the constructor.
            crlId = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>crlId</i> para atributo crlId
        /// </summary>
        /// <param name="prefix"> prefixo do identificador</param>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual CRLBag setCrlId(ASN1ObjectIdentifier prefix, string oid)
        {
            if (prefix == null || oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlId");
            // Both parts must be non-null; a malformed suffix ends in NumberFormatException.
            crlId = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// Pega o campo crlId
        /// </summary>
        /// <returns> o atributo do objeto</returns>
        public virtual ASN1ObjectIdentifier getCrlId()
        {
            return crlId;
        }

        /// <summary>
        /// Muda o campo <i>crlValue</i> para atributo crlValue
        /// </summary>
        /// <param name="crlValue"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CRLBag setCrlValue(ASN1Any crlValue)
        {
            if (crlValue == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlValue");
            // Wrapped in a new ASN1Any, so the caller's object is not the one stored.
            this.crlValue = new ASN1Any(crlValue);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>crlValue</i> para atributo crlValue
        /// </summary>
        /// <param name="crlValue"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual CRLBag setCrlValue(ASN1Object crlValue)
        {
            if (crlValue == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em crlValue");
            // Wrapping may encode the object at this point, so EncodingException can surface here.
            this.crlValue = new ASN1Any(crlValue);
            return this;
        }

        /// <summary>
        /// Pega o campo crlValue
        /// </summary>
        /// <returns> o atributo do objeto</returns>
        public virtual ASN1Any getCrlValue()
        {
            return crlValue;
        }
		
		/// <summary>
		/// Chama o método do visitor que trabalha com objetos
		/// {@link CRLBag}
		/// </summary>
		/// <param name="visitor">Visitor</param>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKCS12Visitor visitor)
		{
			// Dispatches to the visitor overload for CRLBag.
			visitor.visit(this);
		}
	}
}
