namespace br.com.prinodor.j128.provider
{
	public abstract class StructuredMessageDigestSpi : java.security.MessageDigestSpi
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

		/// <summary>
		/// The alias, engine information and provider come from the factory's last recorded
		/// MessageDigest creation, so construction must immediately follow that creation; a digest
		/// created meanwhile would hand this engine its values.
		/// </summary>
		public StructuredMessageDigestSpi(string alg)
			: base(alg)
		{

			this.alias = (br.com.prinodor.j128.provider.StructuredProvider.getLastAlias(TYPE));

			this.engineInfo = (br.com.prinodor.j128.provider.StructuredProvider.getLastEngine(TYPE));

			this.provider = (br.com.prinodor.j128.provider.StructuredProvider.getLastProvider(TYPE));

			// Logged only at debug level; a null provider is shown as "null".
			cat.debug(new System.Text.StringBuilder(this.GetType().FullName + ": " + "instatiated alias=" + this.alias + "\nengineInfo=" + this.engineInfo + "\nprovider:" + (this.provider != null ? this.provider.getName() : "null")).ToString());
		}

		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.j128.provider.StructuredMessageDigestSpi).FullName);

		/// <summary>
		/// Engine type for the <code>MessageDigestSpi</code>
		/// </summary>
		public static readonly br.com.prinodor.jca.EngineType TYPE = br.com.prinodor.jca.EngineType.MessageDigest;

		/// <summary>
		/// Alias is the name, under which the provider key is put to the <code>Provider</code>.
		/// </summary>
		private string alias = null;

		/// <summary>
		/// Stays null when no engine for the last recorded algorithm exists in the provider.
		/// </summary>
		private br.com.prinodor.j128.provider.EngineInformation engineInfo = null;

		private br.com.prinodor.j128.provider.StructuredProvider provider = null;
	}
}
