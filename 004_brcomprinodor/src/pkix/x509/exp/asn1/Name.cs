/*
 * Models a one-alternative ASN.1 CHOICE whose only option, index 0, is an RDNSequence. The static
 * tag map is filled from an RDNSequence at type initialization and, with one element-info entry,
 * handed to each base constructor. setRdnSequence rejects null and returns this, getRdnSequence
 * casts the current value, and isRdnSequence reports whether alternative 0 is selected.
 */
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class Name : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static Name()
		{
			new RDNSequence()._fillTagMap(_map, 0);
		}

		virtual public Name setRdnSequence(RDNSequence rdnSequence)
		{
			if (rdnSequence == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rdnSequence");
			((ASN1Choice) this).set_Object(0, rdnSequence);
			return this;
		}
		
		virtual public RDNSequence getRdnSequence()
		{
			return (RDNSequence) ((ASN1Choice) this).get_Object();
		}
		
		virtual public bool isRdnSequence()
		{
			int tempVal;
			if (((ASN1Choice) this).which() == 0)
				tempVal = 1;
			else
				tempVal = 0;
			return tempVal != 0;
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public Name()
			: base(_map, _info)
		{
		}
	}
}
