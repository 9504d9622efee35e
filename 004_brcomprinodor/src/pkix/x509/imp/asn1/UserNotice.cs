namespace br.com.prinodor.pkix.x509.imp.asn1{
    using System;
    
	using br.com.prinodor.asn1;
	
    public partial class UserNotice:br.com.prinodor.asn1.ASN1Sequence
	{
		private NoticeReference noticeRef;
		private DisplayText explicitText;
		private static readonly NoticeReference NOTICE_REF_PROTO = new NoticeReference();
		private static readonly DisplayText EXPLICIT_TEXT_PROTO = new DisplayText();
		/// <summary>
		/// Both fields are optional; an absent field contributes nothing, so an empty notice has
		/// content size zero.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int size = 0;
			if (noticeRef != null)
			{
				noticeRef._recalculateSize(encoder);
				size += noticeRef.get_Size();
			}
			if (explicitText != null)
			{
				explicitText._recalculateSize(encoder);
				size += explicitText.get_Size();
			}
			this.set_ContentSize(size);
		}
		
		/// <summary>
		/// The write order, noticeRef then explicitText, must stay aligned with decodeContent.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (noticeRef != null)
				noticeRef._encode(encoder);
			if (explicitText != null)
				explicitText._encode(encoder);
		}
		
		/// <summary>
		/// A negative length means indefinite length, terminated by END_OF_CONTENT_TAG. The fields
		/// are told apart by tag via the prototypes, not by position.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length)
		{
			int end = decoder.getPosition() + length;
			
			// Empty content clears both fields so stale values are not kept after reuse.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				noticeRef = null;
				explicitText = null;
			}
			else
			{
				// If the next element is not a NoticeReference, it is left unread for the
				// explicitText test.
				if (NOTICE_REF_PROTO.hasTag(decoder.peekTag()))
				{
					if (noticeRef == null)
						noticeRef = new NoticeReference();
					noticeRef._decode(decoder);
				}
				else
					noticeRef = null;
				// The end is rechecked so that a notice holding only noticeRef leaves explicitText
				// null.
				if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					explicitText = null;
				else if (EXPLICIT_TEXT_PROTO.hasTag(decoder.peekTag()))
				{
					if (explicitText == null)
						explicitText = new DisplayText();
					explicitText._decode(decoder);
				}
				else
					explicitText = null;
			}
		}
		
        public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq UserNotice : \n");
			if (noticeRef != null)
			{
				sb.append(tab+"  noticeRef :");
				noticeRef.toString(tab+"  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab+"   noticeRef : null\n");
			
			if (explicitText != null)
			{
				sb.append(tab+"  explicitText :");
				explicitText.toString(tab+"  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab+"   explicitText : null\n");
			
		}
		/// <summary> Sets the value of    noticeRef <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(UserNotice)this</code>
		/// </returns>
		/// <seealso>             #getNoticeRef
		/// </seealso>
		/// <param>noticeRef the new value
		/// </param>
		virtual public UserNotice setNoticeRef(NoticeReference noticeRef)
		{
			// Null is accepted and means the field is omitted when encoding.
			this.noticeRef = noticeRef;
			return this;
		}
		
		/// <summary> Gets the value of    noticeRef <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>this.noticeRef</code>
		/// </returns>
		/// <seealso>             #setNoticeRef
		/// </seealso>
		virtual public NoticeReference getNoticeRef()
		{
			return this.noticeRef;
		}
		
		/// <summary>Informa se existe o campo noticeRef </summary>
		/// <returns> true se for diferente de nulo
		/// </returns>
		virtual public bool hasNoticeRef()
		{
			return (noticeRef != null);
		}
		
		/// <summary> Remove o conteudo do campo noticeRef </summary>
		/// <returns> retorna o proprio objeto
		/// </returns>
		virtual public UserNotice removeNoticeRef()
		{
			this.noticeRef = null;
			return this;
		}
		
		/// <summary> Sets the value of    explicitText <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(UserNotice)this</code>
		/// </returns>
		/// <seealso>             #getExplicitText
		/// </seealso>
		/// <param>explicitText the new value
		/// </param>
		virtual public UserNotice setExplicitText(DisplayText explicitText)
		{
			// Null is accepted and means the field is omitted when encoding.
			this.explicitText = explicitText;
			return this;
		}
		
		/// <summary> Gets the value of    explicitText <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>this.explicitText</code>
		/// </returns>
		/// <seealso>             #setExplicitText
		/// </seealso>
		virtual public DisplayText getExplicitText()
		{
			return this.explicitText;
		}
		
		/// <summary>Informa se existe o campo explicitText </summary>
		/// <returns> true se for diferente de nulo
		/// </returns>
		virtual public bool hasExplicitText()
		{
			return (explicitText != null);
		}
		
		/// <summary> Remove o conteudo do campo explicitText </summary>
		/// <returns> retorna o proprio objeto
		/// </returns>
		virtual public UserNotice removeExplicitText()
		{
			this.explicitText = null;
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
