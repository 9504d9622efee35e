/*
 * Keeps an ordered list of Extension elements, with typed wrappers over the base list operations
 * and a visitor hook.
 */
using com.ms.vjsharp.cor;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ems.asn1
{
	public partial class ExtensionReq : ASN1SequenceOf
	{
		/// <summary>
		/// Filled once by the static constructor from a prototype Extension, then handed to every
		/// instance through the base constructor, so all instances share it.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static ExtensionReq()
		{
			new Extension()._fillTagMap(_map, 0);
		}


		public ExtensionReq() : base(_map)
		{
		}

		public virtual Extension get(int pos)
		{
			// Casts the stored element back to Extension. The typed add and insert methods here
			// only put Extension values into the list.
			return (Extension)((ASN1SequenceOf)this).get_Object(pos);
		}

		public virtual ExtensionReq add(Extension value)
		{
			((ASN1SequenceOf)this).add_Object((ASN1Object)value);
			return this;
		}

		public virtual ExtensionReq insert(int pos, Extension value)
		{
			((ASN1SequenceOf)this).insert_Object(pos, (ASN1Object)value);
			return this;
		}

		public virtual int indexOf(Extension value)
		{
			return ((ASN1SequenceOf)this).indexOf_Object((ASN1Object)value);
		}

		public virtual ExtensionReq remove(Extension value)
		{
			((ASN1SequenceOf)this).remove_Object((ASN1Object)value);
			return this;
		}

		public virtual ExtensionReq remove(int pos)
		{
			((ASN1SequenceOf)this).remove_Object(pos);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
