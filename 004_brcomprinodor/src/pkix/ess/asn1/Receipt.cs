namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* This class is part of RFC 2634 and understands a ASN.1 sequence type.
	*/
	public partial class Receipt:br.com.prinodor.asn1.ASN1Sequence
	{
		private ESSVersion version;
		private br.com.prinodor.pkix.cms.asn1.ContentType contentType;
		private ContentIdentifier signedContentIdentifier;
		private br.com.prinodor.asn1.ASN1OctetString originatorSignatureValue;
		/// <summary>
		/// The fields are summed in declaration order: version, contentType,
		/// signedContentIdentifier, originatorSignatureValue. Each child recalculates its own size
		/// first, so get_Size includes its tag and length bytes. A null field fails here, before
		/// any byte is written.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Starts from zero, so sizes from an earlier call never carry over.
			int content_size_var = 0;
			
			if (version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			version._recalculateSize(encoder);
			content_size_var += version.get_Size();
			
			if (contentType == null)
				throw new java.lang.RuntimeException("Campo contentType nao pode ser nulo");
			contentType._recalculateSize(encoder);
			content_size_var += contentType.get_Size();
			
			if (signedContentIdentifier == null)
				throw new java.lang.RuntimeException("Campo signedContentIdentifier nao pode ser nulo");
			signedContentIdentifier._recalculateSize(encoder);
			content_size_var += signedContentIdentifier.get_Size();
			
			if (originatorSignatureValue == null)
				throw new java.lang.RuntimeException("Campo originatorSignatureValue nao pode ser nulo");
			originatorSignatureValue._recalculateSize(encoder);
			content_size_var += originatorSignatureValue.get_Size();
			
			// encodeContent depends on this cached total matching exactly the bytes it is about to
			// write.
			set_ContentSize(content_size_var);
		}

		/// <summary>
		/// Fields are written in the same order their sizes were summed; changing the order in one
		/// method and not the other makes the encoded length wrong.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// The null checks here repeat those in recalculateContentSize, so encoding still fails
			// cleanly even when sizes were never recalculated.
			if (version == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo version nao pode ser nulo");
			version._encode(encoder);
			
			if (contentType == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo contentType nao pode ser nulo");
			contentType._encode(encoder);
			
			if (signedContentIdentifier == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo signedContentIdentifier nao pode ser nulo");
			signedContentIdentifier._encode(encoder);
			
			if (originatorSignatureValue == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo originatorSignatureValue nao pode ser nulo");
			originatorSignatureValue._encode(encoder);
		}

		/// <summary>
		/// Fields are read in a fixed order with no optional elements, so the input must hold all
		/// four. The length argument is not used, and any extra bytes are left for the caller.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{			if (version == null)
				version = new ESSVersion();
			// An existing field object is reused and overwritten in place, so an instance handed
			// out earlier by a getter sees the decoded value.
			version._decode(decoder);
			
			if (contentType == null)
				contentType = new br.com.prinodor.pkix.cms.asn1.ContentType();
			contentType._decode(decoder);
			
			if (signedContentIdentifier == null)
				signedContentIdentifier = new ContentIdentifier();
			signedContentIdentifier._decode(decoder);
			
			if (originatorSignatureValue == null)
				originatorSignatureValue = new br.com.prinodor.asn1.ASN1OctetString();
			originatorSignatureValue._decode(decoder);
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Present fields get a two-space indent after tab; null fields print with three spaces
			// and the word null, so a missing field stands out in the dump.
			sb.append(tab + "[seq Receipt : \n");
			
			if (version != null)
			{
				sb.append(tab + "  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   version : null\n");
			if (contentType != null)
			{
				sb.append(tab + "  contentType :");
				contentType.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   contentType : null\n");
			if (signedContentIdentifier != null)
			{
				sb.append(tab + "  signedContentIdentifier :");
				signedContentIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   signedContentIdentifier : null\n");
			if (originatorSignatureValue != null)
			{
				sb.append(tab + "  originatorSignatureValue :");
				originatorSignatureValue.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   originatorSignatureValue : null\n");
			
		}

		/*
		* Set the version field value.
		*
		* @param version the value to be set.
		* @return this <tt>Receipt</tt> with version already set.
		*/
		public virtual Receipt setVersion(br.com.prinodor.asn1.ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			// Only the numeric value is copied into a new ESSVersion, so later changes to the
			// argument do not reach this field.
			this.version = new ESSVersion(version.getValue());
			return this;
		}

		/*
		* Set the version field value.
		*
		* @param version the value to be set.
		* @return this <tt>Receipt</tt> with version already set.
		*/
		public virtual Receipt setVersion(br.com.prinodor.math.BigInteger version)
		{
			// The cast to object compares references, so any overloaded equality on BigInteger is
			// never invoked.
			if ((object) version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new ESSVersion(version);
			return this;
		}

		/*
		* Set the version field value.
		*
		* @param version the value to be set.
		* @return this <tt>Receipt</tt> with version already set.
		*/
		public virtual Receipt setVersion(long version)
		{
			// A primitive long cannot be null, so this overload needs no check.
			this.version = new ESSVersion(version);
			return this;
		}

		/*
		* Retrieve the version field value. 
		*
		* @return the version field value.
		*/
		public virtual ESSVersion getVersion()
		{
			return version;
		}


		/**
		* Set the contentType field value.
		*
		* @param contentType the contentType to be set.
		* @return this <tt>Receipt</tt> with contentType already set.
		*/
		public virtual Receipt setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier contentType)
		{
			if (contentType == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			// Copies the identifier through getID into a new ContentType rather than keeping the
			// argument.
			this.contentType = new br.com.prinodor.pkix.cms.asn1.ContentType(contentType.getID());
			return this;
		}
		
		/**
		* Set the contentType field value.
		*
		* @param oid the value to be set.
		* @return this <tt>Receipt</tt> with contentType already set.
		*/
		public virtual Receipt setContentType(int[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			this.contentType = new br.com.prinodor.pkix.cms.asn1.ContentType(oid);
			return this;
		}

		/**
		* Set the contentType field value.
		*
		* @param prefix the object identifier prefix.
		* @param oid the value to be set.
		* @return this <tt>Receipt</tt> with contentType already set.
		*/
		public virtual Receipt setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid)
		{
			// Both the prefix and the oid must be non-null; the result is built from the prefix
			// followed by the oid arcs.
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			this.contentType = new br.com.prinodor.pkix.cms.asn1.ContentType(prefix, oid);
			return this;
		}
		
		/**
		* Set the contentType field value.
		*
		* @param oid the ContentType (object-identifier in dotted notation).
		* @return this <tt>Receipt</tt> with contentType already set.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual Receipt setContentType(System.String oid)
		{
			// ReferenceEquals tests for a null reference only; an empty or malformed dotted string
			// is left to the ContentType constructor, which may throw NumberFormatException.
			if (System.Object.ReferenceEquals(oid, null))
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			this.contentType = new br.com.prinodor.pkix.cms.asn1.ContentType(oid);
			return this;
		}

		/**
		* Set the contentType field value.
		*
		* @param prefix the ContentType prefix.
		* @param oid the ContentType (object-identifier in dotted notation).
		* @return this <tt>Receipt</tt> with contentType already set.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual Receipt setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || System.Object.ReferenceEquals(oid, null))
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			this.contentType = new br.com.prinodor.pkix.cms.asn1.ContentType(prefix, oid);
			return this;
		}
		
		/**
		* Retrieves the contentType field value.
		*
		* @return the contentType value.
		*/
		public virtual br.com.prinodor.pkix.cms.asn1.ContentType getContentType()
		{
			return contentType;
		}


		/**
		* Set the signedContentIdentifier field value.
		*
		* @param signedContentIdentifier the signedContentIdentifier to be set.
		* @return this <tt>Receipt</tt> with signedContentIdentifier already set.
		*/
		public virtual Receipt setSignedContentIdentifier(ContentIdentifier signedContentIdentifier)
		{
			if (signedContentIdentifier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			// Keeps the given instance rather than a copy, so changes the caller makes later will
			// show up in this receipt.
			this.signedContentIdentifier = signedContentIdentifier;
			return this;
		}
		
		/**
		* Set the signedContentIdentifier field value.
		*
		* @param bytes the value to be set.
		* @return this <tt>Receipt</tt> with signedContentIdentifier already set.
		*/
		public virtual Receipt setSignedContentIdentifier(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			// Wraps the bytes in a new ContentIdentifier; whether the array is copied depends on
			// that constructor.
			this.signedContentIdentifier = new ContentIdentifier(bytes);
			return this;
		}

		/**
		* Set the signedContentIdentifier field value.
		*
		* @param object the value to be set.
		* @return this <tt>Receipt</tt> with signedContentIdentifier already set.
		* @throws EncodingException if the object is not encodeable.
		 */
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual Receipt setSignedContentIdentifier(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier");
			// The object is converted to octets when it is wrapped, so its encoding errors surface
			// here as EncodingException.
			this.signedContentIdentifier = new ContentIdentifier(@object);
			return this;
		}

		/**
		* Set the signedContentIdentifier field value.
		*
		* @param byteSource the value to be set.
		* @return this <tt>Receipt</tt> with signedContentIdentifier already set.
		*/
		public virtual Receipt setSignedContentIdentifier(br.com.prinodor.asn1.ByteSource byteSource)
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
		* Set the originatorSignatureValue field value.
		*
		* @param originatorSignatureValue the originatorSignatureValue value to be set.
		* @return this <tt>Receipt</tt> with originatorSignatureValue already set.
		*/
		public virtual Receipt setOriginatorSignatureValue(br.com.prinodor.asn1.ASN1OctetString originatorSignatureValue)
		{
			if (originatorSignatureValue == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue");
			// Stored by reference, like setSignedContentIdentifier(ContentIdentifier).
			this.originatorSignatureValue = originatorSignatureValue;
			return this;
		}
		
		/**
		* Set the originatorSignatureValue field value.
		*
		* @param bytes the value to be set.
		* @return this <tt>Receipt</tt> with originatorSignatureValue already set.
		*/
		public virtual Receipt setOriginatorSignatureValue(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue");
			this.originatorSignatureValue = new br.com.prinodor.asn1.ASN1OctetString(bytes);
			return this;
		}

		/**
		* Set the originatorSignatureValue field value.
		*
		* @param object the value to be set.
		* @return this <tt>Receipt</tt> with originatorSignatureValue already set.
		* @throws EncodingException if the object is not encodeable.
		 */
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual Receipt setOriginatorSignatureValue(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue");
			this.originatorSignatureValue = new br.com.prinodor.asn1.ASN1OctetString(@object);
			return this;
		}
		
		/**
		* Set the originatorSignatureValue field value.
		*
		* @param byteSource the value to be set.
		* @return this <tt>Receipt</tt> with originatorSignatureValue already set.
		*/
		public virtual Receipt setOriginatorSignatureValue(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue");
			this.originatorSignatureValue = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}

		/*
		* Retrieve the originatorSignatureValue field value.
		*
		* @return the originatorSignatureValue value.
		*/
		public virtual br.com.prinodor.asn1.ASN1OctetString getOriginatorSignatureValue()
		{
			return originatorSignatureValue;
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
			// Dispatches to the Receipt overload of visit; the visitor decides whether to descend
			// into the fields.
			visitor.visit(this);
		}

		/// <summary>
		/// All fields start null, so every required field must be set before sizing or encoding, or
		/// those methods throw.
		/// </summary>
		public Receipt()
		{
		}
	}
}
