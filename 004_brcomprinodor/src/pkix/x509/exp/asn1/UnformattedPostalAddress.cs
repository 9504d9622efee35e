/*
 * Represents an ASN.1 SET of two optional, untagged parts: a PrintableAddress in slot 0 and a
 * Teletex string in slot 1. Each part has set, get, has and remove methods. Setting null has the
 * same effect as removing, and getters return null for an absent part.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class UnformattedPostalAddress : ASN1Set
	{
		/// <summary>printable-address and teletex-string, both OPTIONAL and untagged.</summary>
		private static readonly br.com.prinodor.asn1.ASN1SetElement[] _elements = { new br.com.prinodor.asn1.ASN1SetElement(new PrintableAddress(), false, null, 0, true, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1TeletexString(), false, null, 1, true, false) };
		
		public UnformattedPostalAddress() : base(_elements)
		{
		}
		
		/// <summary>
		/// Unlike setTeletexString, this takes a ready-made PrintableAddress and stores it without
		/// wrapping.
		/// </summary>
		public virtual void setPrintableAddress(PrintableAddress value)
		{
			((ASN1Set)(object) this).set_Object(0, (ASN1Object) value);
		}
		
		public virtual PrintableAddress getPrintableAddress()
		{
			return (PrintableAddress) ((ASN1Set)(object) this).get_Object(0);
		}
		
		/// <summary>
		/// True whenever slot 0 is non-null.
		/// </summary>
		public virtual bool hasPrintableAddress()
		{
			int num;
			if (((ASN1Set)(object) this).get_Object(0) == null) num = 0;
			else num = 1;
			return num != 0;
		}
		
		public virtual void removePrintableAddress()
		{
			((ASN1Set)(object) this).set_Object(0, (ASN1Object) null);
		}
		
		/// <summary>
		/// A non-null string is wrapped in a new ASN1TeletexString; null clears slot 1.
		/// </summary>
		public virtual void setTeletexString(string value)
		{
			((ASN1Set)(object) this).set_Object(1, (ASN1Object)(value == (string) null ? null : new ASN1TeletexString(value)));
		}
		
		public virtual ASN1TeletexString getTeletexString()
		{
			return (ASN1TeletexString) ((ASN1Set)(object) this).get_Object(1);
		}
		
		public virtual bool hasTeletexString()
		{
			int num;
			if (((ASN1Set)(object) this).get_Object(1) == null) num = 0;
			else num = 1;
			return num != 0;
		}
		
		public virtual void removeTeletexString()
		{
			((ASN1Set)(object) this).set_Object(1, (ASN1Object) null);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
