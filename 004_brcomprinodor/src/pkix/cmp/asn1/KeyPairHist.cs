/*
 * Keeps an ordered list of CertifiedKeyPair elements encoded as an ASN.1 sequence-of. The typed
 * get and indexOf wrappers return results, and the add, insert and remove wrappers return this.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{
	//  KeyPairHist ::= SEQUENCE SIZE (1..MAX) OF CertifiedKeyPair
	public class KeyPairHist : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// One map for all instances: a throwaway CertifiedKeyPair fills it when the type is first
		/// used, and each instance passes it to the base constructor.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static KeyPairHist()
		{
			new CertifiedKeyPair()._fillTagMap(_map, 0);
		}

		public KeyPairHist()
			: base(_map)
		{
		}

		public virtual CertifiedKeyPair get(int pos)
		{
			// The cast fails if the element at pos is not a CertifiedKeyPair.
			return (CertifiedKeyPair)(object)this.get_Object(pos);
		}

		public virtual KeyPairHist add(CertifiedKeyPair value)
		{
			add_Object(value);
			return this;
		}

		public virtual KeyPairHist insert(int pos, CertifiedKeyPair value)
		{
			insert_Object(pos, value);
			return this;
		}

		public virtual int indexOf(CertifiedKeyPair value)
		{
			return indexOf_Object(value);
		}

		public virtual KeyPairHist remove(CertifiedKeyPair value)
		{
			remove_Object(value);
			return this;
		}

		public virtual KeyPairHist remove(int pos)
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
