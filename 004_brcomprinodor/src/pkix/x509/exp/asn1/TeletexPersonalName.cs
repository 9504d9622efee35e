/*
 * Represents a Teletex personal name as an ASN.1 SET whose four slots are addressed by fixed
 * indexes 0 to 3 in the shared element table. The surname setter rejects null. Every other field
 * treats a null string as absent and has a has and remove pair that reads or clears its slot.
 * Strings are wrapped in new ASN1TeletexString objects before storage, and getters return the
 * stored object or null.
 */
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class TeletexPersonalName : ASN1Set
	{
		/// <summary>surname [0], given-name [1], initials [2], generation-qualifier [3], all IMPLICIT.</summary>
		private static readonly br.com.prinodor.asn1.ASN1SetElement[] _elements = { new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1TeletexString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0, false, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1TeletexString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1, true, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1TeletexString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2, true, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1TeletexString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3), 3, true, false) };
		
		/// <summary>
		/// Passes the static element table, shared by every instance, to the base set.
		/// </summary>
		public TeletexPersonalName() : base(_elements)
		{
		}
		
		/// <summary>
		/// Surname is the only field with no has or remove method. It is also the only one whose
		/// element entry carries false in the fifth argument, and null is refused here instead of
		/// clearing the slot.
		/// </summary>
		public virtual void setSurname(string value)
		{
			if (value == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em surname");
			((ASN1Set)(object) this).set_Object(0, (ASN1Object)(value == (string) null ? null : new ASN1TeletexString(value)));
		}
		
		public virtual ASN1TeletexString getSurname()
		{
			return (ASN1TeletexString) ((ASN1Set)(object) this).get_Object(0);
		}
		
		/// <summary>
		/// Passing null stores null in slot 1, which has the same effect as removeGivenName.
		/// </summary>
		public virtual void setGivenName(string value)
		{
			((ASN1Set)(object) this).set_Object(1, (ASN1Object)(value == (string) null ? null : new ASN1TeletexString(value)));
		}
		
		public virtual ASN1TeletexString getGivenName()
		{
			return (ASN1TeletexString) ((ASN1Set)(object) this).get_Object(1);
		}
		
		/// <summary>
		/// True whenever slot 1 holds any object, for example after setGivenName with a non-null
		/// string.
		/// </summary>
		public virtual bool hasGivenName()
		{
			int num;
			if (((ASN1Set)(object) this).get_Object(1) == null) num = 0;
			else num = 1;
			return num != 0;
		}
		
		public virtual void removeGivenName()
		{
			((ASN1Set)(object) this).set_Object(1, (ASN1Object) null);
		}
		
		/// <summary>
		/// Writes slot 2; null clears it, as removeInitials does.
		/// </summary>
		public virtual void setInitials(string value)
		{
			((ASN1Set)(object) this).set_Object(2, (ASN1Object)(value == (string) null ? null : new ASN1TeletexString(value)));
		}
		
		public virtual ASN1TeletexString getInitials()
		{
			return (ASN1TeletexString) ((ASN1Set)(object) this).get_Object(2);
		}
		
		public virtual bool hasInitials()
		{
			int num;
			if (((ASN1Set)(object) this).get_Object(2) == null) num = 0;
			else num = 1;
			return num != 0;
		}
		
		public virtual void removeInitials()
		{
			((ASN1Set)(object) this).set_Object(2, (ASN1Object) null);
		}
		
		/// <summary>
		/// Writes slot 3; null clears it, as removeGenerationQualifier does.
		/// </summary>
		public virtual void setGenerationQualifier(string value)
		{
			((ASN1Set)(object) this).set_Object(3, (ASN1Object)(value == (string) null ? null : new ASN1TeletexString(value)));
		}
		
		public virtual ASN1TeletexString getGenerationQualifier()
		{
			return (ASN1TeletexString) ((ASN1Set)(object) this).get_Object(3);
		}
		
		public virtual bool hasGenerationQualifier()
		{
			int num;
			if (((ASN1Set)(object) this).get_Object(3) == null) num = 0;
			else num = 1;
			return num != 0;
		}
		
		public virtual void removeGenerationQualifier()
		{
			((ASN1Set)(object) this).set_Object(3, (ASN1Object) null);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
