/*
 * Models a five-way CHOICE of string types for directory text, built on ASN1Choice with one tag
 * map and one element info array that every instance shares. The static constructor registers each
 * alternative's tag under the index that the public constants name, and the same constants are
 * passed to set_Object and compared with which(). Each setter rejects null, wraps its argument in
 * the matching string type and returns this for chaining. Each getter casts the single stored
 * object. Only UniversalString has setters that take an existing object, raw bytes, an ASN1Object
 * or a ByteSource.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class DirectoryString : global::br.com.prinodor.asn1.ASN1Choice
	{
		/// <summary>The choice index of each alternative, as which() returns it.</summary>
		public const int TELETEXSTRING = 0;
		public const int PRINTABLESTRING = 1;
		public const int UNIVERSALSTRING = 2;
		public const int UTF8STRING = 3;
		public const int BMPSTRING = 4;

		/// <summary>
		/// Filled once in the static constructor. The registration order must keep matching the
		/// constants, since index 2 there is what which() later compares with UNIVERSALSTRING.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// One entry per alternative, five in all, in constant order; all are built with the
		/// no-argument constructor, unlike a tagged alternative's entry.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static DirectoryString()
		{
			// The literal indices 0 to 4 here repeat TELETEXSTRING to BMPSTRING; changing one
			// without the other would map a decoded tag to the wrong alternative.
			new br.com.prinodor.asn1.ASN1TeletexString()._fillTagMap(_map, 0);
			new br.com.prinodor.asn1.ASN1PrintableString()._fillTagMap(_map, 1);
			new br.com.prinodor.pkix.x509.exp.asn1.UniversalString()._fillTagMap(_map, 2);
			new br.com.prinodor.asn1.ASN1UTF8String()._fillTagMap(_map, 3);
			new br.com.prinodor.asn1.ASN1BMPString()._fillTagMap(_map, 4);
		}

		public DirectoryString() : base(_map, _info) { }
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setTeletexString(global::System.String teletexString)
		{
			if (((object) teletexString == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em teletexString"
				);
			}
			base.set_Object(TELETEXSTRING, (teletexString == null) ? ((global::br.com.prinodor.asn1.ASN1TeletexString) null) : new global::br.com.prinodor.asn1.ASN1TeletexString(teletexString));
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1TeletexString getTeletexString()
		{
			// Valid only when isTeletexString() is true; otherwise the cast meets another string
			// type.
			return (global::br.com.prinodor.asn1.ASN1TeletexString) base.get_Object();
		}
		
		public virtual bool isTeletexString()
		{
			return base.which() == TELETEXSTRING;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setPrintableString(global::System.String printableString)
		{
			if (((object) printableString == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em printableString"
				);
			}
			base.set_Object(PRINTABLESTRING, (printableString == null) ? ((global::br.com.prinodor.asn1.ASN1PrintableString) null) : new global::br.com.prinodor.asn1.ASN1PrintableString(printableString));
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1PrintableString getPrintableString()
		{
			return (global::br.com.prinodor.asn1.ASN1PrintableString) base.get_Object();
		}
		
		public virtual bool isPrintableString()
		{
			return base.which() == PRINTABLESTRING;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setUniversalString(global::br.com.prinodor.pkix.x509.exp.asn1.UniversalString universalString)
		{
			if (((object) universalString == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em universalString"
				);
			}
			// Stores the caller's object itself, so changes the caller makes to it later are seen
			// here.
			base.set_Object(UNIVERSALSTRING, universalString);
			return this;
		}
		
		/// <summary>
		/// This overload and the two after it build a fresh UniversalString from bytes, an
		/// ASN1Object or a ByteSource; the ASN1Object overload is declared to throw
		/// EncodingException.
		/// </summary>
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setUniversalString(sbyte[] bytes)
		{
			if (((object) bytes == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em universalString"
				);
			}
			base.set_Object(UNIVERSALSTRING, new global::br.com.prinodor.pkix.x509.exp.asn1.UniversalString(bytes));
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setUniversalString(global::br.com.prinodor.asn1.ASN1Object asn1Object)
		{
			if (((object) asn1Object == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em universalString"
				);
			}
			base.set_Object(UNIVERSALSTRING, new global::br.com.prinodor.pkix.x509.exp.asn1.UniversalString(asn1Object));
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setUniversalString(global::br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (((object) byteSource == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em universalString"
				);
			}
			base.set_Object(UNIVERSALSTRING, new global::br.com.prinodor.pkix.x509.exp.asn1.UniversalString(byteSource));
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.UniversalString getUniversalString()
		{
			// The same cast rule applies: check isUniversalString() first.
			return (global::br.com.prinodor.pkix.x509.exp.asn1.UniversalString) base.get_Object();
		}
		
		public virtual bool isUniversalString()
		{
			return base.which() == UNIVERSALSTRING;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setUtf8String(global::System.String utf8String)
		{
			if (((object) utf8String == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em utf8String"
				);
			}
			base.set_Object(UTF8STRING, (utf8String == null) ? ((global::br.com.prinodor.asn1.ASN1UTF8String) null) : new global::br.com.prinodor.asn1.ASN1UTF8String(utf8String));
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1UTF8String getUtf8String()
		{
			return (global::br.com.prinodor.asn1.ASN1UTF8String) base.get_Object();
		}
		
		public virtual bool isUtf8String()
		{
			return base.which() == UTF8STRING;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.DirectoryString setBmpString(global::System.String bmpString)
		{
			if (((object) bmpString == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em bmpString"
				);
			}
			// BMPSTRING is the last index, 4. Adding an alternative needs a new constant, an _info
			// entry and a tag map registration, all in step.
			base.set_Object(BMPSTRING, (bmpString == null) ? ((global::br.com.prinodor.asn1.ASN1BMPString) null) : new global::br.com.prinodor.asn1.ASN1BMPString(bmpString));
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1BMPString getBmpString()
		{
			return (global::br.com.prinodor.asn1.ASN1BMPString) base.get_Object();
		}
		
		public virtual bool isBmpString()
		{
			return base.which() == BMPSTRING;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			// Passing this from DirectoryString selects the visitor's DirectoryString overload at
			// compile time.
			visitor.visit(this);
		}
	}
}
