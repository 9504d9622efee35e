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
	/// TITLE   : Seqüência CertBag
	/// DESCRIPTION : Representa a ASN.1 abaixo:
	/// CertBag ::= SEQUENCE {
	///							certId BAG-TYPE.&amp;id ({CertTypes}),
	///							certValue [0] EXPLICIT BAG-TYPE.&amp;Type ({CertTypes}{@certId})
	///	}
	/// </code>
	/// </summary>
	public partial class CertBag:ASN1Sequence
	{
		private ASN1ObjectIdentifier certId;
		private ASN1Any certValue;
		private static readonly br.com.prinodor.asn1.Tag CERT_VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Recalcula o tamanho do conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="encoder">Codificador a ser utilizado</param>
		[JavaFlags(4)]public override void  recalculateContentSize(Encoder encoder)
		{
			// Content size is the sum of the encoded sizes of certId and the wrapped certValue.
			int total = 0;
			// Codificacao do atributo certId, que eh do tipo ASN1ObjectIdentifier
			if (certId == null)
				throw new RuntimeException("Campo certId nao pode ser nulo");
			
			((ASN1Object) certId)._recalculateSize(encoder);
			// _recalculateSize must be called before get_Size or the sum would use a stale size.
			total += ((ASN1Object) certId).get_Size();
			
			// Codificacao do atributo certValue, que eh do tipo ASN1Any, que eh um elemento
			// explicitamente marcado
			if (certValue == null)
				throw new RuntimeException("Campo certValue nao pode ser nulo");
			
			((ASN1Object) certValue).recalculateSize(encoder, true, CERT_VALUE_TAG);
			// The value is measured with true and CERT_VALUE_TAG, the same arguments used to
			// encode and decode it, so the [0] EXPLICIT wrapper is counted once.
			total += ((ASN1Object) certValue).get_Size();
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
			// Codificacao do atributo certId, que eh do tipo ASN1ObjectIdentifier
			if (certId == null)
				throw new EncodingException("Campo certId nao pode ser nulo");
			
			((ASN1Object) certId)._encode(encoder);
			
			// Codificacao do atributo certValue, que eh do tipo ASN1Any, que eh um elemento
			// explicitamente marcado
			if (certValue == null)
				throw new EncodingException("Campo certValue nao pode ser nulo");
			
			((ASN1Object) certValue).encode(encoder, true, CERT_VALUE_TAG);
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
			// Codificacao do atributo certId, que eh do tipo ASN1ObjectIdentifier
			if (certId == null)
				certId = new ASN1ObjectIdentifier();
			
			((ASN1Object) certId)._decode(decoder);
			
			// Codificacao do atributo certValue, que eh do tipo ASN1Any, que eh um elemento
			// explicitamente marcado
			if (certValue == null)
				certValue = new ASN1Any();
			
			((ASN1Object) certValue).decode(decoder, true, CERT_VALUE_TAG);
		}


        /// <summary>
        /// A missing field prints as null instead of throwing.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab).append("[seq CertBag : \n");
            if (certId != null)
            {
                sb.append(tab).append("  certId :");
                certId.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   certId : null\n");
            if (certValue != null)
            {
                sb.append(tab).append("  certValue :");
                certValue.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   certValue : null\n");
        }


        /// <summary>
        /// Muda o campo <i>certId</i> para atributo certId
        /// </summary>
        /// <param name="certId"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CertBag setCertId(ASN1ObjectIdentifier certId)
        {
            if (certId == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certId");
            // A new identifier is built from the ID, so the stored OID is not the caller's
            // instance.
            this.certId = new ASN1ObjectIdentifier(certId.getID());
            return this;
        }

        /// <summary>
        /// Muda o campo <i>certId</i> para atributo certId
        /// </summary>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CertBag setCertId(int[] oid)
        {
            if (oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certId");
            // The int array holds the OID arcs; it is checked for null here, and its contents are
            // left to ASN1ObjectIdentifier.
            certId = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>certId</i> para atributo certId
        /// </summary>
        /// <param name="prefix"> prefixo do identificador</param>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CertBag setCertId(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (prefix == null || oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certId");
            // The prefix supplies the leading arcs and oid the arcs that follow it.
            certId = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>certId</i> para atributo certId
        /// </summary>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual CertBag setCertId(string oid)
        {
            if (oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certId");
            // A malformed dotted string ends in NumberFormatException from the constructor.
            certId = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>certId</i> para atributo certId
        /// </summary>
        /// <param name="prefix"> prefixo do identificador</param>
        /// <param name="oid"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual CertBag setCertId(ASN1ObjectIdentifier prefix, string oid)
        {
            if (prefix == null || oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certId");
            // Both the prefix and the suffix string must be non-null; a malformed suffix ends in
            // NumberFormatException.
            certId = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// Pega o campo certId
        /// </summary>
        /// <returns> o atributo do objeto</returns>
        public virtual ASN1ObjectIdentifier getCertId()
        {
            return certId;
        }

        /// <summary>
        /// Muda o campo <i>certValue</i> para atributo certValue
        /// </summary>
        /// <param name="certValue"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        public virtual CertBag setCertValue(ASN1Any certValue)
        {
            if (certValue == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certValue");
            // The value is wrapped in a new ASN1Any, so the object stored is not the one passed
            // in.
            this.certValue = new ASN1Any(certValue);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>certValue</i> para atributo certValue
        /// </summary>
        /// <param name="certValue"> o atributo do objeto</param>
        /// <returns> o próprio objeto</returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>	
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual CertBag setCertValue(ASN1Object certValue)
        {
            if (certValue == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certValue");
            // Wrapping an arbitrary ASN1Object may encode it now, which is why this overload can
            // throw EncodingException.
            this.certValue = new ASN1Any(certValue);
            return this;
        }

        /// <summary>
        /// Pega o campo certValue
        /// </summary>
        /// <returns> o atributo do objeto</returns>
        public virtual ASN1Any getCertValue()
        {
            return certValue;
        }
		
		/// <summary>
		/// Chama o método do visitor que trabalha com objetos
		/// {@link CertBag}
		/// </summary>
		/// <param name="visitor">Visitor</param>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKCS12Visitor visitor)
		{
			// Dispatches to the visitor overload for CertBag.
			visitor.visit(this);
		}
	}
}
