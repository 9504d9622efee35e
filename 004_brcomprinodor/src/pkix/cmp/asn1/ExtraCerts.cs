namespace br.com.prinodor.pkix.cmp.asn1
{
	//  ExtraCertificates := SEQUENCE OF Certificate
	//                         -- Allows the return of certificates, other than
	//                           -- those being returned in the CertRepMessage, including
	//                           -- certificates not related to the creator of this
	//          -- PKIMessage.
	public class ExtraCerts : br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static ExtraCerts()
		{
			new CMPCertificate()._fillTagMap(_map, 0);
		}

		public ExtraCerts()
			: base(_map)
		{
		}
		public virtual CMPCertificate get(int pos)
		{
			// The cast relies on only CMPCertificate values being stored through the typed add and
			// insert.
			return (CMPCertificate)(object)this.get_Object(pos);
		}

		public virtual ExtraCerts add(CMPCertificate value)
		{
			add_Object(value);
			return this;
		}

		public virtual ExtraCerts insert(int pos, CMPCertificate value)
		{
			insert_Object(pos, value);
			return this;
		}

		public virtual int indexOf(CMPCertificate value)
		{
			return indexOf_Object(value);
		}

		public virtual ExtraCerts remove(CMPCertificate value)
		{
			remove_Object(value);
			return this;
		}

		public virtual ExtraCerts remove(int pos)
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
