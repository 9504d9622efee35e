/*
 * An abstract base for algorithm parameter engines. It captures, once and at construction, the
 * alias, engine information and provider that StructuredProvider last recorded for the algorithm
 * parameters type, and exposes them to subclasses through protected getters.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public abstract class StructuredAlgorithmParameterSpi:java.security.AlgorithmParametersSpi
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(StructuredAlgorithmParameterSpi).FullName);
		
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.AlgorithmParameters;
		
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
		
		public StructuredAlgorithmParameterSpi()
		{
			alias = StructuredProvider.getLastAlias(TYPE);
			engineInfo = StructuredProvider.getLastEngine(TYPE);
			this.provider = StructuredProvider.getLastProvider(TYPE);
			// The debug message is built only when debug logging is on, and a missing provider is
			// shown as "null".
			if (cat.isDebugEnabled())
			{
				cat.debug(GetType().FullName + ": " + "instatiated alias=" + alias + "\nengineInfo=" + engineInfo + "\nprovider:" + (this.provider != null?this.provider.getName():"null"));
			}
		}
	}
}
