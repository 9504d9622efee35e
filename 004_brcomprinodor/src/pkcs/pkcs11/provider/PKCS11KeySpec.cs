using System;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using java.security.spec;

namespace br.com.prinodor.pkcs.pkcs11.provider {

	/// <summary>
	/// Key specification together with the key object attributes specification.
	/// </summary>
	[JavaInterfaces("1;java/security/spec/KeySpec;")]
	public class PKCS11KeySpec : KeySpec
	{
		/// <summary>
		/// The key specification.
		/// </summary>
		private KeySpec keySpec;
		
		/// <summary>
		/// The key object attributes specification.
		/// </summary>
		private KeyAttributes keyAttributes;

		/// <summary>
		/// Creates an instance of PKCS11KeySpec
		/// </summary>
		/// <param name="keySpec">key specification.</param>
		/// <param name="keyAttributes">key object attributes specification.</param>
		public PKCS11KeySpec(KeySpec keySpec, KeyAttributes keyAttributes)
		{
			// Both references are kept as given; null is not checked, and the objects are not
			// copied.
			this.keySpec = keySpec;
			this.keyAttributes = keyAttributes;
		}

		///<returns>the key specification.</returns>
		public virtual KeySpec getKeySpec()
		{
            return keySpec;
		}
		
        /**
         * <return> the key object attributes specification </return>
         */
		public virtual KeyAttributes getKeyAttributes() {
            return keyAttributes;
		}
		
		/// <summary>
		/// See java.lang.Object.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
            // The clone is shallow, so it shares keySpec and keyAttributes with the original.
            ObjectImpl.clone((object) this);
            return base.MemberwiseClone();
		}
		
		/// <summary>
		/// See java.lang.Object.
		/// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
