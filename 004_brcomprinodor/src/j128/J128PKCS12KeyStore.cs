namespace br.com.prinodor.j128
{
	/// <summary> The keystore the provider tables register as "J128PKCS12". The PKCS#12 code
	/// it needs (pkcs.pkcs12) is not part of this build yet, so it behaves as
	/// AuxiliarJavaKeyStore: an empty store whose load, store and entry changes fail saying so.
	/// </summary>
	public class J128PKCS12KeyStore:AuxiliarJavaKeyStore
	{
		public J128PKCS12KeyStore():base("J128PKCS12")
		{
		}
	}
}
