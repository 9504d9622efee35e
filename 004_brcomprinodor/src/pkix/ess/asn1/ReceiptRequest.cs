namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* This class is part of RFC 2634 and understands a ASN.1 sequence type.
	*/
	public partial class ReceiptRequest:br.com.prinodor.asn1.ASN1Sequence
	{
		private ContentIdentifier signedContentIdentifier;
		private ReceiptsFrom receiptsFrom;
		private ReceiptsTo receiptsTo;
		/// <summary>
		/// The sum follows field order: signedContentIdentifier, receiptsFrom, receiptsTo. Every
		/// field is required, so a null one fails here.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int content_size_var = 0;
			
			if (signedContentIdentifier == null)
				throw new java.lang.RuntimeException("Campo signedContentIdentifier nao pode ser nulo");
			signedContentIdentifier._recalculateSize(encoder);
			content_size_var += signedContentIdentifier.get_Size();
			
			if (receiptsFrom == null)
				throw new java.lang.RuntimeException("Campo receiptsFrom nao pode ser nulo");
			receiptsFrom._recalculateSize(encoder);
			content_size_var += receiptsFrom.get_Size();
			
			if (receiptsTo == null)
				throw new java.lang.RuntimeException("Campo receiptsTo nao pode ser nulo");
			receiptsTo._recalculateSize(encoder);
			content_size_var += receiptsTo.get_Size();
			
			set_ContentSize(content_size_var);
		}

		/// <summary>
		/// The write order must match the size sum in recalculateContentSize, or the cached length
		/// will not match the bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (signedContentIdentifier == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo signedContentIdentifier nao pode ser nulo");
			signedContentIdentifier._encode(encoder);
			
			if (receiptsFrom == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo receiptsFrom nao pode ser nulo");
			receiptsFrom._encode(encoder);
			
			if (receiptsTo == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo receiptsTo nao pode ser nulo");
			receiptsTo._encode(encoder);
		}

		/// <summary>
		/// All three fields are read in sequence with no optional elements; length is not used.
		/// Existing field objects are reused and overwritten.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{			if (signedContentIdentifier == null)
				signedContentIdentifier = new ContentIdentifier();
			signedContentIdentifier._decode(decoder);
			
			if (receiptsFrom == null)
				receiptsFrom = new ReceiptsFrom();
			// ReceiptsFrom is a choice, so the tag being decoded determines which alternative gets
			// filled in.
			receiptsFrom._decode(decoder);
			
			if (receiptsTo == null)
				receiptsTo = new ReceiptsTo();
			receiptsTo._decode(decoder);
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Same layout as Receipt.toString: two spaces for set fields, three spaces and null
			// for missing ones.
			sb.append(tab + "[seq ReceiptRequest : \n");
			
			if (signedContentIdentifier != null)
			{
				sb.append(tab + "  signedContentIdentifier :");
				signedContentIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   signedContentIdentifier : null\n");
			if (receiptsFrom != null)
			{
				sb.append(tab + "  receiptsFrom :");
				receiptsFrom.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   receiptsFrom : null\n");
			if (receiptsTo != null)
			{
				sb.append(tab + "  receiptsTo :");
				receiptsTo.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   receiptsTo : null\n");
			
		}

		/**
		* Set the signedContentIdentifier field value.
		*
		* @param signedContentIdentifier the signedContentIdentifier to be set.
		* @return this <tt>ReceiptRequest</tt> with signedContentIdentifier already set.
		*/
		public virtual ReceiptRequest setSignedContentIdentifier(ContentIdentifier signedContentIdentifier)
		{
			if (signedContentIdentifier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			this.signedContentIdentifier = signedContentIdentifier;
			return this;
		}
		
		/**
		* Set the signedContentIdentifier field value.
		*
		* @param bytes the value to be set.
		* @return this <tt>ReceiptRequest</tt> with signedContentIdentifier already set.
		*/
		public virtual ReceiptRequest setSignedContentIdentifier(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			this.signedContentIdentifier = new ContentIdentifier(bytes);
			return this;
		}

		/**
		* Set the signedContentIdentifier field value.
		*
		* @param object the value to be set.
		* @return this <tt>ReceiptRequest</tt> with signedContentIdentifier already set.
		* @throws EncodingException if the object is not encodeable.
		 */
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual ReceiptRequest setSignedContentIdentifier(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			this.signedContentIdentifier = new ContentIdentifier(@object);
			return this;
		}

		/**
		* Set the signedContentIdentifier field value.
		*
		* @param byteSource the value to be set.
		* @return this <tt>ReceiptRequest</tt> with signedContentIdentifier already set.
		*/
		public virtual ReceiptRequest setSignedContentIdentifier(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			this.signedContentIdentifier = new ContentIdentifier(byteSource);
			return this;
		}

		/**
		* Retrieves the signedContentIdentifier field value.
		*
		* @return the signedContentIdentifier value.
		*/
		public virtual ContentIdentifier getSignedContentIdentifier()
		{
			return signedContentIdentifier;
		}


		/**
		* Set the receiptsFrom field value.
		*
		* @param receiptsFrom the receiptsFrom to be set.
		* @return this <tt>ReceiptRequest</tt> with receiptsFrom already set.
		*/
		public virtual ReceiptRequest setReceiptsFrom(ReceiptsFrom receiptsFrom)
		{
			if (receiptsFrom == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em receiptsFrom");
			// Stored by reference; later changes the caller makes to the choice object show up in
			// this request.
			this.receiptsFrom = receiptsFrom;
			return this;
		}

		/**
		* Retrieves the receiptsFrom field value.
		*
		* @return the receiptsFrom value.
		*/
		public virtual ReceiptsFrom getReceiptsFrom()
		{
			return receiptsFrom;
		}


		/**
		* Set the receiptsTo field value.
		*
		* @param receiptsTo the receiptsTo to be set.
		* @return this <tt>ReceiptRequest</tt> with receiptsTo already set.
		*/
		public virtual ReceiptRequest setReceiptsTo(ReceiptsTo receiptsTo)
		{
			if (receiptsTo == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em receiptsTo");
			// Stored by reference. An empty ReceiptsTo passes this check, since only null is
			// rejected.
			this.receiptsTo = receiptsTo;
			return this;
		}

		/**
		* Retrieves the receiptsTo field value.
		*
		* @return the receiptsTo value.
		*/
		public virtual ReceiptsTo getReceiptsTo()
		{
			return receiptsTo;
		}


		/**
		* Invokes the appropriate {@link ExtendedSecurityServicesVisitor} <tt>visit()</tt> method for ASN.1 semantics objects.
		* This method inserts an element in <tt>visitor</tt> with `this' as parameter.
		*
		* @param visitor the visitor that will process this ASN.1 object.
		* @throws VisitorException if an internal error occurs in <tt>visitor</tt>.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			// Dispatches to the ReceiptRequest overload of visit.
			visitor.visit(this);
		}

		public ReceiptRequest()
		{
		}
	}
}
