using System;

namespace br.com.prinodor.jca
{
	using java.security;

	/// <summary>
	/// Static holder for the ICryptoFactory in use, replaceable at run time through setFactory.
	/// </summary>
	public sealed class CryptoFactory
	{
		/// <summary> Obtain the default crypto factory, currently encapsulating the factory
		/// default methods. </summary>
		private static ICryptoFactory DEFAULT_FACTORY = new BasicCryptoFactory();

		/// <summary> Current crypto factory. </summary>
		private static ICryptoFactory factory = null;

		/// <summary> Obtain the crypto factory. </summary>
		public static ICryptoFactory getFactory()
		{
			// DEFAULT_FACTORY until setFactory has given another one.
			return factory != null ? factory : DEFAULT_FACTORY;
		}

		public static void  setFactory(ICryptoFactory fac)
		{
			// Replaces the factory for all later callers. Passing null goes back to DEFAULT_FACTORY.
			factory = fac;
		}

		public System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
