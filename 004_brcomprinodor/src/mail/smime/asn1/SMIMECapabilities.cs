/*
 * A SEQUENCE OF SMIMECapability elements, with chainable add, insert and remove wrappers over the
 * base list operations.
 */
using br.com.prinodor.asn1;
namespace br.com.prinodor.mail.smime.asn1
{
	public partial class SMIMECapabilities:ASN1SequenceOf
	{
		/// <summary>
		/// Shared by every instance. The field initializer runs before the static constructor fills
		/// the map, and both run before the first instance is built, so base(_map) always receives
		/// a filled map.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static SMIMECapabilities()
		{
			new SMIMECapability()._fillTagMap(_map, 0);
		}

		/// <summary> Default constructor</summary>
		public SMIMECapabilities():base(_map)
		{
		}

		public virtual SMIMECapability get(int pos)
		{
			// Throws InvalidCastException if the element at pos is not an SMIMECapability.
			return (SMIMECapability) base.get_Object(pos);
		}

		public virtual SMIMECapabilities add(SMIMECapability value)
		{
			base.add_Object(value);
			return this;
		}

		public virtual SMIMECapabilities insert(int pos, SMIMECapability value)
		{
			base.insert_Object(pos, value);
			return this;
		}
		
		public virtual int indexOf(SMIMECapability value)
		{
			return base.indexOf_Object(value);
		}

		public virtual SMIMECapabilities remove(SMIMECapability value)
		{
			base.remove_Object(value);
			return this;
		}

		public virtual SMIMECapabilities remove(int pos)
		{
			base.remove_Object(pos);
			return this;
		}
		
		// Operacao Visitor
		public virtual void  accept(SecureMimeMessageV3Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
