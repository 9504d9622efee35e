/*
 * Holds a choice among five ASN.1 string types (Teletex, Printable, Universal, UTF8 and BMP) using
 * the ASN1Choice base. The static constructor fills a shared tag map, assigning the types indices
 * 0 to 4. Each instance passes that map and a five-slot info array to the base. A setter validates
 * against null and calls set_Object with its index. The matching getter casts get_Object's result,
 * and the is-method checks which() for that same index.
 */
using System;
using br.com.prinodor.asn1;
using t = br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class X520Pseudonym : ASN1Choice
	{
		/// <summary>
		/// Because the field is static, every instance uses the same map. The initializer creates
		/// it before the static constructor body fills it.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// This array has five entries, matching the five indices 0 to 4 given to _fillTagMap
		/// below.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		/// <summary>
		/// The second argument to _fillTagMap is the alternative's index. For example,
		/// ASN1PrintableString is registered as 1, the value that setPrintableString stores under
		/// and isPrintableString tests.
		/// </summary>
		static X520Pseudonym()
		{
			new ASN1TeletexString()._fillTagMap(_map, 0);
			new ASN1PrintableString()._fillTagMap(_map, 1);
			new UniversalString()._fillTagMap(_map, 2);
			new ASN1UTF8String()._fillTagMap(_map, 3);
			new ASN1BMPString()._fillTagMap(_map, 4);
		}

		public X520Pseudonym() : base(_map, _info)
		{
		}

		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520Pseudonym setTeletexString(String teletexString)
		{
			if (teletexString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em teletexString");
			set_Object(0, teletexString == null ? null : new ASN1TeletexString(teletexString));
			return this;
		}
		public virtual ASN1TeletexString getTeletexString()
		{
			return (ASN1TeletexString)get_Object();
		}
		public virtual bool isTeletexString()
		{
			return which() == 0;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520Pseudonym setPrintableString(String printableString)
		{
			if (printableString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em printableString");
			// Stores the new ASN1PrintableString at index 1. After this call, which() should match
			// the 1 that isPrintableString compares against.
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
		public virtual X520Pseudonym setUniversalString(UniversalString universalString)
		{
			if (universalString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			// The passed UniversalString is kept as is, without creating a new object, unlike the
			// other three setUniversalString overloads.
			set_Object(2, universalString);
			return this;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520Pseudonym setUniversalString(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(bytes));
			return this;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		/// <exception cref="EncodingException"></exception>
		public virtual X520Pseudonym setUniversalString(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			// Constructs a UniversalString from the ASN1Object. Any EncodingException raised there
			// propagates out of this setter.
			set_Object(2, new UniversalString(@object));
			return this;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520Pseudonym setUniversalString(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em universalString");
			set_Object(2, new UniversalString(byteSource));
			return this;
		}
		public virtual UniversalString getUniversalString()
		{
			// Casting throws InvalidCastException if another alternative is stored, so guard with
			// isUniversalString.
			return (UniversalString)get_Object();
		}
		public virtual bool isUniversalString()
		{
			return which() == 2;
		}
		/// <exception cref="IllegalArgumentException">Se null</exception>
		public virtual X520Pseudonym setUtf8String(String utf8String)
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
		public virtual X520Pseudonym setBmpString(String bmpString)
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
			// Dispatches to the visitor overload for X520Pseudonym. A null visitor causes
			// NullReferenceException at this call.
			visitor.visit(this);
		}
	}
}
