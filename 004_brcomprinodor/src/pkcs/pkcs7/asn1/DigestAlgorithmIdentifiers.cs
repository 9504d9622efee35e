/*
 * Choice between a DaSet at index 0 and a DaSequence at index 1. The static constructor fills a
 * shared tag map from one prototype of each alternative. Setters reject null and store the object
 * under its index, while getters cast the current object, so callers should check isDaSet or
 * isDaSequence first.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public partial class DigestAlgorithmIdentifiers:br.com.prinodor.asn1.ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static DigestAlgorithmIdentifiers()
		{
			new DaSet()._fillTagMap(_map, 0);
			new DaSequence()._fillTagMap(_map, 1);
		}

		public DigestAlgorithmIdentifiers():base(_map, _info)
		{
		}
		public virtual DigestAlgorithmIdentifiers setDaSet(DaSet daSet)
		{
			if (daSet == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em daSet");
			set_Object(0, daSet);
			return this;
		}
		public  virtual DaSet getDaSet()
		{
			// The cast fails if the choice currently holds the DaSequence alternative.
			return (DaSet) ((br.com.prinodor.asn1.ASN1Choice) this).get_Object();
		}
		public  virtual bool isDaSet()
		{
			// True exactly when which() is 0, the index that setDaSet uses.
			return ((br.com.prinodor.asn1.ASN1Choice) this).which() != 0?false:true;
		}
		
		public virtual DigestAlgorithmIdentifiers setDaSequence(DaSequence daSequence)
		{
			if (daSequence == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em daSequence");
			set_Object(1, daSequence);
			return this;
		}
		
		public  virtual DaSequence getDaSequence()
		{
			return (DaSequence) ((br.com.prinodor.asn1.ASN1Choice) this).get_Object();
		}
		
		public  virtual bool isDaSequence()
		{
			// True exactly when which() is 1, the index that setDaSequence uses.
			return ((br.com.prinodor.asn1.ASN1Choice) this).which() != 1?false:true;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
