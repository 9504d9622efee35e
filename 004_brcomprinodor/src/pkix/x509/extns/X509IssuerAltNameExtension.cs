using System;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Implementa e codifica a extensao Issuer Alt Name, seguindo o padrao IETF RFC 3280
	/// </summary>
	public class X509IssuerAltNameExtension:X509SubjectAltNameExtension
	{
		/// <summary>
		/// OID padrao da extensao Issuer Alt Name
		/// </summary>
		public static readonly String OID;

		///<summary>
		/// Retorna o OID padrao de Issuer Alt Name
		///</summary>
		public static String getDefOID()
		{
			// Name storage, encoding and decoding all come from X509SubjectAltNameExtension; this
			// class only supplies the Issuer Alt Name OID.
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_ISSUERALTNAME.ToString();
		}
		
		/// <summary>
		/// Constroi uma extensao Issuer Alt Name vazia
		/// </summary>
		public X509IssuerAltNameExtension()
		{
		}
		
		/// <summary>
		/// Constroi a extensao Issuer Alt Name
		/// </summary>
		/// <param name="critical">se eh extensao critica
		/// </param>
		public X509IssuerAltNameExtension(bool critical):base(OID, critical)
		{

		}
	}
}
