namespace br.com.prinodor.asn1;

using br.com.prinodor.j128;

/// <summary> Define a sequence of objects</summary>
public partial class ASN1SequenceOf:ASN1Object
{
	protected internal java.util.Vector objects;
	protected internal TagMap tagMap;
	/// <param name="tagMap">list of rules for decoding the objects
	/// </param>
	public ASN1SequenceOf(TagMap tagMap):base(ASN1Constants.SEQUENCE_TAG, true)
	{
		License.checkJ128ASN1License();
		this.tagMap = tagMap;
		objects = new java.util.Vector();
	}
	
	
	/// <summary> Recalculate the content's size</summary>
	/// <param name="encoder">The encoder to be used
	/// 
	/// </param>
	public override void  recalculateContentSize(Encoder encoder)
	{
		// Each child's size is recalculated here, so children encode with fresh lengths.
		java.util.Enumeration e = objects.elements();
		
		int cs = 0;
		while (e.hasMoreElements())
		{
			var obj = (ASN1Object) e.nextElement();
			obj._recalculateSize(encoder);
			cs += obj.get_Size();
		}
		set_ContentSize(cs);
	}
	

	/// <summary> Encode the content</summary>
	/// <param name="encoder">The encoder to be used
	/// 
	/// </param>
	public override void  encodeContent(Encoder encoder)
	{
		java.util.Enumeration e = objects.elements();
		while (e.hasMoreElements())
		{
			((ASN1Object) e.nextElement())._encode(encoder);
		}
	}
	

	/// <summary> Decode the content</summary>
	/// <param name="decoder">The Decoder to be used
	/// </param>
	/// <param name="length">(may be indefinite(-1))
	/// 
	/// </param>
	public override void  decodeContent(Decoder decoder, int length)
	{
		// Decoding replaces any objects already held.
		objects = new java.util.Vector();
		// A length of -1 gives a meaningless end, but the loop does not use it in that case.
		var end = decoder.getPosition() + length;
		// A definite length reads until its end; an indefinite one reads until an end-of-content
		// tag.
		while ((length > 0 && decoder.getPosition() < end) || length < 0)
		{
			var t = decoder.peekTag();
			if (length < 0 && t.Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				break;
			}
			// Each child is decoded from a copy of the prototype registered for its tag. An
			// unknown tag, or a tag with no prototype, is an error.
			TagMapElement tme = tagMap.getElement(t);
			
			if (tme == null)
				throw new DecodingException("Tag " + t + " not expected", decoder.getPosition());
			
			ASN1Object prot = tme.getPrototype();
			
			if (prot == null)
				throw new DecodingException("Tag " + t + " not expected", decoder.getPosition());
			
			var obj = prot.copy();
			
			obj.decode(decoder, tme.isExplicit(), tme.getExtraTag());
			
			objects.addElement(obj);
		}
	}
	
	
	/// <summary> Append an object</summary>
	public virtual void  add_Object(ASN1Object @object)
	{
		objects.addElement(@object);
	}
	
	
	/// <summary> Insert an object at a position</summary>
	public virtual void  insert_Object(int pos, ASN1Object @object)
	{
		objects.insertElementAt(@object, pos);
	}
	
	public virtual int size()
	{
		return objects.size();
	}
	
	public virtual int indexOf_Object(ASN1Object @object)
	{
		return objects.indexOf(@object);
	}
	
	
	/// <summary> Return an element</summary>
	public virtual ASN1Object get_Object(int pos)
	{
		return (ASN1Object) objects.elementAt(pos);
	}
	
	
	/// <summary> Remove an element</summary>
	public virtual void  remove_Object(int pos)
	{
		objects.removeElementAt(pos);
	}
	
	
	/// <summary> Remove an object</summary>
	public virtual void  remove_Object(ASN1Object @object)
	{
		objects.removeElement(@object);
	}
	

	public override void  toString(System.String tab, java.lang.StringBuffer sb)
	{
		java.util.Enumeration e = objects.elements();
		
		sb.append("[sequence of :\n");
		while (e.hasMoreElements())
		{
			var o = (ASN1Object) e.nextElement();
			sb.append(tab + "  ");
			o.toString(tab + "  ", sb);
			sb.append('\n');
		}
		sb.append("\n" + tab + "]");
	}
}
