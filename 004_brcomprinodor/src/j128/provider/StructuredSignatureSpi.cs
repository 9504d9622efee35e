namespace br.com.prinodor.j128.provider
{
	public abstract class StructuredSignatureSpi : java.security.SignatureSpi
	{
		/// <summary>
		/// Returns the alias under which this engine was registered.
		/// Alias is the name, under which the provider key is put to the <code>Provider</code>.
		/// </summary>
		public virtual string getAlias()
		{
			return this.alias;
		}

		/// <summary>
		/// Returns the information about this engine.
		/// </summary>
		public virtual br.com.prinodor.j128.provider.EngineInformation getEngineInformation()
		{
			return this.engineInfo;
		}

		/// <summary>
		/// Returns the provider from which this engine is installed
		/// or null if it is not installed into the <code>CryptoProvider</code>.
		/// </summary>
		/// <returns>installing provider or <code>null</code> if the engine is not a part of any Provider as well</returns>
		public virtual br.com.prinodor.j128.provider.StructuredProvider getProvider()
		{
			return this.provider;
		}

		public StructuredSignatureSpi(string name)
			: base(name)
		{

			this.alias = (br.com.prinodor.j128.provider.StructuredProvider.getLastAlias(TYPE));

			this.engineInfo = (br.com.prinodor.j128.provider.StructuredProvider.getLastEngine(TYPE));

			this.provider = (br.com.prinodor.j128.provider.StructuredProvider.getLastProvider(TYPE));

			cat.debug(new System.Text.StringBuilder(this.GetType().FullName + ": " + "instatiated alias=" + this.alias + "\nengineInfo=" + this.engineInfo + "\nprovider:" + (this.provider != null ? this.provider.getName() : "null")).ToString());
		}

		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.j128.provider.StructuredSignatureSpi).FullName);

		/// <summary>
		/// Engine type for the <code>SignatureSpi</code>
		/// </summary>
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.Signature;

		/// <summary>
		/// Alias is the name, under which the provider key is put to the <code>Provider</code>.
		/// </summary>
		private string alias = null;

		private br.com.prinodor.j128.provider.EngineInformation engineInfo = null;

		private br.com.prinodor.j128.provider.StructuredProvider provider = null;
	}
}
