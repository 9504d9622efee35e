/*
 * Captures the same alias, engine and provider values as the abstract engine bases, but for an
 * engine type passed to the constructor, so one class serves any type. The values are fixed at
 * construction, exposed through public getters, and logged when debug logging is on.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public class StructuredInfo
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(StructuredInfo).FullName);
		
		virtual public string getAlias()
		{
			return alias;
		}
		virtual public EngineInformation getEngineInformation()
		{
			return engineInfo;
		}
		virtual public StructuredProvider getProvider()
		{
			return provider;
		}
		
		private System.String alias;
		private EngineInformation engineInfo;
		private StructuredProvider provider;
		
		public StructuredInfo(br.com.prinodor.jca.EngineType type)
		{
			
			alias = StructuredProvider.getLastAlias(type);
			engineInfo = StructuredProvider.getLastEngine(type);
			this.provider = StructuredProvider.getLastProvider(type);
			if (cat.isDebugEnabled())
			{
				cat.debug(GetType().FullName + ": " + "instatiated alias=" + alias + "\nengineInfo=" + engineInfo + "\nprovider:" + (this.provider != null?this.provider.getName():"null"));
			}
		}
	}
}
