/*
 * An abstract base for certificate factory engines. It captures, once and at construction, the
 * alias, engine information and provider that StructuredProvider last recorded for the certificate
 * factory type, and exposes them to subclasses through protected getters.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public abstract class StructuredCertificateFactorySpi:java.security.cert.CertificateFactorySpi
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(StructuredCertificateFactorySpi).FullName);
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.CertificateFactory;
		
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
		
		public StructuredCertificateFactorySpi()
		{
			alias = StructuredProvider.getLastAlias(TYPE);
			engineInfo = StructuredProvider.getLastEngine(TYPE);
			this.provider = StructuredProvider.getLastProvider(TYPE);
			// The check skips building the message unless debug logging is on, and a missing
			// provider prints as "null".
			if (cat.isDebugEnabled())
			{
				cat.debug(GetType().FullName + ": " + "instatiated alias=" + alias + "\nengineInfo=" + engineInfo + "\nprovider:" + (this.provider != null?this.provider.getName():"null"));
			}
		}
	}
}
