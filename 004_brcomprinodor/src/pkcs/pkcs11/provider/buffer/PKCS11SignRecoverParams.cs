/*
 * Holds the function table, session, mechanism, mechanism parameter bytes and key handle that
 * PKCS11SignRecoverConsumer passes to signRecoverInit and signRecover.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11SignRecoverParams
	{
        private readonly CryptokiFunctions functions;
		private readonly SessionHandle session;
		private readonly MechanismType mechanism;
		private readonly sbyte[] params_Renamed;
		private readonly Handle key;
		
		public PKCS11SignRecoverParams(CryptokiFunctions functions, SessionHandle session, MechanismType mechanism, sbyte[] params_Renamed, Handle key)
		{
			this.functions = functions;
			this.session = session;
			this.mechanism = mechanism;
			this.params_Renamed = params_Renamed;
			this.key = key;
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
			return params_Renamed;
		}
		
		/// <summary>
		/// The consumer reads these fields on each consume, so one instance serves every chunk.
		/// </summary>
		public virtual Handle getKey()
		{
			return key;
		}
	}
}
