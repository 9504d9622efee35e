using System;

namespace java.security
{
	/// <summary> This is a utility class that encapsulates common logic
	/// used by the various security Factory classes, such as
	/// MessageDigest, Signature, KeyPairGenerator, etc.
	/// 
	/// </summary>
	public sealed partial class Factory
	{
		//
// Descriptor of a given provider.
// 
		[com.ms.vjsharp.cor.JavaFlags(42)]
		private class ProviderProperty
		{
			/// <summary>
			/// Both fields start null, since the constructor sets nothing. Callers fill them in
			/// after creating the descriptor.
			/// </summary>
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public System.String className;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public Provider provider;
			
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public ProviderProperty()
			{
			}
			
			/// <exception cref="java.lang.CloneNotSupportedException"></exception>
			public virtual object MemberwiseClone()
			{
				// Only the shallow copy from base.MemberwiseClone is returned, so the copy shares
				// the same Provider instance.
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			public override System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
		/// <summary> Returns an implementation of the requested
		/// algorithm and type from a given provider or from
		/// the first provider that supports it.
		/// 
		/// </summary>
		/// <param name="algorithm">the name of the requested algorithm
		/// </param>
		/// <param name="type">the type of the requested implementation
		/// </param>
		/// <param name="provider">the provider
		/// 
		/// </param>
		/// <returns> an array containing an instance of requested service and provider, and provider.  The provider is redundantly
		/// specified but may be null if we use the first provider that supports
		/// the requested algorithm and type.
		/// 
		/// </returns>
		/// <exception cref="java.security.NoSuchAlgorithmException">if the requested algorithm
		/// is not available from the given provider or
		/// from any provider
		/// 
		/// </exception>
		/// <exception cref="java.security.NoSuchProviderException">if a provider string is given,
		/// but no provider with that name is configured
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static System.Object[] getImpl(System.String algorithm, System.String type, System.String provider)
		{
			// The name is resolved first, so an unknown name throws NoSuchProviderException before
			// any algorithm lookup. A null name passes null on, which the documented contract
			// reads as "use the first provider that supports the request".
			return getImpl(algorithm, type, searchProvider(provider));
		}
		
		/// <summary> Returns the provider with the specified name.
		/// </summary>
		private static Provider searchProvider(System.String provider)
		{
			Provider p;
			// Null means no provider was asked for, and only a non-null name is looked up.
			if (provider != null)
			{
				p = Security.getProvider(provider);
				// An unmatched name throws instead of returning null, so callers never mistake a
				// missing provider for having no preference.
				if (p == null)
					throw new NoSuchProviderException("provider " + provider + " not found");
			}
			else
				p = null;
			return p;
		}
		
		public Factory()
		{
		}
		
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public object MemberwiseClone()
		{
			// Only the shallow copy from base.MemberwiseClone is returned. The ObjectImpl.clone
			// result is discarded.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
