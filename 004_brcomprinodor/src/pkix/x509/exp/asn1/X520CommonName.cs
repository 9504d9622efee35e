/*
 * Models an ASN.1 CHOICE among five string types: Teletex at index 0, Printable at 1, Universal at
 * 2, UTF8 at 3 and BMP at 4. The static constructor binds each type's tag to its index in one
 * shared map. Each setter stores its value under its index, and which() tells which alternative is
 * held. Every setter rejects null and returns this. The string setters wrap their argument in a
 * new string object. The UniversalString setters accept a ready object, bytes, an ASN1Object or a
 * ByteSource.
 */
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class X520CommonName : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Holds five info entries, one for each index registered in the static constructor.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		/// <summary>
		/// These indexes are the ones set_Object and which() use, so reordering them would change
		/// which getter and is-method match which tag.
		/// </summary>
		static X520CommonName()
		{
			new ASN1TeletexString()._fillTagMap(_map, 0);
			new ASN1PrintableString()._fillTagMap(_map, 1);
			new UniversalString()._fillTagMap(_map, 2);
			new ASN1UTF8String()._fillTagMap(_map, 3);
			new ASN1BMPString()._fillTagMap(_map, 4);
		}

		
		public X520CommonName() : base(_map, _info)
		{
		}
		
		/// <summary>
		/// Null is refused, so a successful call always stores a new ASN1TeletexString at index 0.
		/// </summary>
		public virtual X520CommonName setTeletexString(string teletexString)
		{
			if (teletexString == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em teletexString");
			((ASN1Choice)(object) this).set_Object(0, (ASN1Object)(teletexString == (string) null ? null : new ASN1TeletexString(teletexString)));
			return this;
		}
		
		/// <summary>
		/// Casts the held object whatever its index, so check isTeletexString first.
		/// </summary>
		public virtual ASN1TeletexString getTeletexString()
		{
			return (ASN1TeletexString) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isTeletexString()
		{
			int num;
			if (((ASN1Choice)(object) this).which() != 0) num = 0;
			else num = 1;
			return num != 0;
		}
		
		/// <summary>
		/// Wraps the string in a new ASN1PrintableString at index 1.
		/// </summary>
		public virtual X520CommonName setPrintableString(string printableString)
		{
			if (printableString == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em printableString");
			((ASN1Choice)(object) this).set_Object(1, (ASN1Object)(printableString == (string) null ? null : new ASN1PrintableString(printableString)));
			return this;
		}
		
		public virtual ASN1PrintableString getPrintableString()
		{
			return (ASN1PrintableString) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isPrintableString()
		{
			return (((ASN1Choice)(object) this).which() == 1 ? 1 : 0) != 0;
		}
		
		/// <summary>
		/// Stores the given UniversalString as it is. The other three overloads build a new one,
		/// whose constructor sets the UniversalString tag.
		/// </summary>
		public virtual X520CommonName setUniversalString(UniversalString universalString)
		{
			if (universalString == null) throw new IllegalArgumentException("Valor nulo nao aceito em universalString");
			((ASN1Choice)(object) this).set_Object(2, (ASN1Object) universalString);
			return this;
		}
		
		public virtual X520CommonName setUniversalString(sbyte[] bytes)
		{
			if (bytes == null) throw new IllegalArgumentException("Valor nulo nao aceito em universalString");
			((ASN1Choice)(object) this).set_Object(2, (ASN1Object) new UniversalString(bytes));
			return this;
		}
		
		/// <summary>
		/// Declares EncodingException because the ASN1Object is converted into a new
		/// UniversalString.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual X520CommonName setUniversalString(ASN1Object @object)
		{
			if (@object == null) throw new IllegalArgumentException("Valor nulo nao aceito em universalString");
			((ASN1Choice)(object) this).set_Object(2, (ASN1Object) new UniversalString(@object));
			return this;
		}
		
		public virtual X520CommonName setUniversalString(ByteSource byteSource)
		{
			if (byteSource == null) throw new IllegalArgumentException("Valor nulo nao aceito em universalString");
			((ASN1Choice)(object) this).set_Object(2, (ASN1Object) new UniversalString(byteSource));
			return this;
		}
		
		/// <summary>
		/// Check isUniversalString first, since the cast applies to whatever alternative is held.
		/// </summary>
		public virtual UniversalString getUniversalString()
		{
			return (UniversalString) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isUniversalString()
		{
			return (((ASN1Choice)(object) this).which() == 2 ? 1 : 0) != 0;
		}
		
		/// <summary>
		/// Wraps the string in a new ASN1UTF8String at index 3.
		/// </summary>
		public virtual X520CommonName setUtf8String(string utf8String)
		{
			if (utf8String == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em utf8String");
			((ASN1Choice)(object) this).set_Object(3, (ASN1Object)(utf8String == (string) null ? null : new ASN1UTF8String(utf8String)));
			return this;
		}
		
		public virtual ASN1UTF8String getUtf8String()
		{
			return (ASN1UTF8String) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isUtf8String()
		{
			return (((ASN1Choice)(object) this).which() == 3 ? 1 : 0) != 0;
		}
		
		/// <summary>
		/// Wraps the string in a new ASN1BMPString at index 4.
		/// </summary>
		public virtual X520CommonName setBmpString(string bmpString)
		{
			if (bmpString == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em bmpString");
			((ASN1Choice)(object) this).set_Object(4, (ASN1Object)(bmpString == (string) null ? null : new ASN1BMPString(bmpString)));
			return this;
		}
		
		public virtual ASN1BMPString getBmpString()
		{
			return (ASN1BMPString) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isBmpString()
		{
			return (((ASN1Choice)(object) this).which() == 4 ? 1 : 0) != 0;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
