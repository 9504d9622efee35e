/*
 * An abstract base for key agreement engines. It captures, once and at construction, the alias,
 * engine information and provider that StructuredProvider last recorded for the key agreement
 * type, and exposes them to subclasses through protected getters.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public abstract class StructuredKeyAgreementSpi:javax.crypto.KeyAgreementSpi
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(StructuredKeyAgreementSpi).FullName);
		
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.KeyAgreement;
		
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
		
		public StructuredKeyAgreementSpi()
		{
			alias = StructuredProvider.getLastAlias(TYPE);
			engineInfo = StructuredProvider.getLastEngine(TYPE);
			this.provider = StructuredProvider.getLastProvider(TYPE);
			// The debug text is built only when debug logging is enabled, and a missing provider
			// appears as "null".
			if (cat.isDebugEnabled())
			{
				cat.debug(GetType().FullName + ": " + "instatiated alias=" + alias + "\nengineInfo=" + engineInfo + "\nprovider:" + (this.provider != null?this.provider.getName():"null"));
			}
		}
	}
}
