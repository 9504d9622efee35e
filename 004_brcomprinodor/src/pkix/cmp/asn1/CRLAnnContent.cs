/*
 * Holds an ordered list of CertificateList values as an ASN.1 SEQUENCE OF, with the element tags
 * registered once in a static map so decoding knows each item's type. The typed methods cast to
 * the base list operations or pass straight through to them, and the mutators return this so calls
 * can be chained.
 */
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class CRLAnnContent : br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static CRLAnnContent()
		{
			// A temporary CertificateList fills _map under index 0 before any instance exists, and
			// the constructor hands that map to the base.
			new br.com.prinodor.pkix.x509.exp.asn1.CertificateList()._fillTagMap(_map, 0);
		}

		#region Construtores
		public CRLAnnContent():base(_map)
		{
		}
		#endregion Construtores
		
		#region Metodos
		
		public virtual br.com.prinodor.pkix.x509.exp.asn1.CertificateList get(int pos)
		{
			return (br.com.prinodor.pkix.x509.exp.asn1.CertificateList) get_Object(pos);
		}
		
		public virtual CRLAnnContent add(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			add_Object(value);
			return this;
		}
		
		public virtual CRLAnnContent insert(int pos, br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			insert_Object(pos, value);
			return this;
		}
		
		public virtual int indexOf(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			return indexOf_Object(value);
		}

        public virtual CRLAnnContent remove(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			remove_Object(value);
			return this;
		}

        public virtual CRLAnnContent remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
