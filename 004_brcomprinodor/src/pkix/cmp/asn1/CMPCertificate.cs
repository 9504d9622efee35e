/*
 * Wraps an X.509 Certificate as an ASN.1 choice whose one described element sits at index 0. The
 * static constructor fills the shared tag map once, so every instance decodes by the certificate's
 * tags. The setter, getter and test all work through the base choice's stored object and its
 * selected index.
 */
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class CMPCertificate : br.com.prinodor.asn1.ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static CMPCertificate()
		{
			// Builds a throwaway Certificate just to register its tags in _map under index 0, the
			// same index that the setter and isX509v3PKCert use.
			new br.com.prinodor.pkix.x509.exp.asn1.Certificate()._fillTagMap(_map, 0);
		}

		
		#region Atributos
		#endregion Atributos
		
		#region Construtores
		public CMPCertificate():base(_map, _info)
		{
		}
		#endregion Construtores
		
		#region Metodos
		public virtual CMPCertificate setX509v3PKCert(br.com.prinodor.pkix.x509.exp.asn1.Certificate x509v3PKCert)
		{
			if (x509v3PKCert == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em x509v3PKCert");
			set_Object(0, x509v3PKCert);
			return this;
		}
		
		public virtual br.com.prinodor.pkix.x509.exp.asn1.Certificate getX509v3PKCert()
		{
			return (br.com.prinodor.pkix.x509.exp.asn1.Certificate) get_Object();
		}
		
		public virtual bool isX509v3PKCert()
		{
			return (which() == 0) ? true : false;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
