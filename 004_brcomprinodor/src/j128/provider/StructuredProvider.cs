using System;

namespace br.com.prinodor.j128.provider
{
	/// <summary>
	/// Crypto provider that keeps its engines grouped by engine type.<br/>
	/// Whenever the installed engines change, the provider properties are rebuilt
	/// by its configurator before they are read.
	/// </summary>
	public abstract class StructuredProvider : java.security.Provider, br.com.prinodor.jca.MutableProvider
	{
		/// <summary>
		/// Gets the last instatiated provider in which is engine <em>type</em> installed.
		/// </summary>
		/// <param name="type"></param>
		/// <returns>installing provider or <code>null</code> if the engine is not a part of any Provider as well</returns>
		public static br.com.prinodor.j128.provider.StructuredProvider getLastProvider(br.com.prinodor.jca.EngineType type)
		{
			// Only a StructuredProvider is returned; a last provider of any other class gives
			// null.
			java.security.Provider provider = br.com.prinodor.jca.DefaultCryptoFactory.getInstance().getLastProvider(type);
			if (provider != null && provider is br.com.prinodor.j128.provider.StructuredProvider)
			{
				return (br.com.prinodor.j128.provider.StructuredProvider)provider;
			}
			return null;
		}

		/// <summary>
		/// Gets the last instatiated engine of the type <em>type</em> or null if the mentioned engine isn't installed in any provider
		/// </summary>
		/// <param name="type"></param>
		public static br.com.prinodor.j128.provider.EngineInformation getLastEngine(br.com.prinodor.jca.EngineType type)
		{
			// Without a recorded algorithm there is nothing to look up, so null is returned.
			string last = br.com.prinodor.jca.DefaultCryptoFactory.getInstance().getLastAlg(type);
			if (last == null)
			{
				return null;
			}
			br.com.prinodor.j128.provider.StructuredProvider provider = br.com.prinodor.j128.provider.StructuredProvider.getLastProvider(type);
			if (provider == null)
			{
				return null;
			}
			// Assumes the type map yields a container for every engine type.
			br.com.prinodor.j128.provider.EngineContainer container = provider.typeMap.getContainer(type);
			br.com.prinodor.j128.provider.EngineInformation info = container.getEngine(last);
			if (info == null)
			{
				return null;
			}
			return (br.com.prinodor.j128.provider.EngineInformation)info;
		}

		/// <summary>
		/// Returns the last instatiated alias of the given type or null if there is not any
		/// </summary>
		/// <param name="type"></param>
		public static string getLastAlias(br.com.prinodor.jca.EngineType type)
		{
			// Falls back to the algorithm name when no alias was recorded, so an engine created by
			// its plain name reports that name as its alias.
			string last = br.com.prinodor.jca.DefaultCryptoFactory.getInstance().getLastAlias(type);
			if (last == null)
			{
				last = br.com.prinodor.jca.DefaultCryptoFactory.getInstance().getLastAlg(type);
			}
			return last;
		}

		/// <summary>
		/// Default constructor.
		/// Parameters of the super constructor - provider info @see <see cref="ProviderInformation"/>
		/// </summary>
		/// <param name="info">provider info encapsulated in <code>ProviderInformation</code> class</param>
		public StructuredProvider(br.com.prinodor.j128.provider.ProviderInformation info)
			: base(info.getProviderName(), info.getProviderVersion(), info.getProviderDescription())
		{
			{
				// The listener is registered on the type map so later engine changes set
				// mustUpdate.
				this.configurator = new br.com.prinodor.j128.provider.ProviderConfigurator(this);
				this.changeListener = new br.com.prinodor.j128.provider.StructuredProvider.TypeMapChangeListener(this);
				this.info = info;
				this.cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.j128.provider.StructuredProvider).FullName + "." + info.getProviderName());
				this.typeMap.addValueChangeListener(this.changeListener);
			}
		}

		public virtual br.com.prinodor.j128.provider.ProviderInformation getProviderInformation()
		{
			return this.info;
		}

		public virtual void addEngines(br.com.prinodor.j128.provider.EngineInformation[] engines)
		{
			for (int i = 0; i < engines.Length; i++)
			{
				addEngine(engines[i]);
			}
		}

		public virtual void addEngine(br.com.prinodor.j128.provider.EngineInformation engine)
		{
			this.typeMap.getContainer(engine.getEngineType()).addEngine(engine);
			// Marks the properties stale; they are rebuilt lazily by the next read through
			// update().
			this.mustUpdate = true;
		}

		public virtual br.com.prinodor.j128.provider.EngineTypeMap getTypeMap()
		{
			return this.typeMap;
		}

		private void valueChanged()
		{
			this.mustUpdate = true;
		}

		/// <summary>
		/// Rebuilds the provider properties through the configurator
		/// if the engines changed since the last update.
		/// </summary>
		public virtual void update()
		{
			// Skips the rebuild while nothing changed since the last one.
			if (!this.mustUpdate)
			{
				return;
			}
			configurator.update();
			// Cleared only after the configurator returns, so a failed rebuild is retried on the
			// next read.
			this.mustUpdate = false;
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[StructuredProvider\n");
			sb.append(tab + "\tinfo:");
			info.toString(sb, tab);
			sb.append("\n" + tab + "\tciphers:");
			typeMap.toString(sb, tab);
			sb.append("\n" + tab + "]");
		}

		/**
		* <p>
		* Specifies whether the given key store, key pair generator, cipher, digest or
		* signature is active.<br>
		* E.g. use this method in your app to filter ciphers by checking their names in
		* <i>name</i> and entry types in <i>type</i>: <br>
		* e.g. accept("AES128", br.com.prinodor.jca.EngineType.Cipher)
		* </p>
		*
		* @return whether the engine is active and thus should be used.
		*/
		public virtual bool accept(string name, br.com.prinodor.jca.EngineType type)
		{
			// Looks only at engines installed in this provider; an unknown name counts as
			// inactive.
			br.com.prinodor.j128.provider.EngineContainer container = typeMap.getContainer(type);
			br.com.prinodor.j128.provider.EngineInformation info = container.getEngine(name);
			if (info == null)
			{
				cat.debug("checkEngine: info==null");
				return false;
			}
			return info.isActive();
		}

		/// <summary>Return a string that represents the value of this object.
		/// </summary>
		/// <returns>a string representation of the contents of this provider.
		/// </returns>
		override public System.String ToString()
		{
			java.lang.StringBuffer output = new java.lang.StringBuffer();
			{
				this.toString(output, "");
			}
			return output.ToString();
		}

		/// <summary>Returns the value of the current crypto provider property having <code>key</code> or <code>null</code>
		/// if the property is not defined.
		/// 
		/// </summary>
		/// <seealso cref="getProperty(String, String)">
		/// </seealso>
		override public System.String getProperty(System.String key)
		{
			// Goes through the overridden get, so the properties are refreshed before the lookup.
			return (System.String)this.@get(key);
		}

		/// <summary>Returns the value of the current crypto provider property having <code>key</code> or <code>defaultProperty</code>
		/// if the property is not defined.
		/// 
		/// </summary>
		/// <param name="key">property name, under which the value is stored
		/// </param>
		/// <param name="defaultValue">returned value if the current property doesn't exist
		/// </param>
		/// <seealso cref="getProperty(String)">
		/// </seealso>
		override public System.String getProperty(System.String key, System.String defaultValue)
		{
			String value = getProperty(key);
			return (value == null) ? defaultValue : value;
		}

		public override void list(java.io.PrintStream printStream)
		{
			// Every read-type override below calls update() first so callers never see properties
			// older than the installed engines.
			update();
			base.list(printStream);
		}

		public override void list(java.io.PrintWriter printWriter)
		{
			update();
			base.list(printWriter);
		}

		public override java.util.Enumeration propertyNames()
		{
			cat.debug("propertyNames()");
			update();
			return base.propertyNames();
		}

		public override System.Object MemberwiseClone()
		{
			update();
			return base.MemberwiseClone();
		}

		public override bool contains(System.Object value)
		{
			update();
			return base.contains(value);
		}

		public override bool containsKey(System.Object key)
		{
			update();
			return base.containsKey(key);
		}

		public override java.util.Enumeration elements()
		{
			cat.debug("elements()");
			update();
			return base.elements();
		}

		public override bool Equals(System.Object value)
		{
			update();
			return base.Equals(value);
		}

		public override System.Object @get(System.Object kobj)
		{
			// Keys must be strings; any other key type makes this cast throw.
			string key = (string)kobj;
			update();
			// Reads through the base getProperty rather than this class's getProperty, which calls
			// back into get.
			string value = base.getProperty((string)key);
			if (cat.isDebugEnabled())
			{
				cat.debug("getProperty(" + key + ")=\"" + value + "\"");
			}
			return value;
		}

		public override int GetHashCode()
		{
			update();
			return base.GetHashCode();
		}

		public override bool isEmpty()
		{
			update();
			return base.isEmpty();
		}

		public override java.util.Enumeration keys()
		{
			cat.debug("keys()");
			update();
			return base.keys();
		}

		public override int size()
		{
			update();
			return base.size();
		}

		public class TypeMapChangeListener : br.com.prinodor.j128.provider.ValueChangeListener
		{
			private StructuredProvider owner;

			public virtual void valueChanged()
			{
				owner.valueChanged();
			}

			public TypeMapChangeListener(StructuredProvider owner)
			{
				this.owner = owner;
			}
		}

		private org.apache.log4j.Category cat;

		private br.com.prinodor.j128.provider.ProviderInformation info;

		private br.com.prinodor.j128.provider.EngineTypeMap typeMap = new br.com.prinodor.j128.provider.EngineTypeMap();

		/// <summary>
		/// after a static part was constructed every change to the provider
		/// properties should have its influence to the associated members
		/// </summary>
		private bool mustUpdate = false;

		private br.com.prinodor.j128.provider.ProviderConfigurator configurator;

		private br.com.prinodor.j128.provider.ValueChangeListener changeListener;
	}
}
