/*
 * Defines ASN.1 structures for OCSP requests and responses, each built on a base sequence,
 * sequence-of or choice type from the asn1 package. Every sequence type does the same three passes
 * in the same field order. recalculateContentSize adds up the children's sizes and stores the
 * total with set_ContentSize. encodeContent writes the same children. decodeContent reads them
 * back and uses peekTag to decide whether an optional tagged field is present. Setters return the
 * object so calls can be chained, and each accept hands the object to an OCSPVisitor.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	public partial class Request:ASN1Sequence
	{
		/// <summary>
		/// Context-specific tag [0]. It is passed to the extensions' size, encode and decode calls
		/// so all three use the same tag, and decodeContent compares the peeked tag against it to
		/// detect the optional field.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag SINGLE_REQUEST_EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Mandatory field: recalculateContentSize and encodeContent throw while it is null, and
		/// setReqCert rejects null.
		/// </summary>
		private CertID reqCert;
		/// <summary>
		/// Optional field: null means absent, so it is neither counted in the size nor written.
		/// </summary>
		private Extensions singleRequestExtensions;
		[JavaFlags(4)]
		public override   void  recalculateContentSize(Encoder encoder)
		{
			// The total is the sum of the children's encoded sizes. For example, a 60-byte reqCert
			// plus 25 bytes of tagged extensions gives 85; without extensions it gives 60.
			int contentSize = 0;
			if (reqCert == null)
				throw new java.lang.RuntimeException("Campo reqCert nao pode ser nulo");
			// The child's size is recalculated before get_Size is read, so the total reflects the
			// child's current contents.
			reqCert._recalculateSize(encoder);
			contentSize += reqCert.get_Size();
			if (singleRequestExtensions != null)
			{
				// The size is computed with the [0] tag so that it matches what encodeContent
				// writes with the same tag.
				singleRequestExtensions.recalculateSize(encoder, true, SINGLE_REQUEST_EXTENSIONS_TAG);
				contentSize += singleRequestExtensions.get_Size();
			}
			this.set_ContentSize(contentSize);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override   void  encodeContent(Encoder encoder)
		{
			// Same null check as the size pass, but it throws EncodingException instead of
			// RuntimeException.
			if (reqCert == null)
				throw new EncodingException("Campo reqCert nao pode ser nulo");
			reqCert._encode(encoder);
			if (singleRequestExtensions != null)
				singleRequestExtensions.encode(encoder, true, SINGLE_REQUEST_EXTENSIONS_TAG);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override   void  decodeContent(Decoder decoder, int length)
		{
			// End of this sequence's content. It is used only when length is non-negative;
			// otherwise the end is detected by the end-of-content tag.
			int limit = decoder.getPosition() + length;
			// Decodes into the existing CertID if there is one, and creates a new one only when
			// the field is null.
			if (reqCert == null)
				reqCert = new CertID();
			reqCert._decode(decoder);
			// Extensions are absent once the content is used up or the next tag is end-of-content.
			// For example, with length 60 starting at position 100 the limit is 160; if reqCert
			// ends at 160, the field is set to null.
			if ((length >= 0 && decoder.getPosition() >= limit) || decoder.peekTag().Equals((System.Object) (ASN1Constants.END_OF_CONTENT_TAG)))
				singleRequestExtensions = null;
			else if (decoder.peekTag().Equals((System.Object) (SINGLE_REQUEST_EXTENSIONS_TAG)))
			{
				// Only a [0] tag starts the extensions. Any other next tag leaves the field null
				// and is not read here.
				if (singleRequestExtensions == null)
					singleRequestExtensions = new Extensions();
				singleRequestExtensions.decode(decoder, true, SINGLE_REQUEST_EXTENSIONS_TAG);
			}
			else
				singleRequestExtensions = null;
		}
		/// <summary>
		/// Appends a header, then each field on its own line indented two spaces past tab; nested
		/// objects receive tab plus two spaces, and null fields print as null.
		/// </summary>
		public override   void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab).append("[seq Request : \n");
			if (reqCert != null)
			{
				sb.append(tab).append("  reqCert :");
				reqCert.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   reqCert : null\n");
			if (singleRequestExtensions != null)
			{
				sb.append(tab).append("  singleRequestExtensions :");
				singleRequestExtensions.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   singleRequestExtensions : null\n");
		}
		/// <summary>
		/// The field is mandatory, so null is rejected here rather than at encoding time.
		/// </summary>
		public virtual Request setReqCert(CertID reqCert)
		{
			if (reqCert == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em reqCert");
			this.reqCert = reqCert;
			return this;
		}
		public virtual CertID getReqCert()
		{
			return this.reqCert;
		}
		/// <summary>
		/// Accepts null, which has the same effect as removeSingleRequestExtensions.
		/// </summary>
		public virtual Request setSingleRequestExtensions(Extensions singleRequestExtensions)
		{
			this.singleRequestExtensions = singleRequestExtensions;
			return this;
		}
		public virtual Extensions getSingleRequestExtensions()
		{
			return this.singleRequestExtensions;
		}
		/// <summary>
		/// Becomes false after removeSingleRequestExtensions, after setting null, or after decoding
		/// a Request that has no [0] field.
		/// </summary>
		public virtual bool hasSingleRequestExtensions()
		{
			return ((singleRequestExtensions == null)?false:true);
		}
		public virtual Request removeSingleRequestExtensions()
		{
			this.singleRequestExtensions = null;
			return this;
		}
		/// <summary>
		/// Calls the visitor overload for Request, chosen by the static type of this.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
	public partial class RequestList:ASN1SequenceOf
	{
		/// <summary>
		/// Tag map shared by every RequestList instance; the static constructor fills it once.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static RequestList()
		{
			// A temporary Request registers its tags in the map under index 0; every instance then
			// passes this map to the base constructor.
			new Request()._fillTagMap(_map, 0);
		}

		public RequestList():base(_map)
		{
		}
		/// <summary>
		/// Typed wrapper over the base positional accessor; the result is cast to Request.
		/// </summary>
		public virtual new Request get(int pos)
		{
			return (Request)get_Object(pos);
		}
		/// <summary>
		/// Each mutator returns the list, so adds and inserts can be chained.
		/// </summary>
		public virtual new RequestList add(Request value)
		{
			add_Object((ASN1Object) value);
			return this;
		}
		public virtual new RequestList insert(int pos, Request value)
		{
			insert_Object(pos, (ASN1Object) value);
			return this;
		}
		public virtual new int indexOf(Request value)
		{
			return indexOf_Object((ASN1Object) value);
		}
		/// <summary>
		/// Removes by element; the overload below removes by position.
		/// </summary>
		public virtual new RequestList remove(Request value)
		{
			remove_Object((ASN1Object) value);
			return this;
		}
		public virtual new RequestList remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
	public partial class ResponderID:ASN1Choice
	{
		/// <summary>
		/// Choice alternatives: index 0 is Name and index 1 is KeyHash. These indexes match the
		/// set_Object calls and the which() checks below.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// One info entry per alternative, in the same index order as the tag map.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static ResponderID()
		{
			// The order of registration fixes which index each alternative's tags map to.
			new Name()._fillTagMap(_map, 0);
			new KeyHash()._fillTagMap(_map, 1);
		}

		public ResponderID():base(_map, _info)
		{
		}
		/// <summary>
		/// Selects alternative 0 and stores the given Name as the chosen value.
		/// </summary>
		public virtual ResponderID setByName(Name byName)
		{
			if (byName == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em byName");
			set_Object(0, (ASN1Object) byName);
			return this;
		}
		/// <summary>
		/// Casts the current value whatever alternative is held, so check isByName first.
		/// </summary>
		public virtual Name getByName()
		{
			return (Name) get_Object();
		}
		/// <summary>
		/// True when which() reports alternative 0.
		/// </summary>
		public virtual bool isByName()
		{
			return ((which() == 0)?true:false);
		}
		/// <summary>
		/// Every setByKey overload stores a KeyHash at index 1. The others build it from raw bytes,
		/// an ASN1Object or a ByteSource.
		/// </summary>
		public virtual ResponderID setByKey(KeyHash byKey)
		{
			if (byKey == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em byKey");
			set_Object(1, (ASN1Object) byKey);
			return this;
		}
		public virtual ResponderID setByKey(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em byKey");
			set_Object(1, (ASN1Object) new KeyHash(bytes));
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual new ResponderID setByKey(ASN1Object object_Renamed)
		{
			if (object_Renamed == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em byKey");
			set_Object(1, (ASN1Object) new KeyHash(object_Renamed));
			return this;
		}
		public virtual ResponderID setByKey(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em byKey");
			set_Object(1, (ASN1Object) new KeyHash(byteSource));
			return this;
		}
		/// <summary>
		/// Like getByName, this casts without checking, so pair it with isByKey.
		/// </summary>
		public virtual KeyHash getByKey()
		{
			return (KeyHash) get_Object();
		}
		public virtual bool isByKey()
		{
			return ((which() == 1)?true:false);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
	public partial class ResponseBytes:ASN1Sequence
	{
		/// <summary>
		/// Mandatory; the size and encode passes throw while it is null.
		/// </summary>
		private ASN1ObjectIdentifier responseType;
		/// <summary>
		/// Mandatory as well; it holds the response as an octet string.
		/// </summary>
		private ASN1OctetString response;
		[JavaFlags(4)]
		public override   void  recalculateContentSize(Encoder encoder)
		{
			// Both fields are required, so the size is always their sum. For example, an 11-byte
			// identifier plus a 500-byte octet string gives 511.
			int contentSize = 0;
			if (responseType == null)
				throw new java.lang.RuntimeException("Campo responseType nao pode ser nulo");
			responseType._recalculateSize(encoder);
			contentSize += responseType.get_Size();
			if (response == null)
				throw new java.lang.RuntimeException("Campo response nao pode ser nulo");
			response._recalculateSize(encoder);
			contentSize += response.get_Size();
			this.set_ContentSize(contentSize);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override   void  encodeContent(Encoder encoder)
		{
			if (responseType == null)
				throw new EncodingException("Campo responseType nao pode ser nulo");
			responseType._encode(encoder);
			if (response == null)
				throw new EncodingException("Campo response nao pode ser nulo");
			response._encode(encoder);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override   void  decodeContent(Decoder decoder, int length)
		{
			// There are no optional fields, so no limit is computed; both fields are read
			// unconditionally in order.
			if (responseType == null)
				responseType = new ASN1ObjectIdentifier();
			responseType._decode(decoder);
			if (response == null)
				response = new ASN1OctetString();
			response._decode(decoder);
		}
		public override   void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab).append("[seq ResponseBytes : \n");
			if (responseType != null)
			{
				sb.append(tab).append("  responseType :");
				responseType.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   responseType : null\n");
			if (response != null)
			{
				sb.append(tab).append("  response :");
				response.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   response : null\n");
		}
		public virtual ResponseBytes setResponseType(ASN1ObjectIdentifier responseType)
		{
			if (responseType == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responseType");
			// Builds a new identifier from the argument's ID rather than storing the argument
			// itself.
			this.responseType = new ASN1ObjectIdentifier(responseType.getID());
			return this;
		}
		public virtual ResponseBytes setResponseType(int[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responseType");
			responseType = new ASN1ObjectIdentifier(oid);
			return this;
		}
		/// <summary>
		/// These overloads build the identifier from a prefix identifier followed by further
		/// components.
		/// </summary>
		public virtual ResponseBytes setResponseType(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responseType");
			responseType = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual ResponseBytes setResponseType(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responseType");
			responseType = new ASN1ObjectIdentifier(oid);
			return this;
		}
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual ResponseBytes setResponseType(ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responseType");
			responseType = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		public virtual ASN1ObjectIdentifier getResponseType()
		{
			return this.responseType;
		}
		public virtual ResponseBytes setResponse(ASN1OctetString response)
		{
			if (response == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em response");
			// Stores the given instance itself, unlike setResponseType.
			this.response = response;
			return this;
		}
		public virtual ResponseBytes setResponse(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em response");
			response = new ASN1OctetString(bytes);
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual new ResponseBytes setResponse(ASN1Object object_Renamed)
		{
			if (object_Renamed == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em response");
			response = new ASN1OctetString(object_Renamed);
			return this;
		}
		public virtual ResponseBytes setResponse(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em response");
			response = new ASN1OctetString(byteSource);
			return this;
		}
		public virtual ASN1OctetString getResponse()
		{
			return this.response;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
	public partial class ResponseData:ASN1Sequence
	{
		/// <summary>
		/// Version value 0. A version equal to it is left out of the size and the encoding, so it
		/// is not written for the default.
		/// </summary>
		private static readonly Version VERSION_DEFAULT = new Version(0);
		/// <summary>
		/// Context-specific [0] tag for the optional leading version field.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag VERSION_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Context-specific [1] tag for the optional trailing extensions.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag RESPONSE_EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
	    /// <summary>
	    /// Never null after construction, because the constructor sets it. A decode without a [0]
	    /// field points it at the shared VERSION_DEFAULT.
	    /// </summary>
	    private Version version;
	    private Version _version;
	    /// <summary>
	    /// The following three fields are mandatory and are rejected when null by their setters and
	    /// by both the size and encode passes.
	    /// </summary>
	    private ResponderID responderID;
	    private ASN1GeneralizedTime producedAt;
	    private Responses responses;
	    private Extensions responseExtensions;
	    [JavaFlags(4)]
		public override   void  recalculateContentSize(Encoder encoder)
		{
			// Version 0 is normally skipped, so a new ResponseData counts nothing for it, while
			// setVersion(1) adds the tagged version's size. The second clause also counts it when
			// _version is set and equals the default.
			int contentSize = 0;
			if (version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			// This condition must match the one in encodeContent, otherwise the stored size would
			// disagree with the bytes written.
			if (!version.Equals((System.Object) (VERSION_DEFAULT)) || _version != null && _version.Equals((System.Object) (VERSION_DEFAULT)))
			{
				version.recalculateSize(encoder, true, VERSION_TAG);
				contentSize += version.get_Size();
			}
			if (responderID == null)
				throw new java.lang.RuntimeException("Campo responderID nao pode ser nulo");
			// Fields are counted in sequence order: responderID, producedAt, responses, then the
			// optional extensions.
			responderID._recalculateSize(encoder);
			contentSize += responderID.get_Size();
			if (producedAt == null)
				throw new java.lang.RuntimeException("Campo producedAt nao pode ser nulo");
			producedAt._recalculateSize(encoder);
			contentSize += producedAt.get_Size();
			if (responses == null)
				throw new java.lang.RuntimeException("Campo responses nao pode ser nulo");
			responses._recalculateSize(encoder);
			contentSize += responses.get_Size();
			if (responseExtensions != null)
			{
				responseExtensions.recalculateSize(encoder, true, RESPONSE_EXTENSIONS_TAG);
				contentSize += responseExtensions.get_Size();
			}
			this.set_ContentSize(contentSize);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override   void  encodeContent(Encoder encoder)
		{
			if (version == null)
				throw new EncodingException("Campo version nao pode ser nulo");
			// Same condition as in the size pass, so exactly the counted bytes are written.
			if (!version.Equals((System.Object) (VERSION_DEFAULT)) || _version != null && _version.Equals((System.Object) (VERSION_DEFAULT)))
				version.encode(encoder, true, VERSION_TAG);
			if (responderID == null)
				throw new EncodingException("Campo responderID nao pode ser nulo");
			responderID._encode(encoder);
			if (producedAt == null)
				throw new EncodingException("Campo producedAt nao pode ser nulo");
			producedAt._encode(encoder);
			if (responses == null)
				throw new EncodingException("Campo responses nao pode ser nulo");
			responses._encode(encoder);
			if (responseExtensions != null)
				responseExtensions.encode(encoder, true, RESPONSE_EXTENSIONS_TAG);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override   void  decodeContent(Decoder decoder, int length)
		{
			// The version is optional and comes first, so a [0] tag at the start means it is
			// present.
			int limit = decoder.getPosition() + length;
			if (decoder.peekTag().Equals((System.Object) (VERSION_TAG)))
			{
				// The reference comparison detects the shared default instance, and a fresh
				// Version replaces it so that decode never writes into VERSION_DEFAULT.
				if (version == null || (System.Object) version == (System.Object) VERSION_DEFAULT)
					version = new Version();
				version.decode(decoder, true, VERSION_TAG);
			}
			else
			    version = VERSION_DEFAULT;
			// The mandatory fields are decoded into the existing instances when set, and new ones
			// are created when they are null.
			if (responderID == null)
				responderID = new ResponderID();
			responderID._decode(decoder);
			if (producedAt == null)
				producedAt = new ASN1GeneralizedTime();
			producedAt._decode(decoder);
			if (responses == null)
				responses = new Responses();
			responses._decode(decoder);
			// Same check for trailing extensions as in Request, using the limit or the
			// end-of-content tag.
			if ((length >= 0 && decoder.getPosition() >= limit) || decoder.peekTag().Equals((System.Object) (ASN1Constants.END_OF_CONTENT_TAG)))
				responseExtensions = null;
			else if (decoder.peekTag().Equals((System.Object) (RESPONSE_EXTENSIONS_TAG)))
			{
				// Only a [1] tag starts the extensions; any other tag leaves the field null.
				if (responseExtensions == null)
					responseExtensions = new Extensions();
				responseExtensions.decode(decoder, true, RESPONSE_EXTENSIONS_TAG);
			}
			else
				responseExtensions = null;
		}
		public override   void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab).append("[seq ResponseData : \n");
			if (version != null)
			{
				sb.append(tab).append("  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   version : null\n");
			if (responderID != null)
			{
				sb.append(tab).append("  responderID :");
				responderID.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   responderID : null\n");
			if (producedAt != null)
			{
				sb.append(tab).append("  producedAt :");
				producedAt.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   producedAt : null\n");
			if (responses != null)
			{
				sb.append(tab).append("  responses :");
				responses.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   responses : null\n");
			if (responseExtensions != null)
			{
				sb.append(tab).append("  responseExtensions :");
				responseExtensions.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   responseExtensions : null\n");
		}
		/// <summary>
		/// Each setVersion overload builds a new Version from the given value instead of keeping
		/// the argument.
		/// </summary>
		public virtual ResponseData setVersion(ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new Version(version.getValue());
			return this;
		}
		public virtual ResponseData setVersion(BigInteger version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new Version(version);
			return this;
		}
		/// <summary>
		/// A long cannot be null, so no check is needed.
		/// </summary>
		public virtual ResponseData setVersion(long version)
		{
			this.version = new Version(version);
			return this;
		}
		public virtual Version getVersion()
		{
			return this.version;
		}
		public virtual ResponseData setResponderID(ResponderID responderID)
		{
			if (responderID == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responderID");
			this.responderID = responderID;
			return this;
		}
		public virtual ResponderID getResponderID()
		{
			return this.responderID;
		}
		public virtual ResponseData setProducedAt(ASN1GeneralizedTime producedAt)
		{
			if (producedAt == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em producedAt");
			this.producedAt = producedAt;
			return this;
		}
		public virtual ASN1GeneralizedTime getProducedAt()
		{
			return this.producedAt;
		}
		public virtual ResponseData setResponses(Responses responses)
		{
			if (responses == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em responses");
			this.responses = responses;
			return this;
		}
		public virtual Responses getResponses()
		{
			return this.responses;
		}
		/// <summary>
		/// Accepts null, which removes the extensions.
		/// </summary>
		public virtual ResponseData setResponseExtensions(Extensions responseExtensions)
		{
			this.responseExtensions = responseExtensions;
			return this;
		}
		public virtual Extensions getResponseExtensions()
		{
			return this.responseExtensions;
		}
		/// <summary>
		/// False after removal or after decoding a ResponseData that has no [1] field.
		/// </summary>
		public virtual bool hasResponseExtensions()
		{
			return ((responseExtensions == null)?false:true);
		}
		public virtual ResponseData removeResponseExtensions()
		{
			this.responseExtensions = null;
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
		/// <summary>
		/// Starts with a separate Version holding the default value. It is equal to
		/// VERSION_DEFAULT, so it is omitted when encoding, but it is not the shared instance.
		/// </summary>
		public ResponseData()
		{
			this.version = new Version(VERSION_DEFAULT.getValue());
		}
	}
	public partial class Responses:ASN1SequenceOf
	{
		/// <summary>
		/// Tag map shared by all Responses instances; the static constructor fills it once.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static Responses()
		{
			new Request()._fillTagMap(_map, 0);
		}

		/// <summary>
		/// Every instance passes the shared map to the base constructor.
		/// </summary>
		public Responses():base(_map)
		{
		}
		/// <summary>
		/// Typed accessor; the stored element is cast to SingleResponse.
		/// </summary>
		public virtual new SingleResponse get(int pos)
		{
			return (SingleResponse)get_Object(pos);
		}
		/// <summary>
		/// Mutators return the list so calls can be chained.
		/// </summary>
		public virtual new Responses add(SingleResponse value)
		{
			add_Object((ASN1Object) value);
			return this;
		}
		public virtual new Responses insert(int pos, SingleResponse value)
		{
			insert_Object(pos, (ASN1Object) value);
			return this;
		}
		public virtual new int indexOf(SingleResponse value)
		{
			return indexOf_Object((ASN1Object) value);
		}
		public virtual new Responses remove(SingleResponse value)
		{
			remove_Object((ASN1Object) value);
			return this;
		}
		/// <summary>
		/// Removes the element at the given position.
		/// </summary>
		public virtual new Responses remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
	public partial class RevokedInfo:ASN1Sequence
	{
		/// <summary>
		/// Context-specific [0] tag marking the optional reason after the revocation time.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag REVOCATION_REASON_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Mandatory; the size and encode passes throw while it is null.
		/// </summary>
		private ASN1GeneralizedTime revocationTime;
		/// <summary>
		/// Optional; null means no reason is encoded.
		/// </summary>
		private br.com.prinodor.pkix.x509.imp.asn1.CRLReason revocationReason;
		[JavaFlags(4)]
		public override   void  recalculateContentSize(Encoder encoder)
		{
			// The time is always counted, and the reason is counted with its [0] tag only when
			// set. For example, a 17-byte time plus a 5-byte tagged reason gives 22.
			int contentSize = 0;
			if (revocationTime == null)
				throw new java.lang.RuntimeException("Campo revocationTime nao pode ser nulo");
			revocationTime._recalculateSize(encoder);
			contentSize += revocationTime.get_Size();
			if (revocationReason != null)
			{
				revocationReason.recalculateSize(encoder, true, REVOCATION_REASON_TAG);
				contentSize += revocationReason.get_Size();
			}
			this.set_ContentSize(contentSize);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override   void  encodeContent(Encoder encoder)
		{
			if (revocationTime == null)
				throw new EncodingException("Campo revocationTime nao pode ser nulo");
			revocationTime._encode(encoder);
			if (revocationReason != null)
				revocationReason.encode(encoder, true, REVOCATION_REASON_TAG);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override   void  decodeContent(Decoder decoder, int length)
		{
			// Decodes the optional reason with the same rules as Request, using the limit or the
			// end-of-content tag.
			int limit = decoder.getPosition() + length;
			if (revocationTime == null)
				revocationTime = new ASN1GeneralizedTime();
			revocationTime._decode(decoder);
			if ((length >= 0 && decoder.getPosition() >= limit) || decoder.peekTag().Equals((System.Object) (ASN1Constants.END_OF_CONTENT_TAG)))
				revocationReason = null;
			else if (decoder.peekTag().Equals((System.Object) (REVOCATION_REASON_TAG)))
			{
				// A [0] tag decodes into the existing reason, or into a new one when the field is
				// null.
				if (revocationReason == null)
					revocationReason = new br.com.prinodor.pkix.x509.imp.asn1.CRLReason();
				revocationReason.decode(decoder, true, REVOCATION_REASON_TAG);
			}
			else
				revocationReason = null;
		}
		/// <summary>
		/// Same layout as the other toString methods: a header line, then each field or null,
		/// indented two spaces.
		/// </summary>
		public override   void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab).append("[seq RevokedInfo : \n");
			if (revocationTime != null)
			{
				sb.append(tab).append("  revocationTime :");
				revocationTime.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   revocationTime : null\n");
			if (revocationReason != null)
			{
				sb.append(tab).append("  revocationReason :");
				revocationReason.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab).append("   revocationReason : null\n");
		}
		public virtual RevokedInfo setRevocationTime(ASN1GeneralizedTime revocationTime)
		{
			if (revocationTime == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em revocationTime");
			this.revocationTime = revocationTime;
			return this;
		}
		public virtual ASN1GeneralizedTime getRevocationTime()
		{
			return this.revocationTime;
		}
		/// <summary>
		/// These overloads wrap the given value into a new CRLReason; use removeRevocationReason to
		/// clear the field.
		/// </summary>
		public virtual RevokedInfo setRevocationReason(ASN1Enumerated revocationReason)
		{
			this.revocationReason = new br.com.prinodor.pkix.x509.imp.asn1.CRLReason(revocationReason.getValue());
			return this;
		}
		public virtual RevokedInfo setRevocationReason(BigInteger revocationReason)
		{
			this.revocationReason = new br.com.prinodor.pkix.x509.imp.asn1.CRLReason(revocationReason);
			return this;
		}
		public virtual RevokedInfo setRevocationReason(long revocationReason)
		{
			this.revocationReason = new br.com.prinodor.pkix.x509.imp.asn1.CRLReason(revocationReason);
			return this;
		}
		public virtual br.com.prinodor.pkix.x509.imp.asn1.CRLReason getRevocationReason()
		{
			return this.revocationReason;
		}
		/// <summary>
		/// False after removal or after decoding without a [0] field.
		/// </summary>
		public virtual bool hasRevocationReason()
		{
			return ((revocationReason == null)?false:true);
		}
		public virtual RevokedInfo removeRevocationReason()
		{
			this.revocationReason = null;
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual   void  accept(OCSPVisitor visitor)
		{
			// Calls the visitor overload for RevokedInfo.
			visitor.visit(this);
		}
	}
}
