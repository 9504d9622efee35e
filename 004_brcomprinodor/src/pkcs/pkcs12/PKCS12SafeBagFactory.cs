namespace br.com.prinodor.pkcs.pkcs12
{
	using SafeBag = br.com.prinodor.pkcs.pkcs12.asn1.SafeBag;

	/// <summary>
	/// Builds the typed bag for a decoded SafeBag; PKCS12SafeBag keeps one per bag OID.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PKCS12SafeBagFactory
	{
		/// <exception cref="PKCS12Exception"/>
		PKCS12SafeBag createSafeBag(SafeBag safeBag);
	}
}
