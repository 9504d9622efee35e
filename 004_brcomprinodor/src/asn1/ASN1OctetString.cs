/*
 * Holds an ASN.1 OCTET STRING whose content is a list of byte sources. The list can be appended to
 * or replaced, and it is flattened into one cached array on demand. The base class computes sizes
 * and writes tags, calling recalculateContentSize and encodeContent here to add the whole list as
 * content. Decoding appends each received segment, including those nested inside an
 * indefinite-length form, and drops the cached array.
 */
namespace br.com.prinodor.asn1;

using br.com.prinodor.j128;

/// <summary> To handle OctetStrings
/// 
/// </summary>
public partial class ASN1OctetString : ASN1Object
{
	private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ASN1OctetString));
	private ListByteSource byteSource;
	/// <summary>The content as one array, made on first request; null again after any change.</summary>
	private sbyte[] byteArray;
	public ASN1OctetString()
		: base(ASN1Constants.OCTET_STRING_TAG, false)
	{
		License.checkJ128ASN1License();
		byteSource = new ListByteSource(new java.util.LinkedList());
		byteArray = null;
	}
	
	
	public ASN1OctetString(ByteSource bs):this()
	{
		// Adding appends to the existing content; the set methods replace it.
		byteSource.addByteSource(bs);
	}

	
	public ASN1OctetString(sbyte[] b):this(new ByteArrayByteSource(b))
	{
	}
	
	/// <summary>
	/// Uses the full DER encoding of another object, tags included, as this string's content.
	/// </summary>
	public ASN1OctetString(ASN1Object obj):this(obj.getByteSource())
	{
	}
	
	
	/// <summary> Pre calculate the content size</summary>
	/// <param name="encoder">The encoder to be used
	/// </param>
	public override void  recalculateContentSize(Encoder encoder)
	{
		set_ContentSize(byteSource.getSize());
	}
	
	
	/// <summary> Write content to the encoder methods</summary>
	/// <param name="encoder">The encoder to be used
	/// </param>
	public override void  encodeContent(Encoder encoder)
	{
		encoder.addByteSource(byteSource);
	}
	
	
	/// <summary> Decode the content of the object
	/// </summary>
	public override void  decodeContent(Decoder decoder, int length)
	{
		// With a definite length the next length bytes are appended. A length of -1 marks the
		// indefinite form, whose content is a series of nested elements.
		if (length >= 0)
		{
			byteSource.addByteSource(decoder.decodeByteSource(length));
			if (cat.isDebugEnabled())
				cat.debug("decodeContent: length:" + length + ",byteSource.getSize():" + byteSource.getSize());
		}
		else
		{
			// indefinite length
			bool oldCons = isConstructed();
			setConstructed(true);
			
			var nextTag = decoder.peekTag();
			
			// Each nested header is read and its content decoded by recursion, which appends its
			// bytes. The closing END_OF_CONTENT header is only peeked here; the base decode reads
			// it afterwards.
			while (!nextTag.Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				decoder.decodeElementHeader();
				int thisContentLength = decoder.getLastElementContentLength();
				decodeContent(decoder, thisContentLength);
				nextTag = decoder.peekTag();
			}
			setConstructed(oldCons);
		}
		byteArray = null;
	}
	
	
	public virtual void  setByteArray(sbyte[] byteArray)
	{
		byteSource = new ListByteSource(new java.util.LinkedList());
		byteSource.addByteSource(new ByteArrayByteSource(byteArray));
		this.byteArray = null;
	}
	
	
	public virtual void  setByteSource(ByteSource byteSource)
	{
		this.byteSource = new ListByteSource(new java.util.LinkedList());
		this.byteSource.addByteSource(byteSource);
		byteArray = null;
	}
	
	
	public virtual void  setByteArray(sbyte[] byteArray, int start, int length)
	{
		byteSource = new ListByteSource(new java.util.LinkedList());
		byteSource.addByteSource(new ByteArrayByteSource(byteArray, start, length));
		this.byteArray = null;
	}
	
	
	public virtual sbyte[] getByteArray()
	{
		if (byteArray == null)
		{
			if (cat.isDebugEnabled())
				cat.debug("getByteArray: byteSource.getSize()=" + byteSource.getSize());
			
			// Copies every source into a new array sized to their total and keeps it. Later calls
			// return this same array until a set method or decodeContent clears it.
			byteArray = new sbyte[byteSource.getSize()];
			var target = new ByteArrayEncodingTarget(byteArray);
			try
			{
				target.addByteSource(byteSource);
				target.close();
			}
			
			catch (EncodingException e)
			{
				(e as java.lang.Exception).printStackTrace();
				throw new java.lang.RuntimeException("Error decoding byte source");
			}
		}
		
		return byteArray;
	}
	
	
	public virtual ByteSource getByteSourceContent()
	{
		return byteSource;
	}
	
	
	public override void  toString(System.String tab, java.lang.StringBuffer sb)
	{
		sb.append("[octet string:\n");
		int len = byteSource.getSize();
		var ss = byteSource.getReadStream();
		for (int i = 0; i < len; i++)
		{
			if ((i & 15) == 0)
				sb.append('\n' + tab + "  ");
			int tempByte;
			try
			{
				tempByte = ss.readByte();
			}
			
			catch (ByteSourceException e)
			{
				(e as java.lang.Exception).printStackTrace();
				throw new java.lang.RuntimeException("Error reading byte source");
			}
			// Masking with 0xff gives 0..255, and one-digit results get a leading zero, so each
			// byte prints as two hex digits; for example, 10 prints as 0a. A new line starts every
			// 16 bytes.
			var tempByteStr = java.lang.Integer.toHexString(tempByte & 0xff);
			if (tempByteStr.Length == 1)
				sb.append('0');
			sb.append(tempByteStr);
			sb.append(' ');
		}
		sb.append("\n" + tab + "]");
	}
	
	public static void  main(System.String[] args)
	{
		// A license is registered first, before the constructors run their license check.
		License.addLicense("Sample Company Ltd. (internal use only)", "LICENSE_KEY_PLACEHOLDER");
		var obj = new ASN1OctetString();
		var fis = new java.io.FileInputStream(args[0]);
		// Reads the file named by the first argument into an array sized by available(), then
		// decodes it as a complete tagged element.
		var jpeg = new sbyte[fis.available()];
		fis.read(jpeg);
		fis.close();
		((ASN1Object) obj).decode(jpeg);
		
		java.lang.System.@out.println(obj);
	}
}
