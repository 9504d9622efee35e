/*
 * Represents an ASN.1 object identifier as an int array of arcs, built from an array, from a
 * parent plus extra arcs, or from dotted text parsed by getIntArray. The base class drives
 * encoding and decoding and calls back into recalculateContentSize, encodeContent and
 * decodeContent, which pass the array to the Encoder or take it from the Decoder. Equality and
 * hashing compare the arcs only, and ToString turns them back into dotted form.
 */
namespace br.com.prinodor.asn1;

using br.com.prinodor.j128;

/// <summary> To handle OIDs</summary>
public partial class ASN1ObjectIdentifier:ASN1Object
{
	private int[] ids;
	public ASN1ObjectIdentifier():base(ASN1Constants.OBJECT_IDENTIFIER_TAG, false)
	{
		License.checkJ128ASN1License();
		ids = null;
	}
	
	
	public ASN1ObjectIdentifier(int[] ids):this()
	{
		License.checkJ128ASN1License();
		setID(ids);
	}
	
	
	public ASN1ObjectIdentifier(ASN1ObjectIdentifier parent, int[] ids):this()
	{
		License.checkJ128ASN1License();
		
		// Joins the parent's arcs and then the new ones, so parent {1,2} with {840} gives
		// {1,2,840}.
		int[] tmp = new int[parent.ids.Length + ids.Length];
		
		java.lang.System.arraycopy(parent.ids, 0, tmp, 0, parent.ids.Length);
		java.lang.System.arraycopy(ids, 0, tmp, parent.ids.Length, ids.Length);
		
		setID(tmp);
	}
	
	
	public ASN1ObjectIdentifier(System.String id):this()
	{
		License.checkJ128ASN1License();
		this.ids = getIntArray(id);
	}
	
	
	public ASN1ObjectIdentifier(ASN1ObjectIdentifier o, System.String id):this(o, getIntArray(id))
	{
		License.checkJ128ASN1License();
	}
	
	
	/// <summary>
	/// Splits dotted text at each dot and parses each part. For "1.2.840" there are 2 dots, so
	/// there are 3 slots, filled with 1, then 2, then the tail 840. An empty part, as in "1..2",
	/// makes parseInt throw.
	/// </summary>
	public static int[] getIntArray(System.String id)
	{
		// find dots
		int dotsNum = countDotOccurrences(id) + 1;
		var intIds = new int[dotsNum];
		
		int lastDot = 0;
		for (int i = 0; i < dotsNum - 1; i++)
		{
			int nextDotIndex = id.IndexOf('.', lastDot);
			intIds[i] = java.lang.Integer.parseInt(id.Substring(lastDot, (nextDotIndex) - (lastDot)));
			lastDot = nextDotIndex + 1;
		}
		intIds[dotsNum - 1] = java.lang.Integer.parseInt(id.Substring(lastDot));
		return intIds;
	}
	
	
	private static int countDotOccurrences(System.String id)
	{
		int pos = 0;
		int dotsNum = 0;
		
		// pos moves to just past each dot found. When IndexOf returns -1, pos becomes 0 and the
		// loop stops.
		while (pos < id.Length && (pos = id.IndexOf('.', pos) + 1) > 0)
			dotsNum++;
		
		return dotsNum;
	}
	
	
	/// <summary> Recalculate content size</summary>
	/// <param name="encoder">The encoder to use
	/// </param>
	public override void  recalculateContentSize(Encoder encoder)
	{
		set_ContentSize(encoder.getObjectIdentifierContentSize(ids));
	}
	
	/// <summary> Encode the content</summary>
	/// <param name="encoder">The encoder to use
	/// </param>
	public override void  encodeContent(Encoder encoder)
	{
		encoder.encodeObjectIdentifierContent(ids);
	}
	
	
	/// <summary> Decode the content
	/// 
	/// </summary>
	public override void  decodeContent(Decoder decoder, int length)
	{
		ids = decoder.decodeObjectIdentifierContent(length);
	}
	
	public virtual int[] getID()
	{
		return ids;
	}
	
	
	public virtual void  setID(int[] ids)
	{
		this.ids = ids;
	}
	
	
	public virtual void  setID(System.String id)
	{
		setID(getIntArray(id));
	}
	

	public override bool Equals(System.Object o)
	{
		
		// Null or anything that is not an ASN1ObjectIdentifier is not equal.
		if (!(o is ASN1ObjectIdentifier other))
			return false;
		int[] ids2 = other.ids;
		
		if (ids2.Length != ids.Length)
			return false;
		
		for (int i = 0; i < ids2.Length; ++i)
			if (ids2[i] != ids[i])
				return false;
		
		return true;
	}
	
	
	public override int GetHashCode()
	{
		// XOR of all arcs, so arrays that are equal under Equals hash alike. For example, {1,2,3}
		// gives 1^2^3 = 0.
		int h = ids[0];
		
		for (int i = 1; i < ids.Length; ++i)
			h ^= ids[i];
		
		return h;
	}


	public override System.String ToString()
	{
		var sb = new System.Text.StringBuilder();

		for (int i = 0; i < ids.Length - 1; i++)
			sb.Append(ids[i] + ".");
		sb.Append(ids[ids.Length - 1]);

		return sb.ToString();
	}
	

	public override void  toString(System.String tab, java.lang.StringBuffer oid)
	{
		oid.append("[oid :");
		for (int i = 0; i < ids.Length - 1; i++)
			oid.append(ids[i] + ".");
		oid.append(ids[ids.Length - 1]);
		oid.append("]");
	}
}
