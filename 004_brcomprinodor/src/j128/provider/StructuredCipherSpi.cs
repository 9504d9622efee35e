/*
 * An abstract base for cipher engines. It captures, once and at construction, the alias, engine
 * information and provider that StructuredProvider last recorded for the cipher type, and exposes
 * them to subclasses through protected getters.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public abstract class StructuredCipherSpi:javax.crypto.CipherSpi
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(StructuredCipherSpi).FullName);
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.Cipher;
		
		virtual protected internal string getAlias()
		{
			return alias;
		}
		virtual protected internal EngineInformation getEngineInformation()
		{
			return engineInfo;
		}
		virtual protected internal StructuredProvider getProvider()
		{
			return provider;
		}
		
		private System.String alias;
		private EngineInformation engineInfo;
		private StructuredProvider provider;
		
		public StructuredCipherSpi()
		{
			// These are read only here, so they reflect what was recorded before the instance was
			// created, and later updates don't change them.
			alias = StructuredProvider.getLastAlias(TYPE);
			engineInfo = StructuredProvider.getLastEngine(TYPE);
			this.provider = StructuredProvider.getLastProvider(TYPE);
			if (cat.isDebugEnabled())
			{
				cat.debug(GetType().FullName + ": " + "instatiated alias=" + alias + "\nengineInfo=" + engineInfo + "\nprovider:" + (this.provider != null?this.provider.getName():"null"));
			}
		}
		
		public override int engineGetKeySize(java.security.Key key)
		{
			return 1;
		}
	}
}
