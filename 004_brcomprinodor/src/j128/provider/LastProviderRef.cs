/*
 * Keeps, for each thread, a map from engine type to a Ref holding the last provider, engine, alias
 * and algorithm recorded for that type. Because this is an inheritable thread-local, a thread
 * created by one that already holds a map starts with that map. Any getter or setter creates the
 * Ref on first access.
 */
namespace br.com.prinodor.j128.provider
{
	public class LastProviderRef : java.lang.InheritableThreadLocal
	{
		private Ref getRef(br.com.prinodor.jca.EngineType type)
		{
			java.util.Map map = (java.util.Map) base.get();
			Ref result = (Ref) map.get(type);
			if (result == null)
			{
				result = new Ref();
				map.put(type, result);
			}
			return result;
		}
		
        public override System.Object initialValue()
		{
			return new java.util.HashMap();
		}
		
		virtual public StructuredProvider getLastProvider(br.com.prinodor.jca.EngineType type)
		{
			Ref ref_Renamed = getRef(type);
			return ref_Renamed.lastProvider;
		}
		
		virtual public EngineInformation getLastEngine(br.com.prinodor.jca.EngineType type)
		{
			Ref ref_Renamed = getRef(type);
			return ref_Renamed.lastEngine;
		}
		
		virtual public void  setLastProvider(br.com.prinodor.jca.EngineType type, StructuredProvider provider)
		{
			Ref ref_Renamed = getRef(type);
			ref_Renamed.lastProvider = provider;
		}
		
		virtual public void  setLastEngine(br.com.prinodor.jca.EngineType type, EngineInformation info)
		{
			Ref ref_Renamed = getRef(type);
			ref_Renamed.lastEngine = info;
		}
		
		virtual public string getLastAlias(br.com.prinodor.jca.EngineType type)
		{
			Ref ref_Renamed = getRef(type);
			return ref_Renamed.lastAlias;
		}
		
		virtual public void  setLastAlias(br.com.prinodor.jca.EngineType type, string lastAlias)
		{
			getRef(type);
			setLastAlias(type, lastAlias, null);
		}
		
		virtual public void  setLastAlias(br.com.prinodor.jca.EngineType type, string lastAlias, string lastAlg)
		{
			Ref ref_Renamed = getRef(type);
			// A call without an algorithm is ignored when its alias equals the recorded algorithm.
			// After setLastAlias(t, "BF", "Blowfish"), a call to setLastAlias(t, "Blowfish") keeps
			// lastAlias "BF" and lastAlg "Blowfish".
			if (ref_Renamed.lastAlg != null && lastAlg == null && lastAlias.Equals(ref_Renamed.lastAlg))
				return ;
			ref_Renamed.lastAlias = lastAlias;
			ref_Renamed.lastAlg = lastAlg;
		}
	}
}
