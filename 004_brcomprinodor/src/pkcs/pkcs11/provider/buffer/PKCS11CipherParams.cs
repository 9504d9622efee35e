/*
 * Read-only holder for what a cipher stage needs to reach the token: the function table, session,
 * mechanism, mechanism parameter bytes, key handle and mode.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11CipherParams
	{
        private readonly CryptokiFunctions functions;
		private readonly SessionHandle session;
		private readonly MechanismType mechanism;
		private readonly sbyte[] params_Renamed;
		private readonly Handle key;
		/// <summary>
		/// Mode 1 means encrypt to both cipher consumers, and any other value means decrypt.
		/// </summary>
		private readonly int mode;
		
		public PKCS11CipherParams(CryptokiFunctions functions, SessionHandle session, MechanismType mechanism, sbyte[] params_Renamed, Handle key, int mode)
		{
			this.functions = functions;
			this.session = session;
			this.mechanism = mechanism;
			this.params_Renamed = params_Renamed;
			this.key = key;
			this.mode = mode;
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
		
		/// <summary>
		/// The array given to the constructor is returned as is, not a copy.
		/// </summary>
		public virtual sbyte[] getParams()
		{
			return params_Renamed;
		}

		public virtual Handle getKey()
		{
			return key;
		}

		public virtual int getMode()
		{
			return mode;
		}
	}
}
