namespace br.com.prinodor.j128
{
	public abstract partial class AbstractComposedMacSpi
	{
		/// <summary>
		/// The base key the mac key is derived from, taken from the key given to init and the
		/// parameters (for example the shared Diffie-Hellman secret).
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract sbyte[] computeBaseKey(AbstractComposedMacAlgorithmParameterSpec spec, java.security.Key key);
	}
}
