/*
 * Carries what a key-pair generation call hands back: the private and public key handles plus the
 * return code. All three are fixed at construction and read through plain getters.
 */
using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Handles of a generated key pair, with the return value of the call.
	/// </summary>
	public class GenerateKeyPairResult : java.io.Serializable
	{
		private Handle privateKeyHandle;
		private Handle publicKeyHandle;
		private ReturnValue result;

		/// <summary>
		/// The private handle comes first; both handles are of type Handle, so a swapped call
		/// compiles and silently mixes up the two keys.
		/// </summary>
		public GenerateKeyPairResult(Handle privateKeyHandle, Handle publicKeyHandle, ReturnValue result)
		{
			this.privateKeyHandle = privateKeyHandle;
			this.publicKeyHandle = publicKeyHandle;
			this.result = result;
		}

		public virtual Handle getPrivateKeyHandle()
		{
			return privateKeyHandle;
		}

		public virtual Handle getPublicKeyHandle()
		{
			return publicKeyHandle;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			// Each handle prints through its own ToString, giving for example
			// privateKeyHandle:[Handle value:5] inside the bracketed line.
			return new java.lang.StringBuffer().append("[GenerateKeyPairResult").append(" privateKeyHandle:").append((object) privateKeyHandle).append(" publicKeyHandle:").append((object) publicKeyHandle).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GenerateKeyPairResult
} //namespace br.com.prinodor.pkcs.pkcs11
