/*
 * Rewrites the provider's property entries from its engine type map. It clears the provider, then
 * for each engine puts a default entry naming its class and one alias entry per alias that points
 * at the engine's name. The constructor runs this once, and update forces another run.
 */
namespace br.com.prinodor.j128.provider
{
	public class ProviderConfigurator
	{
		virtual public void  update()
		{
			mustUpdate = true;
			executeUpdate();
		}
		
		private void  executeUpdate()
		{
			if (!mustUpdate)
				return ;
			mustUpdate = false;
			provider.clear();
			EngineTypeMap etm = provider.getTypeMap();
			EngineContainer[] cons = etm.getContainers();
			
			int size = 0;
			for (int i = 0; i < cons.Length; i++)
			{
				EngineInformation[] infos = cons[i].getEngineInformations();
				for (int j = 0; j < infos.Length; j++)
				{
					++size;
					updateEngine(infos[j]);
				}
			}
		}
		
		private void  updateEngine(EngineInformation info)
		{
			EngineNameSpec ns = info.getNameSpec();
			string itfName = info.getEngineClass() == null ? null : info.getEngineClass().getName();
			br.com.prinodor.jca.EngineType type = info.getEngineType();
			string propertyName = type.getPropertyName();
			string defName = ns.getName();
			
			/* set default entry i.e.: Cipher.Blowfish
			*/
			// A row that names no class only adds aliases to the default entry another row sets.
			if (itfName != null)
				provider.put(propertyName + "." + defName, itfName);

			string[] aliases = ns.getAliases();

			for (int j = 0; j < aliases.Length; j++)
			{
				// With property name "Cipher", name "Blowfish" and alias "BF", this puts
				// Alg.Alias.Cipher.BF pointing to Blowfish, keeping the case as given.
				provider.put("Alg.Alias." + propertyName + "." + aliases[j], defName);
			}
		}

		private StructuredProvider provider;
		private bool mustUpdate;
		
		public ProviderConfigurator(StructuredProvider provider)
		{
			mustUpdate = true;
			this.provider = provider;
			executeUpdate();
		}
	}
}
