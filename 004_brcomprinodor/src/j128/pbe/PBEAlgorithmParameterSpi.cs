/*
 * Maps algorithm aliases to factories that convert between PBE parameter bytes and a
 * PBEParameterSpec. The static constructor fills a shared, synchronized map with one PKCS12
 * factory. Each instance looks up the factory by its own alias to decode bytes in engineInit and
 * encode the stored spec in engineGetEncoded. engineInit with a spec stores it directly, and
 * createEngineInformation publishes every registered alias plus "PBM" under the "PBE" engine name.
 */
using System;
using StructuredAlgorithmParameterSpi = br.com.prinodor.j128.provider.StructuredAlgorithmParameterSpi;
using DefaultEngineInformation = br.com.prinodor.j128.provider.DefaultEngineInformation;
using EngineInformation = br.com.prinodor.j128.provider.EngineInformation;
using EngineNameSpec = br.com.prinodor.j128.provider.EngineNameSpec;
using PBEParameterSpec = javax.crypto.spec.PBEParameterSpec;
namespace br.com.prinodor.j128.pbe{
	public class PBEAlgorithmParameterSpi:StructuredAlgorithmParameterSpi
	{
		private static readonly org.apache.log4j.Category cat;
		
		/// <summary>
		/// Alias-to-factory table shared by all instances; a later registration under the same
		/// alias replaces the earlier one.
		/// </summary>
		private static java.util.Map factories;
		/// <summary>
		/// Null until one of the engineInit overloads runs; read when returning the spec, when
		/// encoding and when formatting as a string.
		/// </summary>
		private PBEParameterSpec spec;
		/// <summary>
		/// Bytes from engineInit(SByte[]); decoding reads this field rather than its own parameter.
		/// </summary>
		private SByte[] encoded;
		
		/// <summary>
		/// One factory can serve several aliases, so it is stored once per alias in its alias set.
		/// </summary>
		private static void  register(PBEParameterValueFactory factory)
		{
			java.util.Set aliasSet = factory.getAliasSet();
			java.util.Iterator aliases = aliasSet.iterator();
			while (aliases.hasNext())
			{
				System.String alias_Renamed = (System.String) aliases.next();
				cat.debug("registering " + alias_Renamed + " -> " + java.lang.Class.FromType(factory.GetType()).getName());
				factories.put(alias_Renamed, factory);
			}
		}
		
		/// <summary>
		/// Returns null for an unregistered alias, and each caller decides what that means.
		/// </summary>
		private static PBEParameterValueFactory getFactory(System.String alias_Renamed)
		{
			return (PBEParameterValueFactory)factories.get(alias_Renamed);
		}
		
		/// <summary>
		/// Builds one tab-indented "alias:factory" line per entry, used only in the encoding error
		/// message.
		/// </summary>
		private static System.String listFactories()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			java.util.Iterator i = factories.entrySet().iterator();
			while (i.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry) i.next();
				sb.append("\t" + entry.getKey() + ":" + entry.getValue() + "\n");
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Construction fails for any alias starting with "RC2", for example "RC2..." throws a
		/// RuntimeException.
		/// </summary>
		public PBEAlgorithmParameterSpi()
		{
			License.checkJ128CryptoLibLicense();
			
			System.String alias_Renamed = getAlias();
			if (alias_Renamed.StartsWith("RC2"))
				throw new java.lang.RuntimeException("Error: invalid alias");
		}
		
		public override void  engineInit(java.security.spec.AlgorithmParameterSpec spec)
		{
			License.checkJ128CryptoLibLicense();
			
			if (!(spec is PBEParameterSpec))
				throw new java.security.spec.InvalidParameterSpecException("Invalid algorithm parameter spec. Must be " + java.lang.Class.FromType(typeof(PBEParameterSpec)).getName() + " (is:" + java.lang.Class.FromType(spec.GetType()).getName() + ")");
			this.spec = (PBEParameterSpec) spec;
		}
		
		/// <summary>
		/// The field is set before decoding because getJ128Spec reads it, and decoding errors
		/// surface as IOException.
		/// </summary>
		public override void  engineInit(SByte[] value)
		{
			this.encoded = value;
			
			License.checkJ128CryptoLibLicense();
			
			try
			{
				spec = getJ128Spec(value);
			}
			catch (PBEException e)
			{
				throw new java.io.IOException("Error decoding parameter value:" + e);
			}
		}
		
		/// <summary>
		/// With no factory for the alias this returns null, so engineInit leaves spec null without
		/// raising an error.
		/// </summary>
		private PBEParameterSpec getJ128Spec(SByte[] value_Renamed)
		{
			System.String alias_Renamed = this.getAlias();
			PBEParameterValueFactory factory = getFactory(alias_Renamed);
			if (factory == null)
				return null;
			return factory.createParams(encoded, alias_Renamed);
		}
		
		/// <summary>
		/// The encoding name is ignored.
		/// </summary>
		public override void  engineInit(SByte[] value_Renamed, System.String encoding)
		{
			engineInit(value_Renamed);
		}
		
		/// <summary>
		/// Returns the spec when c is its class or a supertype, for example AlgorithmParameterSpec,
		/// and null before any init.
		/// </summary>
		public override java.security.spec.AlgorithmParameterSpec engineGetParameterSpec(java.lang.Class c)
		{
			if (spec == null)
				return null;
			if (c.isAssignableFrom(java.lang.Class.FromType(spec.GetType())))
				return spec;
			throw new java.security.spec.InvalidParameterSpecException("Invalid algorithm parameter spec. Must be " + java.lang.Class.FromType(typeof(PBEParameterSpec)).getName() + " or subclass (is:" + c.getName() + ")");
		}
		
		/// <summary>
		/// Unlike decoding, a missing factory is an error here, and the message lists what is
		/// registered.
		/// </summary>
		public override SByte[] engineGetEncoded()
		{
			System.String alias_Renamed = getAlias();
			PBEParameterValueFactory factory = getFactory(alias_Renamed);
			if (factory == null)
				throw new java.io.IOException("No PBE Algorithm parameter factory registered for alg:" + alias_Renamed + " factories:\n" + listFactories());
			try
			{
				return factory.encodeValue(spec);
			}
			catch (PBEException e)
			{
				throw new java.io.IOException("Error encodign parameter value:" + e);
			}
		}
		
		/// <summary>
		/// The encoding name is ignored.
		/// </summary>
		public override SByte[] engineGetEncoded(System.String encoding)
		{
			return engineGetEncoded();
		}
		
		public override System.String engineToString()
		{
			return spec.ToString();
		}
		
		public static EngineInformation createEngineInformation()
		{
			// With 2 registered aliases the array has length 3: toArray fills indices 0 and 1, and
			// index 2 becomes "PBM".
			int aliasTabSize = factories.size() + 1; // +1 because it is necessary to register the "PBM" aliases
			System.String[] aliasTab = new System.String[aliasTabSize];
			factories.keySet().toArray(aliasTab);
			aliasTab[aliasTab.Length - 1] = "PBM";
			EngineNameSpec engineNameSpec = new EngineNameSpec("PBE", aliasTab);
			EngineInformation engInfo = new DefaultEngineInformation(java.lang.Class.FromType(typeof(PBEAlgorithmParameterSpi)), engineNameSpec);
			cat.debug("createEngineInformation():" + engInfo);
			return engInfo;
		}
		
		/// <summary>
		/// The logger and map must exist before register runs, because register logs each alias and
		/// writes to the map.
		/// </summary>
		static PBEAlgorithmParameterSpi()
		{
			{
				cat = org.apache.log4j.Category.getInstance(java.lang.Class.FromType(typeof(PBEAlgorithmParameterSpi)).getName());
				factories = java.util.Collections.synchronizedMap(new java.util.HashMap());
				register(new PKCS12ParamsFactory());
			}
		}
	}
}
