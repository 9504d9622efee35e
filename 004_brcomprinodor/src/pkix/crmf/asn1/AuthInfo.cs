/*
 * Represents a two-way CHOICE: a sender GeneralName at index 0, carried under context tag [0], or
 * a PKMACValue at index 1. A static tag map built once lets the base class tell the alternatives
 * apart by tag. Each setter selects its index, and which() reports the active one.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.crmf.asn1 {
	public partial class AuthInfo : ASN1Choice {
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static AuthInfo()
		{
			// Registers alternative 0 under context tag [0] and alternative 1 under PKMACValue's
			// own tags. The indexes must match the set_Object calls and the which() checks below.
			new GeneralName().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new PKMACValue()._fillTagMap(_map, 1);
		}

		public AuthInfo()
			: base(_map, _info) {
		}

		public virtual AuthInfo setSender(GeneralName sender) {
			if (sender == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em sender");

			set_Object(0, sender);

			return this;
		}

		/// <summary>
		/// Casts whatever alternative is stored; if a PKMACValue was chosen this throws
		/// InvalidCastException, so check isSender first.
		/// </summary>
		public virtual GeneralName getSender() {
			return (GeneralName) get_Object();
			
		}

		public virtual bool isSender() {
			return which() == 0 ? true : false;
		}

		public virtual AuthInfo setPublicKeyMAC(PKMACValue publicKeyMAC) {
			if (publicKeyMAC == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em publicKeyMAC");

			set_Object(1, publicKeyMAC);

			return this;
		}

		/// <summary>
		/// Same cast rule as getSender: call isPublicKeyMAC first.
		/// </summary>
		public virtual PKMACValue getPublicKeyMAC() {
			return (PKMACValue) get_Object();
			
		}

		public virtual bool isPublicKeyMAC() {
			return which() == 1 ? true : false;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCRMFVisitor visitor) {
			visitor.visit(this);
		}
	}
}
