/*
 * Exposes a single token through a provider registered as "PKCS11". setSlot stores the slot and
 * builds the shared TokenContext. The static SPI classes fetch that context through
 * getTokenContext when they are constructed, so setSlot has to run first. The provider constructor
 * registers every engine from EngineInformations and then calls update.
 */
using System;
using br.com.prinodor.j128.provider;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.query;
using br.com.prinodor.pkcs.pkcs11.provider.strategies;
using org.apache.log4j;
using Category = org.apache.log4j.Category;

namespace br.com.prinodor.pkcs.pkcs11.provider.staticprov
{
	public class PKCS11StaticProvider : StructuredProvider
	{
		private static readonly Category cat = Category.getInstance("br.com.prinodor.pkcs.pkcs11.provider.staticprov.PKCS11StaticProvider");
		
		private const System.String INFO = "Static PKCS11 Provider";
		public const System.String NAME = "PKCS11";
		
		private static readonly EngineInformation[] engines = EngineInformations.getEngines();
		
		private static Slot slot;
		
		private static TokenContext tokenContext;
		
		public static void  setSlot/*throws TokenNotPresentException, CryptokiException*/(/*final*/ Slot slot)
		{
			PKCS11StaticProvider.slot = slot;
			// Each call builds a new context; SPIs created earlier keep the context object they
			// fetched.
			tokenContext = new TokenContext(slot);
		}

		
		public static TokenContext getTokenContext()
		{
			return tokenContext;
		}
		
		public static void  refreshSlot/*throws TokenNotPresentException, CryptokiException*/()
		{
			// With no earlier setSlot, the context is null and this call fails.
			getTokenContext().refresh();
		}
		
		public PKCS11StaticProvider()
			: base(new DefaultProviderInformation(NAME, 1.0, INFO))
		{
			for (int i = 0; i < engines.Length; i++)
				addEngine(engines[i]);
			update();
		}
	}
}
