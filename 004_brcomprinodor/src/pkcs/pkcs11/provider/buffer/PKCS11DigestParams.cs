/*
 * Holds the function table, session, mechanism and mechanism parameter bytes that
 * PKCS11DigestConsumer uses for digestInit, digestUpdate and digestFinal. It has no key, as
 * digestInit takes none.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11DigestParams
	{
        private readonly CryptokiFunctions functions;
		private readonly SessionHandle session;
		private readonly MechanismType mechanism;
		private readonly sbyte[] params_Renamed;
		
		public PKCS11DigestParams(CryptokiFunctions functions, SessionHandle session, MechanismType mechanism, sbyte[] params_Renamed)
		{
			this.functions = functions;
			this.session = session;
			this.mechanism = mechanism;
			this.params_Renamed = params_Renamed;
		}
		
		public virtual CryptokiFunctions getFunctions()
		{
			return functions;
		}
		
		public virtual SessionHandle getSession()
		{
			return session;
		}
		
		public virtual MechanismType getMechanism()
		{
			return mechanism;
		}
		
		public virtual sbyte[] getParams()
		{
			// Stored and returned as given, without copying.
			return params_Renamed;
		}
	}
}
