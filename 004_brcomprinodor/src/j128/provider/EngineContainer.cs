/*
 * Keeps the engines registered for one engine type, indexed by lower-cased name and by lower-cased
 * alias. addEngine and removeEngine edit the name index and mark it dirty, and getEngine calls
 * update first, which rebuilds both indexes and rejects duplicates with NameConflictException.
 * Each registered engine carries the container's own listener, so renaming an engine or changing
 * its aliases also marks the container dirty and is passed on to the container's listeners.
 */
namespace br.com.prinodor.j128.provider
{
	using System;
	
	public class EngineContainer
	{
		virtual public void  addEngine(EngineInformation info)
		{
			EngineNameSpec ns = info.getNameSpec();
			string cmp = ns.getName().ToLower();
			// Names compare case-insensitively, so with "Blowfish" registered, adding "BLOWFISH"
			// throws, and getEngine supplies the existing engine for the message.
			if (nameMap.containsKey(cmp))
				throw new NameConflictException("name", ns.getName(), info, getEngine(cmp));
            nameMap.put(cmp, info);
            // The shared listener lets later edits to this engine's names mark the container
            // dirty.
            info.addValueChangeListener(changeListener);
            mustUpdate = true;
            valueChanged();
		}
		
		private void  update()
		{
			if (!mustUpdate)
				return ;
			
			// Both indexes are built into fresh maps and swapped in only after the loop. A
			// conflict exception therefore leaves the old maps in place with mustUpdate still
			// true, and the next getEngine repeats the check.
			java.util.Map newName = new java.util.TreeMap();
			java.util.Map newAlias = new java.util.TreeMap();
			
			java.util.Iterator it = nameMap.values().iterator();
			while (it.hasNext())
			{
				EngineInformation info = (EngineInformation) it.next();
				EngineNameSpec ns = info.getNameSpec();
				
				EngineInformation value;
				// Keys come from each engine's current name, since the name may have changed after
				// addEngine stored it.
				value = (EngineInformation) newName.get(ns.getName().ToLower());
				if (value != null)
					throw new NameConflictException("name", ns.getName(), value, info);
				
				string[] aliases = ns.getAliases();
				for (int i = 0; i < aliases.Length; i++)
				{
					// An alias is checked only against aliases of earlier engines, not against
					// names. One engine's aliases are all checked before any are inserted, so two
					// of its aliases that differ only in case don't conflict.
					value = (EngineInformation) newAlias.get(aliases[i].ToLower());
					if (value != null)
						throw new NameConflictException("alias", aliases[i], value, info);
				}
				newName.put(ns.getName().ToLower(), info);
				for (int i = 0; i < aliases.Length; i++)
					newAlias.put(aliases[i].ToLower(), info);
			}
			nameMap = newName;
			aliasMap = newAlias;
			
			mustUpdate = false;
		}
		
		virtual public void  removeEngine(string name)
		{
			name = name.ToLower() ;
			EngineInformation info = (EngineInformation) nameMap.get(name);
			if (info != null)
			{ 
				info.removeValueChangeListener(changeListener);
				nameMap.remove(name);
				mustUpdate = true;
				valueChanged();
			}
		}
		
		virtual public EngineInformation getEngine(string nameOrAlias)
		{
			update();
			
			nameOrAlias = nameOrAlias.ToLower();
			EngineInformation info;
			// Names are tried before aliases, so if one engine's alias equals another's name, the
			// engine with that name is returned.
			info = (EngineInformation) nameMap.get(nameOrAlias);
			if (info != null)
				return info;
			info = (EngineInformation) aliasMap.get(nameOrAlias);
			return info;
		}
		
		virtual public EngineInformation[] getEngineInformations()
		{
			int size = nameMap.size();
			if (size < 0) throw new java.lang.NegativeArraySizeException();
			EngineInformation[] result = new EngineInformation[size];
			nameMap.values().toArray(result);
			return result;
		}
		
		virtual public void  clear()
		{
			nameMap.clear();
			valueChanged();
		}
		
		virtual public int size()
		{
			return nameMap.size();
		}
		
		virtual public void  toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append('\n' + tab + "[EngineContainer\n");
			java.util.Iterator it = nameMap.entrySet().iterator();
			while (it.hasNext())
			{
                java.util.Map.Entry entry = (java.util.Map.Entry)it.next();
                EngineInformation info = (EngineInformation)entry.getValue();
                info.toString(sb, tab + "\t");
			}
		}
		
		virtual protected internal void  valueChanged()
		{
			mustUpdate = true;
			changeDispatcher.valueChanged();
		}
		virtual public void  addValueChangeListener(ValueChangeListener listener)
		{
			changeDispatcher.addListener(listener);
		}
		virtual public void  removeValueChangeListener(ValueChangeListener listener)
		{
			changeDispatcher.removeListener(listener);
		}
		virtual public br.com.prinodor.jca.EngineType getType()
		{
			return type;
		}
		
		private br.com.prinodor.jca.EngineType type;
		private java.util.Map nameMap;
		private java.util.Map aliasMap;
		private bool mustUpdate;
		private ValueChangeDispatcher changeDispatcher;
		private ValueChangeListener changeListener;
		
		public EngineContainer(br.com.prinodor.jca.EngineType type)
		{
			nameMap = new java.util.TreeMap();
			aliasMap = new java.util.TreeMap();
			mustUpdate = false;
			changeDispatcher = new ValueChangeDispatcher();
			changeListener = new ContainerChangeListener(this);
			this.type = type;
		}
		
		public class ContainerChangeListener : ValueChangeListener
		{
			private EngineContainer container;
			
			public virtual void  valueChanged()
			{
				container.valueChanged();
			}
			public ContainerChangeListener(EngineContainer container)
			{
				this.container = container;
			}
		}
	}
}
