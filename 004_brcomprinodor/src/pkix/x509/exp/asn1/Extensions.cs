/*
 * Wraps an ASN.1 SEQUENCE OF holding Extension values, with typed get, add, insert, indexOf and
 * remove methods over the untyped base operations; the mutators return the same instance for
 * chaining. A static tag map, filled once from an Extension instance, is passed to every
 * instance's base constructor.
 */
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class Extensions : ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Runs before the type is first used, so _map already holds Extension's tags when any
		/// constructor passes it to the base.
		/// </summary>
		static Extensions()
		{
			new Extension()._fillTagMap(_map, 0);
		}

		new public virtual Extension get(int pos)
		{
			return (Extension) ((ASN1SequenceOf) this).get_Object(pos);
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.Extensions add(Extension value)
		{
			((ASN1SequenceOf) this).add_Object(value);
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.Extensions insert(int pos, Extension value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, value);
			return this;
		}
		
		new public virtual int indexOf(Extension value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object(value);
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.Extensions remove(Extension value)
		{
			((ASN1SequenceOf) this).remove_Object(value);
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.Extensions remove(int pos)
		{
			((ASN1SequenceOf) this).remove_Object(pos);
			return this;
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public Extensions()
			: base(_map)
		{
		}
	}
}
