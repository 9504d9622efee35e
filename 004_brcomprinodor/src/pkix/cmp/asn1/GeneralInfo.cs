/*
 * Keeps an ordered list of InfoTypeAndValue elements encoded as an ASN.1 sequence-of. The typed
 * add, insert and remove wrappers return this, and subclasses reuse the whole list and override
 * only accept.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{//------------------GeneralInfo-------------------

	public class GeneralInfo : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// Filled once by the static constructor from a throwaway InfoTypeAndValue and passed to
		/// the base by each instance, including subclass instances.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static GeneralInfo()
		{
			new InfoTypeAndValue()._fillTagMap(_map, 0);
		}

		public GeneralInfo()
			: base(_map)
		{
		}
		public virtual InfoTypeAndValue get(int pos)
		{
			return (InfoTypeAndValue)(object)this.get_Object(pos);
		}

		public virtual GeneralInfo add(InfoTypeAndValue value)
		{
			add_Object(value);
			return this;
		}

		public virtual GeneralInfo insert(int pos, InfoTypeAndValue value)
		{
			insert_Object(pos, value);
			return this;
		}

		public virtual int indexOf(InfoTypeAndValue value)
		{
			return indexOf_Object(value);
		}

		public virtual GeneralInfo remove(InfoTypeAndValue value)
		{
			remove_Object(value);
			return this;
		}

		public virtual GeneralInfo remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
