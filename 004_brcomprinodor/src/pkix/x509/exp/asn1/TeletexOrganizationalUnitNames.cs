/*
 * Keeps a SEQUENCE OF TeletexOrganizationalUnitName over ASN1SequenceOf storage. It accepts plain
 * strings on the way in and returns typed elements on the way out. The tag map built in the static
 * constructor is shared by all instances.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class TeletexOrganizationalUnitNames : ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Index 0 of the shared map holds the element prototype's tag.
		/// </summary>
		static TeletexOrganizationalUnitNames()
		{
			new TeletexOrganizationalUnitName()._fillTagMap(_map, 0);
		}

		
		public TeletexOrganizationalUnitNames() : base(_map)
		{
		}
		
		public virtual TeletexOrganizationalUnitName get(int pos)
		{
			return (TeletexOrganizationalUnitName) ((ASN1SequenceOf)(object) this).get_Object(pos);
		}
		
		/// <summary>
		/// A null string is passed on as a null element rather than rejected here.
		/// </summary>
		public virtual TeletexOrganizationalUnitNames add(string value)
		{
			((ASN1SequenceOf)(object) this).add_Object((ASN1Object)(value == (string) null ? null : new TeletexOrganizationalUnitName(value)));
			return this;
		}
		
		public virtual TeletexOrganizationalUnitNames insert(int pos, string value)
		{
			((ASN1SequenceOf)(object) this).insert_Object(pos, (ASN1Object)(value == (string) null ? null : new TeletexOrganizationalUnitName(value)));
			return this;
		}
		
		/// <summary>
		/// indexOf and both remove overloads take the element object or a position, not a string as
		/// add and insert do.
		/// </summary>
		public virtual int indexOf(TeletexOrganizationalUnitName value)
		{
			return ((ASN1SequenceOf)(object) this).indexOf_Object((ASN1Object) value);
		}
		
		public virtual TeletexOrganizationalUnitNames remove(TeletexOrganizationalUnitName value)
		{
			((ASN1SequenceOf)(object) this).remove_Object((ASN1Object) value);
			return this;
		}
		
		public virtual TeletexOrganizationalUnitNames remove(int pos)
		{
			((ASN1SequenceOf)(object) this).remove_Object(pos);
			return this;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
