namespace br.com.prinodor.asn1;

using br.com.prinodor.j128;

/// <summary>
/// Base for all ASN.1 V.2 objects
/// </summary>
public abstract partial class ASN1Object : System.ICloneable
{
	public ASN1Object()
	{
		License.checkJ128ASN1License();
		constructed = false;
		tags = new java.util.Vector();
		lengths = null;
		size = 0;
		contentSize = 0;
	}
	
	public ASN1Object(Tag tag, bool constructed):this()
	{
		License.checkJ128ASN1License();
		tags.addElement(tag);
		this.constructed = constructed;
	}
	
	
	/// <summary> Insert a tag at the begining of the
	/// tag list
	/// </summary>
	public virtual void  insertExplicitTag(Tag t)
	{
		// An object with no tags that gets one wraps its content, so it becomes constructed.
		if (tags.size() == 0)
			constructed = true;
		tags.insertElementAt(t, 0);
	}
	
	
	/// <summary> Overwrite the first tag of the
	/// tag list
	/// </summary>
	public virtual void  setImplicitTag(Tag t)
	{
		// Needs at least one tag already in the list.
		tags.setElementAt(t, 0);
	}
	
	
	/// <summary> Return the first tag of the tag list</summary>
	public virtual Tag getTag()
	{
		if (tags.size() == 0)
			return null;
		else
		{
			return (Tag) tags.firstElement();
		}
	}
	
	
	public virtual void set_ContentSize(int contentSize)
	{
		this.contentSize = contentSize;
	}
	
	
	public virtual int get_ContentSize()
	{
		return contentSize;
	}
	
	
	public virtual int get_Size()
	{
		return size;
	}
	
	
	
	/// <summary> Recalculate tag and content size</summary>
	/// <param name="encoder">The encoder to be used
	/// </param>
	public virtual void  _recalculateSize(Encoder encoder)
	{
		recalculateSize(encoder, false, null);
	}
	

	/// <summary>
	/// Sizes are worked from the innermost tag outward, so each tag's length is the full size of
	/// everything it wraps. With one tag over 3 content bytes, lengths[0] is 3 and size becomes
	/// that tag's header plus 3.
	/// </summary>
	public virtual void  recalculateSize(Encoder encoder, bool @explicit, Tag extraTag)
	{
		recalculateContentSize(encoder);
		
		// content
		size = contentSize;
		
		// tags from the end to start 
		lengths = new int[tags.size()];
		int i;
		// An implicit extra tag takes the place of the first tag, so tag 0 gets no header of its
		// own and its length slot is left unset.
		if (extraTag != null && !@explicit)
			i = 1;
		else
			i = 0;
		for (int j = tags.size() - 1; j >= i; j--)
		{
			var t = (Tag) tags.elementAt(j);
			lengths[j] = size;
			size = encoder.getElementSize(t, size);
		}
		// The extra tag is always the outermost element, so it wraps the size left after the whole
		// tag list.
		if (extraTag != null)
		{
			extraTagLength = size;
			size = encoder.getElementSize(extraTag, size);
		}
	}
	
	/// <summary> Encode the tags</summary>
	/// <param name="encoder">The encoder to use
	/// 
	/// </param>
	private void  encodeTags(Encoder encoder, bool @explicit, Tag extraTag)
	{
		int tagumber = tags.size();
		
		int i;
		if (extraTag != null)
		{
			if (!@explicit)
				i = 1;
			else
				i = 0;
			
			// The extra tag is marked constructed when it wraps another header (explicit or more
			// tags) or when the object itself is constructed.
			encoder.encodeElementHeader(extraTag, constructed || @explicit || tagumber > 1, extraTagLength);
		}
		else
			i = 0;
		
		for (int j = i; j < tagumber; j++)
		{
			var t = (Tag) tags.elementAt(j);
			
			// Every tag except the last wraps another header, so it is constructed; the last one
			// is constructed only if the content is.
			encoder.encodeElementHeader(t, j < tagumber - 1 || constructed, lengths[j]);
		}
	}
	
	
	/// <summary> Encode using default(DER) encoder</summary>
	public virtual void  _encode(Encoder encoder)
	{
		encode(encoder, false, null);
	}
	

	public virtual void  encode(Encoder encoder, bool @explicit, Tag extraTag)
	{
		encodeTags(encoder, @explicit, extraTag);
		encodeContent(encoder);
		// Writes one end-of-content marker for each indefinite-length header counted by the last
		// decode, so a decoded object re-encodes with the same closing markers.
		for (int i = 0; i < endOfContentCounter; i++)
			encoder.encodeElementHeader(ASN1Constants.END_OF_CONTENT_TAG, false, 0);
	}
	
	
	/// <summary> Encode DER to a target</summary>
	/// <param name="target">Target for encoded bytes</param>
	public virtual void  encode(EncodingTarget target)
	{
		// Sizes must be worked out before encoding, because headers carry the lengths stored by
		// recalculateSize.
		var encoder = new Encoder(target);
		_recalculateSize(encoder);
		_encode(encoder);
	}
	
	
	/// <summary> Encode only the content</summary>
	/// <param name="target">Target for encoded bytes</param>
	public virtual void  encodeContent(EncodingTarget target)
	{
		var encoder = new Encoder(target);
		_recalculateSize(encoder);
		encodeContent(encoder);
	}
	
	/// <summary> Decode tags
	/// 
	/// </summary>
	/// <param name="decoder">The decoder to use
	/// 
	/// </param>
	private int decodeTags(Decoder decoder, Tag extraTag, bool @explicit)
	{
		int tagumber = tags.size();
		// Reset on every decode so markers from an earlier decode are not read again.
		endOfContentCounter = 0;
		
		// With no tags at all, content starts right away, so its length is peeked and no header is
		// consumed.
		if (tagumber == 0 && extraTag == null)
			return decoder.peekNextElementSize();
		else
		{
			int startIndex = 0;
			
			if (extraTag != null)
			{
				int pos = decoder.getPosition();
				if (cat.isDebugEnabled())
					cat.debug("pos=" + pos);
				decoder.decodeElementHeader();
				var tag = decoder.getLastTag();
				
				if (!tag.Equals(extraTag))
					throw new DecodingException("Tag " + tag + " found instead of " + extraTag + " on " + global::com.ms.vjsharp.lang.ObjectImpl.getClass(this), pos);
				
				if (!decoder.isLastElementConstructed())
					if (tagumber > 1 || @explicit)
						throw new DecodingException("Tag " + tag +
						                            " should be contructed obj:" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(this) + " cons=" + (constructed ? "true" : "false"), pos);
				// An implicit extra tag stands in for the first tag, so the tag loop starts at
				// index 1.
				if (!@explicit)
				{
					startIndex = 1;
					if (decoder.getLastElementContentLength() == - 1)
						endOfContentCounter++;
				}
				else
				{
					// An explicit extra tag counts a marker only when no inner tag follows, since
					// any inner tag is counted in the loop.
					if (tagumber == 0 && decoder.getLastElementContentLength() == - 1)
						endOfContentCounter++;
				}
			}
			
			for (; startIndex < tagumber; startIndex++)
			{
				var t = (Tag) tags.elementAt(startIndex);
				int pos = decoder.getPosition();
				decoder.decodeElementHeader();
				if (decoder.getLastElementContentLength() == - 1)
					endOfContentCounter++;
				var tag = decoder.getLastTag();
				
				if (!tag.Equals(t))
					throw new DecodingException("Tag " + tag + " found instead of " + t + " on " + global::com.ms.vjsharp.lang.ObjectImpl.getClass(this), pos);
				
				if (!decoder.isLastElementConstructed())
					if (startIndex < tagumber - 1 || constructed)
						throw new DecodingException("Tag " + tag +
						                            " should be contructed obj:" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(this) + " cons=" + (constructed ? "true" : "false"), pos);
			}
			
			// The length that matters is the one from the innermost header decoded; -1 means
			// indefinite and is allowed only on a constructed element.
			int contentLength = decoder.getLastElementContentLength();
			
			if (contentLength == - 1 && !decoder.isLastElementConstructed())
				throw new DecodingException("Only contructed tag can use indefinite length", 0);
			
			return contentLength;
		}
	}
	
	
	/// <summary> Decode with default(DER) decoder</summary>
	/// <param name="decoder">The decoder to use
	/// 
	/// </param>
	public virtual void  _decode(Decoder decoder)
	{
		decode(decoder, false, null);
	}
	
	/// <summary> Decode from a ByteSourceStream using a type
	/// DER Decoder
	/// 
	/// </summary>
	/// <param name="stream">The stream to be decoded
	/// </param>
	public virtual void  decode(ByteSourceStream stream)
	{
		_decode(new Decoder(stream));
	}
	

	public virtual void  decode(Decoder decoder, bool @explicit, Tag extraTag)
	{
		int thisContentLength = decodeTags(decoder, extraTag, @explicit);
		
		// takes care of ElementContentLength == - 1
		decodeContent(decoder, thisContentLength);
		// Consumes the end-of-content markers left after an indefinite-length content, one for
		// each counted header.
		for (int i = 0; i < endOfContentCounter; i++)
			decoder.decodeElementHeader();
	}
	
	
	/// <summary> Return if the tag list starts with the given tag</summary>
	public virtual bool hasTag(Tag tag)
	{
		return tags.size() > 0 && ((Tag) tags.firstElement()).Equals(tag);
	}
	
	
	/// <summary> Return the first tag of the tag list</summary>
	public virtual Tag getMinimumTag()
	{
		if (tags.size() > 0)
			return (Tag) tags.firstElement();
		else
			return null;
	}

	
	
	/// <summary> Insert a tag map element for the current
	/// object into the tag map
	/// 
	/// </summary>
	/// <param name="tagMap">The tag map to which the
	/// element should be added
	/// </param>
	public virtual void  _fillTagMap(TagMap tagMap)
	{
		fillTagMap(tagMap, false, null, 0);
	}
	

	public virtual void  _fillTagMap(TagMap tagMap, int index)
	{
		fillTagMap(tagMap, false, null, index);
	}
	
	public virtual void  fillTagMap(TagMap tagMap, bool @explicit, Tag extraTag)
	{
		fillTagMap(tagMap, @explicit, extraTag, 0);
	}
	

	public virtual void  fillTagMap(TagMap tagMap, bool @explicit, Tag extraTag, int index)
	{
		// An extra tag goes into the map with its explicit flag; with no extra tag, the object is
		// added only if it has a tag of its own.
		if (extraTag != null)
			tagMap.addTag(new TagMapElement(this, @explicit, extraTag), index);
		else if (tags.size() > 0)
			tagMap.addTag(new TagMapElement(this, false, (Tag) null), index);
	}
	
	/// <summary> Return a copy of the tags</summary>
	private java.util.Vector copyTags()
	{
		var newTags = new java.util.Vector();
		int tagumber = tags.size();
		for (int i = 0; i < tagumber; i++)
			newTags.addElement(tags.elementAt(i));
		return newTags;
	}
	

	/// <summary> Encode to a ByteSource using DER</summary>
	/// <returns> The ByteSource</returns>
	public virtual ByteSource getByteSource()
	{
		var target = new ListEncodingTarget();
		encode(target);
		return new ListByteSource(target.getList());
	}
	
	
	/// <summary> Encode to a byte array using DER</summary>
	/// <returns> The ByteArray
	/// 
	/// </returns>
	public virtual sbyte[] getBytes()
	{
		// Encoding goes first to a list so the total size is known before the exact-size array is
		// made.
		var target = new ListEncodingTarget();
		var encoder = new Encoder(target);
		_recalculateSize(encoder);
		_encode(encoder);
		target.close();
		var list = target.getList();
		int size = target.getSize();
		
		var b = new sbyte[size];
		var bTarget = new ByteArrayEncodingTarget(b);
		bTarget.addByteSource(new ListByteSource(list, false));
		bTarget.close();
		
		return b;
	}
	

	/// <summary> Encode the content to a byte array</summary>
	/// <returns> The ByteArray
	/// 
	/// </returns>
	public virtual sbyte[] getContentBytes()
	{
		var target = new ListEncodingTarget();
		var encoder = new Encoder(target);
		_recalculateSize(encoder);
		encodeContent(encoder);
		target.close();
		var list = target.getList();
		int size = target.getSize();
		
		var b = new sbyte[size];
		var bTarget = new ByteArrayEncodingTarget(b);
		bTarget.addByteSource(new ListByteSource(list, false));
		bTarget.close();
		
		return b;
	}
	
	
	/// <summary> Encode only the content to a ByteSource using DER</summary>
	/// <returns> The ByteSource
	/// 
	/// </returns>
	public virtual ByteSource encodeContent()
	{
		var target = new ListEncodingTarget();
		var encoder = new Encoder(target);
		_recalculateSize(encoder);
		encodeContent(encoder);
		target.close();
		var list = target.getList();
		return new ListByteSource(list, false);
	}
	

	/// <summary> Encode to a byte array using DER
	/// 
	/// 
	/// </summary>
	public virtual void  getBytes(sbyte[] b, int start, int len)
	{
		var target = new ByteArrayEncodingTarget(b, start, len);
		var encoder = new Encoder(target);
		_recalculateSize(encoder);
		_encode(encoder);
		target.close();
	}
	
	
	public virtual System.String oldToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}

	/// <summary> Decode the content from a byte array</summary>
	public virtual void  decode(sbyte[] b)
	{
		decode(b, 0, b.Length);
	}
	
	
	/// <summary> Decode the content from a byte array</summary>
	public virtual void  decodeContent(sbyte[] b)
	{
		// Only the content is decoded, with no header; the whole array is taken as the content
		// length.
		var stream = new ByteArrayByteSource(b, 0, b.Length).getReadStream();
		var decoder = new Decoder(stream);
		decodeContent(decoder, b.Length);
	}
	
	
	/// <summary> Decode from a byte array
	/// 
	/// </summary>
	public virtual void  decode(sbyte[] b, int start, int len)
	{
		var stream = new ByteArrayByteSource(b, start, len).getReadStream();
		var decoder = new Decoder(stream);
		_decode(decoder);
	}
	

	/// <summary> Compare using a ByteSourceComparator</summary>
	public override bool Equals(System.Object obj)
	{
		
		// Two objects are equal when their DER encodings match byte for byte, whatever their
		// class.
		if (!(obj is ASN1Object))
			return false;
		
		var target1 = new ListEncodingTarget();
		var target2 = new ListEncodingTarget();
		
		try
		{
			encode((EncodingTarget) target1);
			((ASN1Object) obj).encode((EncodingTarget) target2);
		}
		catch (EncodingException e)
		{
			cat.error("Error encoding objects", (java.lang.Throwable) e);
			throw new java.lang.RuntimeException("Error encoding objects :" + e);
		}
		
		var bs1 = new ListByteSource(target1.getList());
		var bs2 = new ListByteSource(target2.getList());
		
		bool b;
		
		if (ByteSourceComparator.getInstance().compare(bs1, bs2) != 0)
			b = false;
		else
		{
			b = true;
		}
		return b;
	}
	
	public virtual bool isConstructed()
	{
		return constructed;
	}
	
	
	public virtual void  setConstructed(bool constructed)
	{
		this.constructed = constructed;
	}
}
