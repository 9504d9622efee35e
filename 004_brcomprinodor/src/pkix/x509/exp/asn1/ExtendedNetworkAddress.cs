/*
 * Models a CHOICE between an E1634Address at index 0 and a PresentationAddress at index 1, the
 * latter under context tag [0] with the flag true. The tag map and element info are built once in
 * the static constructor and shared. Setters reject null and store the given object itself through
 * set_Object. Getters cast the one stored object, so check isE1634Address or isPsapAddress first.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class ExtendedNetworkAddress : global::br.com.prinodor.asn1.ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// The second entry records the [0] tag and its flag for index 1. The first entry is
		/// untagged, so E1634Address appears under its own tag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

		static ExtendedNetworkAddress()
		{
			new E1634Address()._fillTagMap(_map, 0);
			// Registers [0] for index 1 instead of the presentation address's own tag, so a
			// decoder that sees [0] picks this alternative.
			new PresentationAddress().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
		}

		public ExtendedNetworkAddress() : base(_map, _info) { }
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtendedNetworkAddress setE1634Address(global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address e1634Address)
		{
			if (((object) e1634Address == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em e163-4-address"
				);
			}
			base.set_Object(0, e1634Address);
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address getE1634Address()
		{
			return (global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address) base.get_Object();
		}
		
		public virtual bool isE1634Address()
		{
			return base.which() == 0;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtendedNetworkAddress setPsapAddress(global::br.com.prinodor.pkix.x509.exp.asn1.PresentationAddress psapAddress)
		{
			if (((object) psapAddress == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em psap-address"
				);
			}
			base.set_Object(1, psapAddress);
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.PresentationAddress getPsapAddress()
		{
			return (global::br.com.prinodor.pkix.x509.exp.asn1.PresentationAddress) base.get_Object();
		}
		
		public virtual bool isPsapAddress()
		{
			return base.which() == 1;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
