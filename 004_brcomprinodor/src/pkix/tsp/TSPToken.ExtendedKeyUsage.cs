using X509ExtendedKeyUsageExtension = br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension;

namespace br.com.prinodor.pkix.tsp
{
	public partial class TSPToken
	{
		/// <summary> Verifica se o certificado pode assinar tokens de tempo: a extensão de uso
		/// estendido da chave deve estar presente, ser crítica e conter apenas id-kp-timeStamping
		/// (RFC 3161, 2.3).
		/// </summary>
		/// <exception cref="TSPDecodingException"> se as extensões do certificado não puderem ser lidas</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPDecodingException;")]
		public static bool checkExtendedKeyUsage(java.security.cert.X509Certificate cert)
		{
			X509ExtendedKeyUsageExtension extKeyUsage;
			try
			{
				extKeyUsage = (X509ExtendedKeyUsageExtension) new br.com.prinodor.pkix.x509.X509CertificateImpl(cert).getExtensions().getExtension(X509ExtendedKeyUsageExtension.OID);
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				throw new TSPDecodingException(e);
			}
			return extKeyUsage != null && extKeyUsage.isCritical() && extKeyUsage.getOidSet().size() == 1 && extKeyUsage.hasUsage(X509ExtendedKeyUsageExtension.TIME_STAMPING);
		}
	}
}
