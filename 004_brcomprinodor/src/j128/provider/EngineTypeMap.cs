/*
 * Maps each engine type to its EngineContainer, creating containers on first request, and gathers
 * their change events into one dispatcher. Each new container gets this map's dispatcher as a
 * listener, so a listener added here hears of engines added, removed or edited in any container.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public class EngineTypeMap
	{
		virtual public EngineContainer getContainer(br.com.prinodor.jca.EngineType type)
		{
			// An unknown type gets a new, empty container that is stored and returned, so this
			// never returns null.
			EngineContainer result = (EngineContainer) containerMap.get(type);
			if (result == null)
			{
				result = new EngineContainer(type);
				result.addValueChangeListener((ValueChangeListener) dispatcher);
				containerMap.put(type, result);
			}
			return result;
		}
		virtual public EngineContainer[] getContainers()
		{
			int size = containerMap.size();
			if (size < 0) throw new java.lang.NegativeArraySizeException();
			EngineContainer[] result = new EngineContainer[size];
			containerMap.values().toArray(result);
			return result;
		}
		
		virtual public void  toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append('\n' + tab + "[EngineTypeMap\n");
			java.util.Iterator it = containerMap.entrySet().iterator();
			while (it.hasNext())
			{
                java.util.Map.Entry o = (java.util.Map.Entry)it.next();
                br.com.prinodor.jca.EngineType type = (br.com.prinodor.jca.EngineType)o.getKey();
                EngineContainer container = (EngineContainer)o.getValue();
                sb.append(tab + "\ttype:" + type);
                container.toString(sb, tab + "\t\t");
			}
			sb.append('\n' + tab + "]");
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		virtual public void  addValueChangeListener(ValueChangeListener listener)
		{
			dispatcher.addListener(listener);
		}
		virtual public void  removeValueChangeListener(ValueChangeListener listener)
		{
			dispatcher.removeListener(listener);
		}
		
		private java.util.Map containerMap;
		private ValueChangeDispatcher dispatcher;
		
		public EngineTypeMap()
		{
			// As a TreeMap, it needs mutually comparable EngineType keys, and getContainers and
			// toString list the types in that sorted order.
			containerMap = new java.util.TreeMap();
			dispatcher = new ValueChangeDispatcher();
		}
	}
}
