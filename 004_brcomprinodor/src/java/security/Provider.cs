namespace java.security
{
	/// <summary>
	/// A named set of algorithm implementations. Each property "Type.Algorithm" holds the class
	/// name that implements it; "Alg.Alias.Type.Name" gives another name for an algorithm.
	/// </summary>
	public abstract class Provider : java.util.Properties
	{
		private readonly string name;
		private readonly double version;
		private readonly string info;

		protected Provider(string name, double version, string info)
		{
			this.name = name;
			this.version = version;
			this.info = info;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual double getVersion()
		{
			return version;
		}

		public virtual string getInfo()
		{
			return info;
		}

		public override string ToString()
		{
			return name + " version " + java.lang.Double.toString(version);
		}
	}

	/// <summary>The installed providers, in order of preference.</summary>
	public sealed class Security
	{
		private static readonly java.util.Vector providers = new java.util.Vector();
		private static readonly java.util.Properties props = new java.util.Properties();

		private Security()
		{
		}

		/// <summary>Adds the provider at the given 1-based position; -1 when one of that name is installed.</summary>
		public static int insertProviderAt(Provider provider, int position)
		{
			lock (providers)
			{
				if (getProvider(provider.getName()) != null)
					return -1;
				int index = position < 1 || position > providers.size() ? providers.size() : position - 1;
				providers.insertElementAt(provider, index);
				return index + 1;
			}
		}

		public static int addProvider(Provider provider)
		{
			return insertProviderAt(provider, 0);
		}

		public static void removeProvider(string name)
		{
			lock (providers)
			{
				Provider p = getProvider(name);
				if (p != null)
					providers.removeElement(p);
			}
		}

		public static Provider[] getProviders()
		{
			lock (providers)
			{
				Provider[] result = new Provider[providers.size()];
				providers.copyInto(result);
				return result;
			}
		}

		public static Provider getProvider(string name)
		{
			lock (providers)
			{
				for (int i = 0; i < providers.size(); i++)
				{
					Provider p = (Provider) providers.elementAt(i);
					if (p.getName() == name)
						return p;
				}
				return null;
			}
		}

		public static string getProperty(string key)
		{
			return props.getProperty(key);
		}

		public static void setProperty(string key, string value)
		{
			props.setProperty(key, value);
		}
	}

	public sealed partial class Factory
	{
		/// <summary>
		/// Finds the class that implements algorithm for the engine type in the given provider, or
		/// in each installed provider in turn, makes an instance and returns it with its provider.
		/// Names are compared without case, and aliases are followed.
		/// </summary>
		public static object[] getImpl(string algorithm, string type, Provider provider)
		{
			Provider[] candidates = provider != null ? new Provider[] { provider } : Security.getProviders();
			foreach (Provider p in candidates)
			{
				string className = lookup(p, type, algorithm);
				if (className == null)
					continue;
				try
				{
					return new object[] { java.lang.Class.forName(className).newInstance(), p };
				}
				catch (java.lang.ClassNotFoundException e)
				{
					throw new NoSuchAlgorithmException("class " + className + " configured for " + type + " not found: " + e.getMessage());
				}
				catch (java.lang.InstantiationException e)
				{
					throw new NoSuchAlgorithmException("class " + className + " configured for " + type + " cannot be instantiated: " + e.getMessage());
				}
				catch (java.lang.IllegalAccessException e)
				{
					throw new NoSuchAlgorithmException("class " + className + " configured for " + type + " cannot be accessed: " + e.getMessage());
				}
			}
			throw new NoSuchAlgorithmException(algorithm + " " + type + " not available");
		}

		private static string lookup(Provider p, string type, string algorithm)
		{
			string name = algorithm;
			for (int depth = 0; depth < 8; depth++)
			{
				string className = find(p, type + "." + name);
				if (className != null)
					return className;
				string alias = find(p, "Alg.Alias." + type + "." + name);
				if (alias == null)
					return null;
				name = alias;
			}
			return null;
		}

		private static string find(Provider p, string key)
		{
			string value = p.getProperty(key);
			if (value != null)
				return value;
			for (java.util.Enumeration e = p.propertyNames(); e.hasMoreElements();)
			{
				string k = (string) e.nextElement();
				if (string.Equals(k, key, System.StringComparison.OrdinalIgnoreCase))
					return p.getProperty(k);
			}
			return null;
		}
	}
}
