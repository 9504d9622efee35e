/*
 * Holds a list of CertificateList items as an ASN.1 SEQUENCE OF, built the same way as
 * CRLAnnContent but as a separate type with its own visitor overload. The typed accessors cast to
 * the base list methods or forward to them, and the mutators return this for chaining.
 */
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class Crls : br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static Crls()
		{
			// Registers the CertificateList tags in the static map under index 0 once, before the
			// constructor passes _map to the base.
			new br.com.prinodor.pkix.x509.exp.asn1.CertificateList()._fillTagMap(_map, 0);
		}

		#region Construtores
		public Crls():base(_map)
		{
		}
		#endregion Construtores
		
		#region Metodos
		
		public virtual br.com.prinodor.pkix.x509.exp.asn1.CertificateList get(int pos)
		{
            return (br.com.prinodor.pkix.x509.exp.asn1.CertificateList) get_Object(pos);
		}

        public virtual Crls add(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			add_Object(value);
			return this;
		}

        public virtual Crls insert(int pos, br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			insert_Object(pos, value);
			return this;
		}
		
		public virtual int indexOf(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			return indexOf_Object(value);
		}

        public virtual Crls remove(br.com.prinodor.pkix.x509.exp.asn1.CertificateList value)
		{
			remove_Object(value);
			return this;
		}

        public virtual Crls remove(int pos)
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
