/*
 * Holds the MessageDigestFactory used to hash message imprints, which starts as
 * DEFAULT_MESSAGE_DIGEST_FACTORY. It also keeps one shared static instance that TSPMessageImprint
 * uses when no configuration is passed.
 */
using System;
using br.com.prinodor.providerconf;
using DefaultFactories = br.com.prinodor.providerconf.DefaultFactories;

namespace br.com.prinodor.pkix.tsp
{
	
	public class TSPProviderConfiguration : DefaultFactories
	{
		public TSPProviderConfiguration()
		{
			imprintMessageDigestFactory = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
		}
		
		
		public virtual MessageDigestFactory getImprintMessageDigestFactory()
		{
			return imprintMessageDigestFactory;
		}
		
		public virtual void setImprintMessageDigestFactory(MessageDigestFactory aImprintMessageDigestFactory)
		{
			// Changing the factory on the shared instance from getReference affects every later
			// imprint hashed without an explicit configuration.
			this.imprintMessageDigestFactory = aImprintMessageDigestFactory;
		}
		
		public static TSPProviderConfiguration getReference()
		{
			// Returns the shared static instance used by constructors that take no configuration.
			return reference;
		}
		
		private MessageDigestFactory imprintMessageDigestFactory;
		
		/// <summary>
		/// Created once with the default factory when the class is first used.
		/// </summary>
		private static readonly TSPProviderConfiguration reference = new TSPProviderConfiguration();
		
		
		public new virtual System.Object MemberwiseClone()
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
