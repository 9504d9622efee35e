/*
 * Holds the settings for a PBKDF2-based scheme (the scheme, an optional engine parameter spec and
 * a key size) and hands out two factories tied to them. Every constructor funnels into the
 * three-argument one, which fills in null for a missing spec and 0 for a missing key size. Each
 * factory keeps a reference back to this object and reads its scheme only when a create method
 * runs. The PBE factory wraps that scheme in a PBES2Scheme and the PBM factory wraps it in a
 * PBM_PKCS5Scheme. toString writes a tab-indented, bracketed dump of the fields.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128.pbe
{
	
	[JavaInterfaces("2;br/com/prinodor/j128/pbe/PBESchemeParameters;br/com/prinodor/j128/pbe/PBMSchemeParameters;")]
	public class PBKDF2Parameters : PBESchemeParameters, PBMSchemeParameters
	{
		private PBKDF2Scheme scheme;
		private java.security.spec.AlgorithmParameterSpec engineSpec;
		private int keySize;
		private PBESchemeFactory pbeSchemeFactory;
		private PBMSchemeFactory pbmSchemeFactory;
		
		public PBKDF2Parameters(PBKDF2Scheme scheme, java.security.spec.AlgorithmParameterSpec engineSpec, int keySize)
		{
			// The factories are built before the scheme is assigned. This works because they keep
			// only the outer reference and read scheme later, when create is called.
			pbeSchemeFactory = new PBESchemeFactoryImpl(this);
			pbmSchemeFactory = new PBMSchemeFactoryImpl(this);
			this.scheme = scheme;
			this.engineSpec = engineSpec;
			this.keySize = keySize;
		}
		
		/// <summary>
		/// With no spec given, the engine spec stays null and getEngineSpec returns null.
		/// </summary>
		public PBKDF2Parameters(PBKDF2Scheme scheme, int keySize) : this(scheme, (java.security.spec.AlgorithmParameterSpec)null, keySize)
		{
		}
		
		public PBKDF2Parameters(PBKDF2Scheme scheme, java.security.spec.AlgorithmParameterSpec engineSpec) : this(scheme, engineSpec, 0)
		{
		}
		
		/// <summary>
		/// This is the same as passing a null spec and a key size of 0.
		/// </summary>
		public PBKDF2Parameters(PBKDF2Scheme scheme) : this(scheme, (java.security.spec.AlgorithmParameterSpec)null, 0)
		{
		}
		
		public virtual int getKeySize()
		{
			return keySize;
		}
		
		public virtual PBKDF2Scheme getScheme()
		{
			return scheme;
		}
		
		public virtual java.security.spec.AlgorithmParameterSpec getEngineSpec()
		{
			return engineSpec;
		}
		
		public virtual PBESchemeFactory getPBESchemeFactory()
		{
			return pbeSchemeFactory;
		}
		
		public virtual PBMSchemeFactory getPBMSchemeFactory()
		{
			return pbmSchemeFactory;
		}
		
		public virtual void toString(java.lang.StringBuffer sb, System.String tab)
		{
			// With tab "\t", the dump starts with a newline, then "\t[PBKDF2Parameters", then a
			// newline. Nested lines add one more tab.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[PBKDF2Parameters\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tscheme:").ToString());
			// The scheme writes its own section into the same buffer, indented two tabs deeper
			// than the label above it.
			scheme.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			// The spec is appended as an object, so a null spec prints as the text null.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tengineSpec:").ToString()).append((object)engineSpec).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tkeySize:").ToString()).append(keySize).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("]").ToString());
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		[InnerAttribute, JavaFlags(0x20), JavaInterfaces("1;br/com/prinodor/j128/pbe/PBESchemeFactory;")]
		public class PBESchemeFactoryImpl : PBESchemeFactory
		{
			public virtual PBEScheme createPBEScheme(System.String alias)
			{
				// Each call returns a new PBES2Scheme over the enclosing object's scheme. The
				// alias argument does not affect the result.
				return new PBES2Scheme(outer.scheme);
			}
			
			public virtual java.util.Set getAliasSet()
			{
				return null;
			}
			/// <summary>
			/// This is the link to the enclosing parameters, set once by the constructor.
			/// </summary>
			private PBKDF2Parameters outer;
			
			public PBESchemeFactoryImpl(PBKDF2Parameters parameters)
			{
				outer = parameters;
				ObjectImpl.getClass(parameters);
			}
			
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(0x408004)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(0x408001)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
		
		[InnerAttribute, JavaFlags(0x20), JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMSchemeFactory;")]
		public class PBMSchemeFactoryImpl : PBMSchemeFactory
		{
			public virtual PBMScheme createPBMScheme(System.String alias)
			{
				// Each call returns a new PBM_PKCS5Scheme over the enclosing object's current
				// scheme. The alias is not used.
				return new PBM_PKCS5Scheme(outer.scheme);
			}
			
			public virtual java.util.Set getAliasSet()
			{
				return null;
			}
			private PBKDF2Parameters outer;
			
			public PBMSchemeFactoryImpl(PBKDF2Parameters parameters)
			{
				outer = parameters;
				ObjectImpl.getClass(parameters);
			}
			
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(0x408004)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(0x408001)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
