/*
 * ASN.1 choice between a CertificateRevocationLists at index 0 and a CRLSequence at index 1. The
 * static constructor fills one shared tag map from a prototype of each alternative. Setters store
 * the chosen alternative under its index, and getters cast whatever the choice currently holds, so
 * callers should test isCrlSet or isCrlSequence before reading.
 */
using br.com.prinodor.pkix;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public partial class CRLs:br.com.prinodor.asn1.ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static CRLs()
		{
			new CertificateRevocationLists()._fillTagMap(_map, 0);
			new CRLSequence()._fillTagMap(_map, 1);
		}

		public CRLs():base(_map, _info)
		{
		}
		public virtual CRLs setCrlSet(CertificateRevocationLists crlSet)
		{
			if (crlSet == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em crlSet");
			set_Object(0, crlSet);
			return this;
		}
		public virtual CertificateRevocationLists getCrlSet()
		{
			// The cast fails when the choice holds the CRLSequence alternative, and it yields null
			// if get_Object returns null.
			return (CertificateRevocationLists) ((br.com.prinodor.asn1.ASN1Choice) this).get_Object();
		}
		public virtual bool isCrlSet()
		{
			// True exactly when which() returns 0, the index that setCrlSet uses.
			return ((br.com.prinodor.asn1.ASN1Choice) this).which() != 0?false:true;
		}
		
		public virtual CRLs setCrlSequence(CRLSequence crlSequence)
		{
			if (crlSequence == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em crlSequence");
			set_Object(1, crlSequence);
			return this;
		}
		public  virtual CRLSequence getCrlSequence()
		{
			return (CRLSequence) ((br.com.prinodor.asn1.ASN1Choice) this).get_Object();
		}
		public  virtual bool isCrlSequence()
		{
			// True exactly when which() returns 1, the index that setCrlSequence uses.
			return ((br.com.prinodor.asn1.ASN1Choice) this).which() != 1?false:true;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
