namespace br.com.prinodor.pkix.x509.imp.asn1{
    
    using System;
    
	using br.com.prinodor.asn1;

    public partial class PrivateKeyUsagePeriod:br.com.prinodor.asn1.ASN1Sequence
	{
		private static readonly br.com.prinodor.asn1.Tag NOT_BEFORE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag NOT_AFTER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private ASN1GeneralizedTime notBefore;
		private ASN1GeneralizedTime notAfter;
		/// <summary>
		/// Both fields are optional, so an empty period gives a content size of zero. Sizes use the
		/// context tags, with false presumably selecting implicit tagging as in encode and decode.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int size = 0;
			if (notBefore != null)
			{
				notBefore.recalculateSize(encoder, false, NOT_BEFORE_TAG);
				size += notBefore.get_Size();
			}
			if (notAfter != null)
			{
				notAfter.recalculateSize(encoder, false, NOT_AFTER_TAG);
				size += notAfter.get_Size();
			}
			this.set_ContentSize(size);
		}
		
		/// <summary>
		/// Absent fields are simply omitted; field order is notBefore then notAfter, which
		/// decodeContent relies on.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (notBefore != null)
				notBefore.encode(encoder, false, NOT_BEFORE_TAG);

			if (notAfter != null)
				notAfter.encode(encoder, false, NOT_AFTER_TAG);
		}
		
		/// <summary>
		/// A negative length marks indefinite-length content, which ends at END_OF_CONTENT_TAG
		/// instead of at a byte position. The end position is computed before anything is read.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length)
		{
			int end = decoder.getPosition() + length;
			
			// Empty content clears both fields so values from a previous decode do not linger.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				notBefore = null;
				notAfter = null;
			}
			else
			{
				// An element is taken as notBefore only if its tag matches; otherwise notBefore
				// stays null and the same element is offered to notAfter.
				if (decoder.peekTag().Equals(NOT_BEFORE_TAG))
				{
					if (notBefore == null)
						notBefore = new ASN1GeneralizedTime();
					notBefore.decode(decoder, false, NOT_BEFORE_TAG);
				}
				else
					notBefore = null;
				// The end is checked again after the first field, because notAfter may be absent
				// even when notBefore was present.
				if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					notAfter = null;
				else if (decoder.peekTag().Equals(NOT_AFTER_TAG))
				{
					if (notAfter == null)
						notAfter = new ASN1GeneralizedTime();
					notAfter.decode(decoder, false, NOT_AFTER_TAG);
				}
				else
					notAfter = null;
			}
		}
		
        /// <summary>
        /// The output mirrors the field order used for encoding.
        /// </summary>
        public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq PrivateKeyUsagePeriod : \n");
			if (notBefore != null)
			{
				sb.append(tab+"  notBefore :");
				notBefore.toString(tab+"  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab+"   notBefore : null\n");
			
			if (notAfter != null)
			{
				sb.append(tab+"  notAfter :");
				notAfter.toString(tab+"  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab+"   notAfter : null\n");
			
		}
		
		/// <summary> Copia os dados da entrada <code>notBefore</code> para o valor de   notBefore
		/// 
		/// </summary>
		/// <param>notBefore novo valor
		/// </param>
		/// <returns>          retorna <code>(PrivateKeyUsagePeriod)this</code>
		/// </returns>
		/// <seealso cref="#getNotBefore">
		/// 
		/// </seealso> 
		virtual public PrivateKeyUsagePeriod setNotBefore(ASN1GeneralizedTime notBefore)
		{
			// Null is accepted and equals removing the field, which then is omitted on encode.
			this.notBefore = notBefore;
			return this;
		}
		
		/// <summary> Retorna o valor de    notBefore
		/// </summary>
		/// <returns>          retorna <code>this.notBefore</code>
		/// </returns>
		/// <seealso cref="#setNotBefore">
		/// </seealso>
		virtual public ASN1GeneralizedTime getNotBefore()
		{
			return this.notBefore;
		}
		
		/// <summary>Informa se existe o campo notBefore </summary>
		/// <returns> true se for diferente de nulo
		/// </returns>
		virtual public bool hasNotBefore()
		{
			return (notBefore != null);
		}
		
		/// <summary> Remove o conteudo do campo notBefore </summary>
		/// <returns> retorna o proprio objeto
		/// </returns>
		virtual public PrivateKeyUsagePeriod removeNotBefore()
		{
			this.notBefore = null;
			return this;
		}
		
		/// <summary> Copia os dados da entrada <code>notAfter</code> para o valor de   notAfter
		/// 
		/// </summary>
		/// <param>notAfter novo valor
		/// </param>
		/// <returns>          retorna <code>(PrivateKeyUsagePeriod)this</code>
		/// </returns>
		/// <seealso cref="#getNotAfter">
		/// 
		/// </seealso> 
		virtual public PrivateKeyUsagePeriod setNotAfter(ASN1GeneralizedTime notAfter)
		{
			this.notAfter = notAfter;
			return this;
		}
		
		/// <summary> Retorna o valor de    notAfter
		/// </summary>
		/// <returns>          retorna <code>this.notAfter</code>
		/// </returns>
		/// <seealso cref="#setNotAfter">
		/// </seealso>
		virtual public ASN1GeneralizedTime getNotAfter()
		{
			return this.notAfter;
		}
		
		/// <summary>Informa se existe o campo notAfter </summary>
		/// <returns> true se for diferente de nulo
		/// </returns>
		virtual public bool hasNotAfter()
		{
			return (notAfter != null);
		}
		
		/// <summary> Remove o conteudo do campo notAfter </summary>
		/// <returns> retorna o proprio objeto
		/// </returns>
		virtual public PrivateKeyUsagePeriod removeNotAfter()
		{
			this.notAfter = null;
			return this;
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
