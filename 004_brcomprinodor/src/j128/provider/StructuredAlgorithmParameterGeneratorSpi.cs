/*
 * An abstract base for parameter generator engines. On construction it captures the alias, engine
 * information and provider that StructuredProvider last recorded for the parameter generator type.
 * Subclasses read these values through the protected getters, and later changes to the recorded
 * values don't reach an existing instance.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public abstract class StructuredAlgorithmParameterGeneratorSpi:java.security.AlgorithmParameterGeneratorSpi
	{
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.AlgorithmParameterGenerator;
		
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
		
		public StructuredAlgorithmParameterGeneratorSpi()
		{
			alias = StructuredProvider.getLastAlias(TYPE);
			engineInfo = StructuredProvider.getLastEngine(TYPE);
			this.provider = StructuredProvider.getLastProvider(TYPE);
		}
	}
}
