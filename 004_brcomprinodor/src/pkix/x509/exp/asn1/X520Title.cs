/*
 * Models an ASN.1 CHOICE of five string types, numbered 0 to 4: teletex, printable, universal,
 * UTF-8 and BMP. The static constructor records each alternative's tags in a shared tag map under
 * its number. Every instance is built on that map and the matching info array. Each setter stores
 * a new value under its number, and each is method compares which() with that number. Each getter
 * casts the stored object, so call the matching is method before a getter. Setters return this, so
 * calls can be chained.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class X520Title : ASN1Choice
	{
	    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
	    /// <summary>
	    /// Holds one info entry per alternative, so the array length must match the five indexes
	    /// registered in the map.
	    /// </summary>
	    private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

	    /// <summary>
	    /// Runs once before first use. The throwaway instances only contribute their tags. The
	    /// second argument is the index that set_Object and which() use for that alternative.
	    /// Adding or reordering an alternative therefore means changing this index, its setter and
	    /// its is method together.
	    /// </summary>
	    static X520Title()
	    {
	    	new br.com.prinodor.asn1.ASN1TeletexString()._fillTagMap(_map, 0);
	    	new br.com.prinodor.asn1.ASN1PrintableString()._fillTagMap(_map, 1);
	    	new br.com.prinodor.pkix.x509.exp.asn1.UniversalString()._fillTagMap(_map, 2);
	    	new br.com.prinodor.asn1.ASN1UTF8String()._fillTagMap(_map, 3);
	    	new br.com.prinodor.asn1.ASN1BMPString()._fillTagMap(_map, 4);
	    }

	    public X520Title() : base(_map, _info)  {}
	    
		
		public virtual X520Title setTeletexString(System.String teletexString)
		{
			// A null argument is rejected before anything is stored, so the previous choice stays
			// in place.
			if (teletexString == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em teletexString");
			set_Object(0, (teletexString == null) ? null:  new ASN1TeletexString(teletexString));
			return this;
		}
		
		public  virtual ASN1TeletexString getTeletexString()
		{
			// This is an explicit cast: if another alternative is stored, it throws
			// InvalidCastException rather than returning null.
			return (ASN1TeletexString) get_Object();
		}
		
		public  virtual bool isTeletexString()
		{
            return ((which() == 0) ? true : false);
		}
		
		public virtual X520Title setPrintableString(System.String printableString)
		{
			if (printableString == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em printableString");
			set_Object(1, (printableString == null) ? null:  new ASN1PrintableString(printableString));
			return this;
		}
		
		public  virtual ASN1PrintableString getPrintableString()
		{
			return (ASN1PrintableString) get_Object();
		}
		
		public  virtual bool isPrintableString()
		{
            return ((which() == 1) ? true : false);
		}
		
		public virtual X520Title setUniversalString(UniversalString universalString)
		{
			if (universalString == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, universalString);
			return this;
		}
		
		/// <summary>
		/// Every setUniversalString overload stores at index 2. This one and the two below wrap
		/// their input in a new UniversalString.
		/// </summary>
		public virtual X520Title setUniversalString(sbyte[] bytes)
		{
			if (bytes == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(bytes));
			return this;
		}
		
		/// <summary>
		/// Building the UniversalString from another ASN.1 object is declared to throw
		/// EncodingException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual X520Title setUniversalString(ASN1Object @object)
		{
			if (@object == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(@object));
			return this;
		}
		
		public virtual X520Title setUniversalString(ByteSource byteSource)
		{
			if (byteSource == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(byteSource));
			return this;
		}
		
		public  virtual UniversalString getUniversalString()
		{
			return (UniversalString) get_Object();
		}
		
		public  virtual bool isUniversalString()
		{
            return ((which() == 2) ? true : false);
		}
		
		public virtual X520Title setUtf8String(System.String utf8String)
		{
			if (utf8String == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em utf8String");
			set_Object(3, (utf8String == null) ? null:  new ASN1UTF8String(utf8String));
			return this;
		}
		
		public  virtual ASN1UTF8String getUtf8String()
		{
			return (ASN1UTF8String) get_Object();
		}
		
		public  virtual bool isUtf8String()
		{
            return ((which() == 3) ? true : false);
		}
		
		public virtual X520Title setBmpString(System.String bmpString)
		{
			if (bmpString == null)throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bmpString");
			set_Object(4, (bmpString == null) ? null:  new ASN1BMPString(bmpString));
			return this;
		}
		
		public  virtual ASN1BMPString getBmpString()
		{
			return (ASN1BMPString) get_Object();
		}
		
		public  virtual bool isBmpString()
		{
            return ((which() == 4) ? true : false);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void  accept(PKIX1Explicit88Visitor visitor)
		{
			// Hands this object to the visitor's X520Title overload.
			visitor.visit(this);
		}
	}
}
