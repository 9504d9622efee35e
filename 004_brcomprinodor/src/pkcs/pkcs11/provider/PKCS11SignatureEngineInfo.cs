/*
 * Describes a PKCS#11 signature engine to the provider framework. It reports the signature engine
 * type, a name spec built from a name and optional aliases, and PKCS11SignatureSpi as the engine
 * class. It also hands out the SignatureStrategyFactory, which a parameterless PKCS11SignatureSpi
 * reads back through its engine information. Whether the engine is active is worked out on each
 * call from the latest provider's token context, never stored.
 */
using System;
using br.com.prinodor.j128.provider;
using br.com.prinodor.jca;

namespace br.com.prinodor.pkcs.pkcs11.provider
{

	public class PKCS11SignatureEngineInfo : EngineInformation
	{

		private readonly EngineNameSpec nameSpec;
		private readonly SignatureStrategyFactory strategyFactory;
		private readonly StatusVerifier statusVerifier;
		/// <summary>
		/// Aliases are passed on as null, so the name spec is built from the name alone.
		/// </summary>
		public PKCS11SignatureEngineInfo(string name, SignatureStrategyFactory strategyFactory, StatusVerifier statusVerifier ) : this(  name, null, strategyFactory, statusVerifier)
		{
		}

		public PKCS11SignatureEngineInfo(string name, string[] aliases, SignatureStrategyFactory strategyFactory, StatusVerifier statusVerifier )
		{
			nameSpec = new EngineNameSpec(name, aliases);
			this.strategyFactory = strategyFactory;
			this.statusVerifier = statusVerifier;
		}

		public virtual EngineType getEngineType()
		{
			return EngineType.TYPE_SIGNATURE;
		}

		public virtual EngineNameSpec getNameSpec()
		{
			return nameSpec;
		}

		public virtual java.lang.Class getEngineClass()
		{
			return java.lang.Class.FromType(typeof(PKCS11SignatureSpi));
		}

		public virtual bool isActive()
		{
			// The cast assumes the last provider registered for the signature type is a
			// PKCS11Provider. With no provider the engine counts as inactive without consulting
			// statusVerifier.
			PKCS11Provider provider = (PKCS11Provider)StructuredProvider.getLastProvider(getEngineType());
		    if(provider==null)
		        return false;
            return statusVerifier.getStatus(provider.getTokenContext());
		}
		public virtual void  addValueChangeListener(ValueChangeListener listener)
		{
		}

		public virtual void  removeValueChangeListener(ValueChangeListener listener)
		{
		}

		public virtual SignatureStrategyFactory getSignatureStrategyFactory()
		{
			return strategyFactory;
		}

		/// <summary>
		/// Nested parts are indented two tabs deeper, so with tab "" the name spec and strategy
		/// factory are written starting at "\t\t".
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab )
		{
			sb.append("\n" + tab + "[PKCS11SignatureEngineInfo\n");
			sb.append(tab + "\tnameSpec:");
			nameSpec.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "\tstrategyFactory:");
			strategyFactory.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "\tstatusVerifier:").append((object)statusVerifier);
			sb.append("\n" + tab + "]");
		}
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
    }
}
