/*
 * Holds an engine's name and a sorted set of aliases, and notifies registered listeners when
 * either changes. An object identifier is stored as two aliases, the bare value and the same value
 * prefixed with "OID.", and removeOid drops both. Alias checks here are case-sensitive, even
 * though EngineContainer lower-cases aliases when indexing them.
 */
namespace br.com.prinodor.j128.provider
{
	public class EngineNameSpec
	{
		virtual public string getName()
		{
			return name;
		}
		virtual public string[] getAliases()
		{
			int size = aliases.size();
			if (size < 0) throw new java.lang.NegativeArraySizeException();
			// The set is copied into a new array, so changing the array leaves the aliases
			// untouched.
			string[] result = new string[size];
			aliases.toArray(result);
			return result;
		}
		virtual public void  setName(string name)
		{
			this.name = name;
			valueChanged();
		}
		virtual public void  addAlias(string alias)
		{
			// Only a real change fires a notification; re-adding an alias already present is
			// silent.
			if (!aliases.contains(alias))
			{
				aliases.add(alias);
				valueChanged();
			}
		}
		virtual public void  removeAlias(string alias)
		{
			if (aliases.contains(alias))
			{
				aliases.remove(alias);
				valueChanged();
			}
		}
		virtual public void  removeOid(string oid)
		{
			removeAlias(oid);
			removeAlias("OID." + oid);
		}
		virtual public void  toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append('\n' + tab + "[EngineNameSpec\n");
			sb.append(tab + "\tname:" + name + '\n');
			java.util.Iterator it = aliases.iterator();
			// The aliases heading is written only when there is at least one alias.
			if (it.hasNext())
			{
				sb.append(tab + "\taliases:\n");
			}
			while (it.hasNext())
			{
				sb.append(tab + "\t\t" + it.next() + '\n');
			}
			sb.append(tab + "]");
		}
		
		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		private void  valueChanged()
		{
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
		
		private string name;
		private java.util.Set aliases;
		private ValueChangeDispatcher changeDispatcher;
		
		public EngineNameSpec(string name)
		{
			aliases = new java.util.TreeSet();
			changeDispatcher = new ValueChangeDispatcher();
			this.name = name;
		}
		
		public EngineNameSpec(string name, string[] aliases):this(name)
		{
			// Constructors fill the set directly and fire no notifications; a null array adds
			// nothing.
			if (aliases != null)
				for (int i = 0; i < aliases.Length; i++)
					this.aliases.add(aliases[i]);
		}
		
		public EngineNameSpec(string name, string[] aliases, string[] oids)
            : this(name, aliases)
		{
			if (oids != null)
			{
				for (int i = 0; i < oids.Length; i++)
				{
					this.aliases.add(oids[i]);
					this.aliases.add("OID." + oids[i]);
				}
			}
		}
	}
}
