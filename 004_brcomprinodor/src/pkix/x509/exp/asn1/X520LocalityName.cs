/*
 * Holds one of five ASN.1 string alternatives (Teletex, Printable, Universal, UTF8 or BMP), built
 * on the ASN1Choice base. A static constructor registers each alternative's tag in a shared tag
 * map under an index from 0 to 4. The single constructor passes that map and a five-entry info
 * array to the base. Each setter rejects null, wraps or passes on its value, and stores it with
 * set_Object under its index. Each getter casts what get_Object returns, and each is-method
 * compares which() with the same index.
 */
using System;
using br.com.prinodor.asn1;
using t = br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class X520LocalityName : ASN1Choice
	{
		/// <summary>
		/// Because this map is static, one instance serves every object of this class. Static field
		/// initializers run before the static constructor body, so the map already exists when the
		/// first _fillTagMap call reaches it.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// There is one info entry per alternative. The five slots line up with indices 0 to 4,
		/// which the tag map, set_Object and which() also use.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		/// <summary>
		/// The number passed to each _fillTagMap call is that alternative's index, for example 3
		/// for ASN1UTF8String. It must match the index used by the alternative's setter and
		/// is-method, or lookups and checks would point at the wrong type.
		/// </summary>
		static X520LocalityName()
		{
			new ASN1TeletexString()._fillTagMap(_map, 0);
			new ASN1PrintableString()._fillTagMap(_map, 1);
			new UniversalString()._fillTagMap(_map, 2);
			new ASN1UTF8String()._fillTagMap(_map, 3);
			new ASN1BMPString()._fillTagMap(_map, 4);
		}

		public X520LocalityName() : base(_map, _info)
		{
		}

		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setTeletexString(String teletexString)
		{
			if (teletexString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em teletexString");
			set_Object(0, teletexString == null ? null : new ASN1TeletexString(teletexString));
			return this;
		}
		public virtual ASN1TeletexString getTeletexString()
		{
			// The explicit cast throws InvalidCastException when the stored value is another
			// alternative's type, so call isTeletexString first. A null stored value comes back as
			// null.
			return (ASN1TeletexString)get_Object();
		}
		public virtual bool isTeletexString()
		{
			return which() == 0;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setPrintableString(String printableString)
		{
			if (printableString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em printableString");
			set_Object(1, printableString == null ? null : new ASN1PrintableString(printableString));
			return this;
		}
		public virtual ASN1PrintableString getPrintableString()
		{
			return (ASN1PrintableString)get_Object();
		}
		public virtual bool isPrintableString()
		{
			return which() == 1;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setUniversalString(UniversalString universalString)
		{
			if (universalString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			// This overload stores the caller's own instance as given. The other three overloads
			// build a new UniversalString from their argument.
			set_Object(2, universalString);
			return this;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setUniversalString(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(bytes));
			return this;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		/// <exception cref="EncodingException"></exception>
		public virtual X520LocalityName setUniversalString(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(@object));
			return this;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setUniversalString(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(byteSource));
			return this;
		}
		public virtual UniversalString getUniversalString()
		{
			return (UniversalString)get_Object();
		}
		public virtual bool isUniversalString()
		{
			return which() == 2;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setUtf8String(String utf8String)
		{
			if (utf8String == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em utf8String");
			set_Object(3, utf8String == null ? null : new ASN1UTF8String(utf8String));
			return this;
		}
		public virtual ASN1UTF8String getUtf8String()
		{
			return (ASN1UTF8String)get_Object();
		}
		public virtual bool isUtf8String()
		{
			return which() == 3;
		}

		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520LocalityName setBmpString(String bmpString)
		{
			if (bmpString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bmpString");
			set_Object(4, bmpString == null ? null : new ASN1BMPString(bmpString));
			return this;
		}
		public virtual ASN1BMPString getBmpString()
		{
			return (ASN1BMPString)get_Object();
		}
		public virtual bool isBmpString()
		{
			return which() == 4;
		}
		/// <exception cref="VisitorException"></exception>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			// Calls the visitor overload whose parameter matches the static type X520LocalityName,
			// which gives double dispatch. A null visitor makes this line throw
			// NullReferenceException.
			visitor.visit(this);
		}
	}
}
