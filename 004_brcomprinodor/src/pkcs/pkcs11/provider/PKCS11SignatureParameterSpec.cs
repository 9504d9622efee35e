using java.security.spec;

namespace br.com.prinodor.pkcs.pkcs11.provider
{

	/// <summary> Used to pass extra info over the PKCS11 capable engines.
	/// 
	/// 
	/// Such extra info should be placed in the fields of this class
	/// instead of cluttering the engine classes.
	/// </summary>
	public class PKCS11SignatureParameterSpec : AlgorithmParameterSpec
	{

		/*
		* Provides support for PKCS11 so that one can select the type of signature special function 
		* which should be used.
		*/
		private bool useDigestOnToken;
		/// <summary>
		/// When true, the signature strategy is asked to do the digest on the token rather than in
		/// software.
		/// </summary>
		public PKCS11SignatureParameterSpec(bool useDigestOnToken)
		{
			this.useDigestOnToken = useDigestOnToken;
		}

		public virtual bool getUseDigestOnToken()
		{
			return useDigestOnToken;
		}

	}
}
