namespace br.com.prinodor.pkix.x509.attrs
{
	/// <summary>
	/// Represents normal attributes. This package presents implementations of normal X509 attributes, like commonName, surname, generationQualifier, etc.
	/// </summary>
	public class X509
	{
	} // X509
}
