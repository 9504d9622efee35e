/*
 * A choice among four string types: IA5 at index 0, Visible at 1, BMP at 2 and UTF8 at 3. The same
 * index links the tag map entry, the _info slot, the set_Object call and the which() test. Each
 * setter rejects null, wraps the text in the matching string object and selects that alternative.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	
	public partial class DisplayText:ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// One default info per alternative, in the same order as the indexes registered in the
		/// static constructor.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		/// <summary>
		/// Registers each string type's tags under its alternative index. Changing an index here
		/// requires the same change in the matching setter and is-test.
		/// </summary>
		static DisplayText()
		{
			new ASN1IA5String()._fillTagMap(_map, 0);
			new ASN1VisibleString()._fillTagMap(_map, 1);
			new ASN1BMPString()._fillTagMap(_map, 2);
			new ASN1UTF8String()._fillTagMap(_map, 3);
		}

		public DisplayText():base(_map, _info)
		{
		}
		
		
		public virtual DisplayText setIa5String(System.String ia5String)
		{
			if (ia5String == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ia5String");
            // Storing through index 0 both sets the value and makes which() report 0.
            set_Object(0, ((System.Object) ia5String == null) ? null : new ASN1IA5String(ia5String));
			return this;
		}

        public virtual ASN1IA5String getIa5String()
		{
            // The cast ignores which(), so check isIa5String first; the other getters work the
            // same way.
            return (ASN1IA5String)get_Object();
		}
		

        public virtual bool isIa5String()
		{
			return which() == 0;
		}
		
		
		public virtual DisplayText setVisibleString(System.String visibleString)
		{
			if (visibleString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em visibleString");
            set_Object(1, ((System.Object) visibleString == null) ? null : new ASN1VisibleString(visibleString));
			return this;
		}
		

		public virtual ASN1VisibleString getVisibleString()
		{
            return (ASN1VisibleString)get_Object();
		}
		
		
		public virtual bool isVisibleString()
		{
            return which() == 1;
		}
		
		
		public virtual DisplayText setBmpString(System.String bmpString)
		{
			if (bmpString == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bmpString");
            set_Object(2, ((System.Object) bmpString == null) ? null : new ASN1BMPString(bmpString));
			return this;
		}
		

		public virtual ASN1BMPString getBmpString()
		{
            return (ASN1BMPString)get_Object();
		}
		
		
		public virtual bool isBmpString()
		{
            return which() == 2;
		}
		
		
		public virtual DisplayText setUtf8String(System.String utf8String)
		{
			if (utf8String == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em utf8String");
            set_Object(3, ((System.Object)utf8String == null) ? null : new ASN1UTF8String(utf8String));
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
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
