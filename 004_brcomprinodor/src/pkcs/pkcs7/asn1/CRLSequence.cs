/*
 * Typed list of CertificateList elements built on the generic ASN1SequenceOf. A static tag map is
 * filled once from a CertificateList prototype and handed to every instance. Each accessor casts
 * or forwards to the untyped base methods, and mutators return this so calls can be chained.
 */
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public partial class CRLSequence:br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// C# runs the static constructor once, before the first instance is created, so _map is
		/// already filled when the instance constructor passes it to the base.
		/// </summary>
		static CRLSequence()
		{
			new br.com.prinodor.pkix.x509.exp.asn1.CertificateList()._fillTagMap(_map, 0);
		}

		public CRLSequence():base(_map)
		{
		}
		
		public  virtual br.com.prinodor.pkix.x509.exp.asn1.CertificateList get(int pos)
		{
			// Throws InvalidCastException if the element at pos is not a CertificateList.
			return (br.com.prinodor.pkix.x509.exp.asn1.CertificateList) get_Object(pos);
		}
		
		public  virtual CRLSequence add(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			add_Object(value);
			return this;
		}
		
		public  virtual CRLSequence insert(int pos, br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			insert_Object(pos, value);
			return this;
		}
		
		public  virtual int indexOf(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			return indexOf_Object(value);
		}
		
		public  virtual CRLSequence remove(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			remove_Object(value);
			return this;
		}
		
		public  virtual CRLSequence remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
