/*
 * Builds the table of engine descriptions that a provider offers, filtered by the mechanisms a
 * PKCS#11 token reports in a MechanismSet. getEngines calls createEngines once and keeps the
 * resulting array in a static field, so the first mechanism set used decides the contents from
 * then on. createEngines joins the lists made by per-kind builders: ciphers, key factories, secret
 * key factories, key pair generators, key generators, signatures and digests. It then appends a
 * key store entry. Each builder checks ms.hasMechanism for what an engine needs, then adds an
 * engine info object that pairs a name and optional aliases with a strategy or factory for the
 * token mechanism.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider.strategies;
using br.com.prinodor.j128.provider;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	/// <summary>
	/// Has only static members; callers use it through getEngines and never create an instance.
	/// </summary>
	public class EngineInformations
	{
		/// <summary>
		/// Writes a debug line as each secret key factory, key generator, signature or digest
		/// engine is created.
		/// </summary>
		private static readonly org.apache.log4j.Logger cat = org.apache.log4j.Logger.getLogger(typeof(EngineInformations));
		/// <summary>
		/// Appended to an algorithm name to form the padded CBC engine name, so "AES" becomes
		/// "AES/CBC/PKCS".
		/// </summary>
		private const System.String CBC_PAD_SUFFIX = "/CBC/PKCS";
		/// <summary>
		/// Appended to form the ECB engine name, so "AES" becomes "AES/ECB".
		/// </summary>
		private const System.String ECB_SUFFIX = "/ECB";
		private const System.String TRIPLE_DES_ALG = "DESede";
		private const System.String DES_ALG = "DES";
		private const System.String IDEA_ALG = "IDEA";
		private const System.String DSA_ALG = "DSA";
		private const System.String DH_ALG = "DH";
		private const System.String RC2_ALG = "RC2";
		private const System.String RC4_ALG = "RC4";
		private const System.String CAST_ALG = "CAST";
		private const System.String CAST3_ALG = "CAST3";
		private const System.String CAST5_ALG = "CAST5";
		private const System.String CAST128_ALG = "CAST128";
		private const System.String RC5_ALG = "RC5";
		private const System.String SKIPJACK_ALG = "SKIPJACK";
		private const System.String BATON_ALG = "BATON";
		private const System.String JUNIPER_ALG = "JUNIPER";
		private const System.String CDMF_ALG = "CDMF";
		private const System.String AES_ALG = "AES";
		private const System.String GENERIC_SECRET_ALG = "GENERIC";
		/// <summary>
		/// Empty, so after createSymmCiphers puts the algorithm name first, the DESede CBC/PKCS
		/// engine's only alias is "DESede".
		/// </summary>
		private static readonly System.String[] TRIPLE_DES_ALIASES = new System.String[0];
		private const int TRIPLE_DES_BLOCK_SIZE = 8;
		private const int DES_BLOCK_SIZE = 8;
		private const int IDEA_BLOCK_SIZE = 8;
		private const int RC2_BLOCK_SIZE = 8;
		private const int RC4_BLOCK_SIZE = 1;
		private const int CAST_BLOCK_SIZE = 8;
		private const int CAST3_BLOCK_SIZE = 8;
		private const int CAST5_BLOCK_SIZE = 16;
		private const int CAST128_BLOCK_SIZE = 16;
		private const int RC5_BLOCK_SIZE = 8;
		private const int SKIPJACK_BLOCK_SIZE = 8;
		private const int BATON_BLOCK_SIZE = 16;
		private const int JUNIPER_BLOCK_SIZE = 16;
		private const int CDMF_BLOCK_SIZE = 8;
		private const int AES_BLOCK_SIZE = 16;
		/// <summary>
		/// Name of the cipher engine built on RSA_X_509, kept apart from the "RSA" engine built on
		/// RSA_PKCS.
		/// </summary>
		private const System.String RSA_RAW_NAME = "RSA//RAW";
		private const System.String RSA_NAME = "RSA";
		/// <summary>
		/// Registered as an alias of the "RSA" cipher engine, not as a separate engine.
		/// </summary>
		private const System.String RSA_PKCS_NAME = "RSA//PKCS";
		private const System.String SECURE_RANDOM_NAME = "PKCS11";
		/// <summary>
		/// Name under which the key store engine is registered; createEngines always adds that
		/// engine.
		/// </summary>
		private const System.String KEY_STORE_NAME = "PKCS11";
		/// <summary>
		/// These three strings go to RSASignatureStrategyFactory for the matching signature engine,
		/// and they also appear among the RSA key pair generator's aliases.
		/// </summary>
		private const System.String SHA1_OID = "1.2.840.113549.1.1.5";
		private const System.String MD2_OID = "1.2.840.113549.1.1.2";
		private const System.String MD5_OID = "1.2.840.113549.1.1.4";
		/// <summary>
		/// A single shared instance is given to every CBC/PKCS engine's key wrap factory, while
		/// each cipher chain factory gets its own new IvParameterSpecTranslator.
		/// </summary>
		private static readonly ParamsTranslator IV_PARAM_TRANS = new IvParameterSpecTranslator();
		/// <summary>
		/// Null until the first getEngines call fills it; every later call returns this same array.
		/// </summary>
		private static br.com.prinodor.j128.provider.EngineInformation[] engines = null;
		/// <summary>
		/// On the first call, builds from a MechanismSet made from MechanismType.ALL_MECHANISMS. If
		/// the other overload already filled the cache, that array is returned instead.
		/// </summary>
		public static br.com.prinodor.j128.provider.EngineInformation[] getEngines()
		{
			if (EngineInformations.engines == null)
				EngineInformations.engines = EngineInformations.createEngines(new br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet(MechanismType.ALL_MECHANISMS));
			return EngineInformations.engines;
		}
		/// <summary>
		/// ms is used only when the cache is still empty. After that it is ignored and the cached
		/// array is returned, even if ms lists different mechanisms.
		/// </summary>
		public static br.com.prinodor.j128.provider.EngineInformation[] getEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			if (EngineInformations.engines == null)
				EngineInformations.engines = EngineInformations.createEngines(ms);
			return EngineInformations.engines;
		}
		private static br.com.prinodor.j128.provider.EngineInformation[] createEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			// Order in the result follows the order of these calls: ciphers first, then key
			// factories, secret key factories, key pair generators, key generators, signatures and
			// digests.
			java.util.List list = new java.util.ArrayList();
			list.addAll(EngineInformations.createCipherEngines(ms));
			list.addAll(EngineInformations.createKeyFactoryEngines(ms));
			list.addAll(EngineInformations.createSecretKeyFactoryEngines(ms));
			list.addAll(EngineInformations.createKeyPairGeneratorEngines(ms));
			list.addAll(EngineInformations.createKeyGeneratorEngines(ms));
			list.addAll(EngineInformations.createSignatureEngines(ms));
			list.addAll(EngineInformations.createDigestEngines(ms));
			// Added whatever ms holds, so the result has at least one element even for a token
			// with no usable mechanisms.
			list.add(EngineInformations.createKeyStoreEngine());
			br.com.prinodor.j128.provider.EngineInformation[] result;
			// The list is copied into a typed array of exactly its size, so the result has no
			// trailing null slots.
			result = new br.com.prinodor.j128.provider.EngineInformation[list.size()];
			list.toArray(result);
			return result;
		}
		private static java.util.List createCipherEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			// Symmetric engines come before the RSA engines in the cipher part of the result.
			list.addAll(EngineInformations.createSymmCiphers(ms));
			list.addAll(EngineInformations.createAssymCiphers(ms));
			return list;
		}
		/// <summary>
		/// Yields zero, one or two engines. "RSA//RAW" is added if RSA_X_509 is present, and "RSA"
		/// (alias "RSA//PKCS") if RSA_PKCS is present. Each check is made on its own.
		/// </summary>
		private static java.util.List createAssymCiphers(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.RSA_X_509))
				list.add(new PKCS11CipherEngineInfo(EngineInformations.RSA_RAW_NAME, new RSAX509CipherChainFactory(), new SimpleStatusVerifier(new MechanismType[]{MechanismType.RSA_X_509}), new DefaultKeyWrapStrategyFactory(MechanismType.RSA_X_509)));
			if (ms.hasMechanism(MechanismType.RSA_PKCS))
			{
				System.String[] aliases;
				aliases = new System.String[1];
				aliases[0] = EngineInformations.RSA_PKCS_NAME;
				// The status verifier lists both RSA_PKCS and RSA_X_509, but key wrapping is set
				// up with RSA_PKCS only.
				list.add(new PKCS11CipherEngineInfo(EngineInformations.RSA_NAME, aliases, new RSAPKCSCipherChainFactory(), new SimpleStatusVerifier(new MechanismType[]{MechanismType.RSA_PKCS, MechanismType.RSA_X_509}), new DefaultKeyWrapStrategyFactory(MechanismType.RSA_PKCS)));
			}
			return list;
		}
		/// <summary>
		/// Each algorithm passes only the mechanisms the token has, and null for the rest. An
		/// algorithm whose three mechanisms are all absent adds nothing. The last argument is the
		/// fixed block size in bytes: 16 for AES, and 8 for the others.
		/// </summary>
		private static java.util.List createSymmCiphers(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			// DESede is the only call that passes an explicit alias array. The others use the
			// overload that supplies an empty one.
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.TRIPLE_DES_ALG, EngineInformations.TRIPLE_DES_ALIASES, !ms.hasMechanism(MechanismType.DES3_CBC_PAD)?null:MechanismType.DES3_CBC_PAD, !ms.hasMechanism(MechanismType.DES3_CBC)?null:MechanismType.DES3_CBC, !ms.hasMechanism(MechanismType.DES3_ECB)?null:MechanismType.DES3_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.DES_ALG, !ms.hasMechanism(MechanismType.DES_CBC_PAD)?null:MechanismType.DES_CBC_PAD, !ms.hasMechanism(MechanismType.DES_CBC)?null:MechanismType.DES_CBC, !ms.hasMechanism(MechanismType.DES_ECB)?null:MechanismType.DES_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.IDEA_ALG, !ms.hasMechanism(MechanismType.IDEA_CBC_PAD)?null:MechanismType.IDEA_CBC_PAD, !ms.hasMechanism(MechanismType.IDEA_CBC)?null:MechanismType.IDEA_CBC, !ms.hasMechanism(MechanismType.IDEA_ECB)?null:MechanismType.IDEA_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.AES_ALG, !ms.hasMechanism(MechanismType.AES_CBC_PAD)?null:MechanismType.AES_CBC_PAD, !ms.hasMechanism(MechanismType.AES_CBC)?null:MechanismType.AES_CBC, !ms.hasMechanism(MechanismType.AES_ECB)?null:MechanismType.AES_ECB, 16));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.RC2_ALG, !ms.hasMechanism(MechanismType.RC2_CBC_PAD)?null:MechanismType.RC2_CBC_PAD, !ms.hasMechanism(MechanismType.RC2_CBC)?null:MechanismType.RC2_CBC, !ms.hasMechanism(MechanismType.RC2_ECB)?null:MechanismType.RC2_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.RC5_ALG, !ms.hasMechanism(MechanismType.RC5_CBC_PAD)?null:MechanismType.RC5_CBC_PAD, !ms.hasMechanism(MechanismType.RC5_CBC)?null:MechanismType.RC5_CBC, !ms.hasMechanism(MechanismType.RC5_ECB)?null:MechanismType.RC5_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.CAST_ALG, !ms.hasMechanism(MechanismType.CAST_CBC_PAD)?null:MechanismType.CAST_CBC_PAD, !ms.hasMechanism(MechanismType.CAST_CBC)?null:MechanismType.CAST_CBC, !ms.hasMechanism(MechanismType.CAST_ECB)?null:MechanismType.CAST_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.CAST3_ALG, !ms.hasMechanism(MechanismType.CAST3_CBC_PAD)?null:MechanismType.CAST3_CBC_PAD, !ms.hasMechanism(MechanismType.CAST3_CBC)?null:MechanismType.CAST3_CBC, !ms.hasMechanism(MechanismType.CAST3_ECB)?null:MechanismType.CAST3_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.CAST5_ALG, !ms.hasMechanism(MechanismType.CAST5_CBC_PAD)?null:MechanismType.CAST5_CBC_PAD, !ms.hasMechanism(MechanismType.CAST5_CBC)?null:MechanismType.CAST5_CBC, !ms.hasMechanism(MechanismType.CAST5_ECB)?null:MechanismType.CAST5_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.CAST128_ALG, !ms.hasMechanism(MechanismType.CAST128_CBC_PAD)?null:MechanismType.CAST128_CBC_PAD, !ms.hasMechanism(MechanismType.CAST128_CBC)?null:MechanismType.CAST128_CBC, !ms.hasMechanism(MechanismType.CAST128_ECB)?null:MechanismType.CAST128_ECB, 8));
			list.addAll(EngineInformations.createSymmCiphers(EngineInformations.CDMF_ALG, !ms.hasMechanism(MechanismType.CDMF_CBC_PAD)?null:MechanismType.CDMF_CBC_PAD, !ms.hasMechanism(MechanismType.CDMF_CBC)?null:MechanismType.CDMF_CBC, !ms.hasMechanism(MechanismType.CDMF_ECB)?null:MechanismType.CDMF_ECB, 8));
			return list;
		}
		/// <summary>
		/// Supplies an empty alias array, so the engine's names are just the algorithm name.
		/// </summary>
		private static java.util.List createSymmCiphers(System.String algName, br.com.prinodor.pkcs.pkcs11.MechanismType cbcPadMec, br.com.prinodor.pkcs.pkcs11.MechanismType cbcMec, br.com.prinodor.pkcs.pkcs11.MechanismType ecbMec, int bsize)
		{
			System.String[] aliases;
			aliases = new System.String[0];
			return EngineInformations.createSymmCiphers(algName, aliases, cbcPadMec, cbcMec, ecbMec, bsize);
		}
		/// <summary>
		/// Example: for DES on a token with DES_ECB and DES_CBC_PAD but not DES_CBC, sma is
		/// [DES_ECB, DES_CBC_PAD]. The method returns "DES/CBC/PKCS" with names ["DES"] and then
		/// "DES/ECB". Both engines share one status verifier over those two mechanisms.
		/// </summary>
		private static java.util.List createSymmCiphers(System.String algName, System.String[] aliases, br.com.prinodor.pkcs.pkcs11.MechanismType cbcPadMec, br.com.prinodor.pkcs.pkcs11.MechanismType cbcMec, br.com.prinodor.pkcs.pkcs11.MechanismType ecbMec, int bsize)
		{
			// Holds up to two engines: the CBC/PKCS one first, then the ECB one if any.
			java.util.List list = new java.util.LinkedList();
			java.util.List mecs = new java.util.LinkedList();
			// Mechanisms are collected in the order ECB, CBC, CBC-pad, and null entries are
			// skipped, so sma lists only what the token supports.
			if (ecbMec != null)
				mecs.add(ecbMec);
			if (cbcMec != null)
				mecs.add(cbcMec);
			if (cbcPadMec != null)
				mecs.add(cbcPadMec);
			MechanismType[] sma;
			sma = (MechanismType[]) mecs.toArray(new MechanismType[0]);
			// If all three mechanisms are null, nothing is built and an empty list is returned.
			if (sma.Length > 0)
			{
				// The chain params get all three mechanisms as passed, nulls included, so the
				// chain factories receive the absent ones as null.
				SymmetricCipherChainParams params_Renamed = new SymmetricCipherChainParams(ecbMec, cbcMec, cbcPadMec);
				// One calculator is shared by the CBC/PKCS and ECB engines of the same algorithm.
				BlockSizeCalculator bscalc = new FixedBlockSizeCalculator(bsize);
				ParamsTranslator ivParams = new IvParameterSpecTranslator();
				ParamsTranslator nullParams = new NullParamsTranslator();
				System.String[] array;
				// The names array is one longer than aliases, with the plain algorithm name in
				// slot 0. So a request for just "DES" resolves to the DES/CBC/PKCS engine.
				array = new System.String[aliases.Length + 1];
				array[0] = algName;
				System.Array.Copy(aliases, 0, array, 1, aliases.Length);
				// Added whenever sma is non-empty, even when only ECB or only CBC is present. Key
				// wrapping is set up with cbcPadMec and the shared IV translator.
				list.add(new PKCS11CipherEngineInfo(algName + EngineInformations.CBC_PAD_SUFFIX, array, new CBCPadSymmCipherChainFactory(params_Renamed, bscalc, ivParams), new SimpleStatusVerifier(sma), new DefaultKeyWrapStrategyFactory(cbcPadMec, EngineInformations.IV_PARAM_TRANS)));
				// Added only when ECB is present. It uses the null params translator both for the
				// chain and for key wrapping, since ECB takes no IV.
				if (ecbMec != null)
					list.add(new PKCS11CipherEngineInfo(algName + EngineInformations.ECB_SUFFIX, new ECBSymmCipherChainFactory(params_Renamed, nullParams, bscalc), new SimpleStatusVerifier(sma), new DefaultKeyWrapStrategyFactory(ecbMec, nullParams)));
			}
			return list;
		}
		/// <summary>
		/// A single RSA key factory, added if either RSA cipher mechanism is present. No key pair
		/// generation mechanism is checked here.
		/// </summary>
		private static java.util.List createKeyFactoryEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.RSA_X_509) || ms.hasMechanism(MechanismType.RSA_PKCS))
				list.add(new PKCS11KeyFactoryEngineInfo(EngineInformations.RSA_NAME, new RSAKeyFactoryStrategy()));
			return list;
		}
		/// <summary>
		/// Adds one secret key factory for each algorithm that has any of its three cipher
		/// mechanisms; key generation mechanisms are not checked. A token with only DES_KEY_GEN
		/// therefore gets a DES key generator but no DES secret key factory.
		/// </summary>
		private static java.util.List createSecretKeyFactoryEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.DES_CBC_PAD) || ms.hasMechanism(MechanismType.DES_CBC) || ms.hasMechanism(MechanismType.DES_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for DES");
				// The factory strategy receives the same name as the engine, together with the
				// KeyAlgType for that algorithm.
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.DES_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.DES_ALG, KeyAlgType.TYPE_DES)));
			}
			if (ms.hasMechanism(MechanismType.DES3_CBC_PAD) || ms.hasMechanism(MechanismType.DES3_CBC) || ms.hasMechanism(MechanismType.DES3_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for 3DES");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.TRIPLE_DES_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.TRIPLE_DES_ALG, KeyAlgType.TYPE_DES3)));
			}
			if (ms.hasMechanism(MechanismType.IDEA_CBC_PAD) || ms.hasMechanism(MechanismType.IDEA_CBC) || ms.hasMechanism(MechanismType.IDEA_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for IDEA");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.IDEA_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.IDEA_ALG, KeyAlgType.TYPE_IDEA)));
			}
			if (ms.hasMechanism(MechanismType.RC2_CBC_PAD) || ms.hasMechanism(MechanismType.RC2_CBC) || ms.hasMechanism(MechanismType.RC2_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for RC2");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.RC2_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.RC2_ALG, KeyAlgType.TYPE_RC2)));
			}
			if (ms.hasMechanism(MechanismType.CAST_CBC_PAD) || ms.hasMechanism(MechanismType.CAST_CBC) || ms.hasMechanism(MechanismType.CAST_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for CAST");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.CAST_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.CAST_ALG, KeyAlgType.TYPE_CAST)));
			}
			if (ms.hasMechanism(MechanismType.CAST3_CBC_PAD) || ms.hasMechanism(MechanismType.CAST3_CBC) || ms.hasMechanism(MechanismType.CAST3_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for CAST3");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.CAST3_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.CAST3_ALG, KeyAlgType.TYPE_CAST3)));
			}
			if (ms.hasMechanism(MechanismType.CAST5_CBC_PAD) || ms.hasMechanism(MechanismType.CAST5_CBC) || ms.hasMechanism(MechanismType.CAST5_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for CAST5");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.CAST5_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.CAST5_ALG, KeyAlgType.TYPE_CAST5)));
			}
			if (ms.hasMechanism(MechanismType.CAST128_CBC_PAD) || ms.hasMechanism(MechanismType.CAST128_CBC) || ms.hasMechanism(MechanismType.CAST128_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for CAST128");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.CAST128_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.CAST128_ALG, KeyAlgType.TYPE_CAST128)));
			}
			if (ms.hasMechanism(MechanismType.RC5_CBC_PAD) || ms.hasMechanism(MechanismType.RC5_CBC) || ms.hasMechanism(MechanismType.RC5_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for RC5");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.RC5_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.RC5_ALG, KeyAlgType.TYPE_RC5)));
			}
			if (ms.hasMechanism(MechanismType.CDMF_CBC_PAD) || ms.hasMechanism(MechanismType.CDMF_CBC) || ms.hasMechanism(MechanismType.CDMF_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for CDMF");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.CDMF_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.CDMF_ALG, KeyAlgType.TYPE_CDMF)));
			}
			if (ms.hasMechanism(MechanismType.AES_CBC_PAD) || ms.hasMechanism(MechanismType.AES_CBC) || ms.hasMechanism(MechanismType.AES_ECB))
			{
				EngineInformations.cat.debug("creating secret key factory for AES");
				list.add(new PKCS11SecretKeyFactoryEngineInfo(EngineInformations.AES_ALG, new DefaultSecretKeyFactoryStrategy(EngineInformations.AES_ALG, KeyAlgType.TYPE_AES)));
			}
			return list;
		}
		/// <summary>
		/// Adds at most one engine, and only when RSA_PKCS_KEY_PAIR_GEN is present. Having RSA
		/// cipher mechanisms alone is not enough here.
		/// </summary>
		private static java.util.List createKeyPairGeneratorEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.RSA_PKCS_KEY_PAIR_GEN))
			{
				// Five aliases: the three OID constants and two literal strings, all mapping to
				// the same "RSA" generator.
				System.String[] alias;
				alias = new System.String[5];
				alias[0] = EngineInformations.MD2_OID;
				alias[1] = EngineInformations.MD5_OID;
				alias[2] = "1.2.840.113549.1.1.1";
				alias[3] = EngineInformations.SHA1_OID;
				alias[4] = "1.3.14.3.2.29";
				list.add(new PKCS11KeyPairGeneratorEngineInfo(EngineInformations.RSA_NAME, alias, new RSAKeyPairGeneratorStrategy(EngineInformations.RSA_NAME, MechanismType.RSA_PKCS_KEY_PAIR_GEN)));
			}
			return list;
		}
		/// <summary>
		/// Checks each key generation mechanism on its own, and each present one adds one engine.
		/// The last argument is true only for DES, DESede and IDEA; GENERIC and all the others pass
		/// false.
		/// </summary>
		private static java.util.List createKeyGeneratorEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.DES_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for DES");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.DES_ALG, MechanismType.DES_KEY_GEN, true));
			}
			if (ms.hasMechanism(MechanismType.DES3_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for 3DES");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.TRIPLE_DES_ALG, MechanismType.DES3_KEY_GEN, true));
			}
			if (ms.hasMechanism(MechanismType.IDEA_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for IDEA");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.IDEA_ALG, MechanismType.IDEA_KEY_GEN, true));
			}
			if (ms.hasMechanism(MechanismType.GENERIC_SECRET_KEY_GEN))
			{
				EngineInformations.cat.debug("creating GENERIC key gen engine");
				// The generic secret generator is registered under "GENERIC" and has no matching
				// cipher engine in this table.
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.GENERIC_SECRET_ALG, MechanismType.GENERIC_SECRET_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.RC2_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for RC2");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.RC2_ALG, MechanismType.RC2_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.RC5_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for RC5");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.RC5_ALG, MechanismType.RC5_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.CAST_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for CAST");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.CAST_ALG, MechanismType.CAST_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.CAST3_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for CAST3");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.CAST3_ALG, MechanismType.CAST3_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.CAST5_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for CAST5");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.CAST5_ALG, MechanismType.CAST5_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.CAST128_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for CAST128");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.CAST128_ALG, MechanismType.CAST128_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.CDMF_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for CDMF");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.CDMF_ALG, MechanismType.CDMF_KEY_GEN, false));
			}
			if (ms.hasMechanism(MechanismType.AES_KEY_GEN))
			{
				EngineInformations.cat.debug("creating key gen engine for AES");
				list.add(EngineInformations.createKeyGeneratorEngine(EngineInformations.AES_ALG, MechanismType.AES_KEY_GEN, false));
			}
			return list;
		}
		/// <summary>
		/// alg is used both as the engine name and as the name given to
		/// DefaultKeyGeneratorStrategy. ignoreSize is passed through unchanged.
		/// </summary>
		private static PKCS11KeyGeneratorEngineInfo createKeyGeneratorEngine(System.String alg, br.com.prinodor.pkcs.pkcs11.MechanismType mec, bool ignoreSize)
		{
			return new PKCS11KeyGeneratorEngineInfo(alg, new br.com.prinodor.pkcs.pkcs11.provider.strategies.DefaultKeyGeneratorStrategy(alg, mec, ignoreSize));
		}
		/// <summary>
		/// Each engine is added if its combined hash-and-RSA mechanism is present, or if either raw
		/// RSA cipher mechanism is. A token with only RSA_PKCS therefore still gets all three
		/// signature engines.
		/// </summary>
		private static java.util.List createSignatureEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.SHA1_RSA_PKCS) || ms.hasMechanism(MechanismType.RSA_X_509) || ms.hasMechanism(MechanismType.RSA_PKCS))
			{
				EngineInformations.cat.debug("creating signature engine for SHA1withRSA");
				System.String[] aliases;
				aliases = new System.String[1];
				aliases[0] = EngineInformations.RSA_NAME;
				// Only SHA1withRSA takes "RSA" as an alias. The factory gets the combined
				// mechanism, the digest mechanism, the digest name and the OID constant, in that
				// order.
				list.add(new PKCS11SignatureEngineInfo("SHA1withRSA", aliases, new RSASignatureStrategyFactory(MechanismType.SHA1_RSA_PKCS, MechanismType.SHA_1, "SHA1", EngineInformations.SHA1_OID), new SimpleStatusVerifier(new MechanismType[]{MechanismType.RSA_X_509, MechanismType.RSA_PKCS, MechanismType.SHA1_RSA_PKCS})));
			}
			if (ms.hasMechanism(MechanismType.MD2_RSA_PKCS) || ms.hasMechanism(MechanismType.RSA_X_509) || ms.hasMechanism(MechanismType.RSA_PKCS))
			{
				EngineInformations.cat.debug("creating signature engine for MD2withRSA");
				// The verifier lists the two RSA cipher mechanisms and MD2_RSA_PKCS, the same set
				// that can enable this engine.
				list.add(new PKCS11SignatureEngineInfo("MD2withRSA", new RSASignatureStrategyFactory(MechanismType.MD2_RSA_PKCS, MechanismType.MD2, "MD2", EngineInformations.MD2_OID), new SimpleStatusVerifier(new MechanismType[]{MechanismType.RSA_X_509, MechanismType.RSA_PKCS, MechanismType.MD2_RSA_PKCS})));
			}
			if (ms.hasMechanism(MechanismType.MD5_RSA_PKCS) || ms.hasMechanism(MechanismType.RSA_X_509) || ms.hasMechanism(MechanismType.RSA_PKCS))
			{
				EngineInformations.cat.debug("creating signature engine for MD5withRSA");
				list.add(new PKCS11SignatureEngineInfo("MD5withRSA", new RSASignatureStrategyFactory(MechanismType.MD5_RSA_PKCS, MechanismType.MD5, "MD5", EngineInformations.MD5_OID), new SimpleStatusVerifier(new MechanismType[]{MechanismType.RSA_X_509, MechanismType.RSA_PKCS, MechanismType.MD5_RSA_PKCS})));
			}
			return list;
		}
		private static br.com.prinodor.j128.provider.EngineInformation createSecureRandomEngine()
		{
			// Builds a secure random description named by SECURE_RANDOM_NAME.
			return new PKCS11SecureRandomEngineInfo(EngineInformations.SECURE_RANDOM_NAME);
		}
		private static br.com.prinodor.j128.provider.EngineInformation createKeyStoreEngine()
		{
			// Does not depend on any mechanism, which is why createEngines calls it without ms.
			return new PKCS11KeyStoreEngineInfo(EngineInformations.KEY_STORE_NAME);
		}
		/// <summary>
		/// Adds one engine per digest mechanism present. The last argument is the digest length in
		/// bytes: 20 for SHA-1 and RIPEMD160, and 16 for MD2, MD5 and RIPEMD128.
		/// </summary>
		private static java.util.List createDigestEngines(br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet ms)
		{
			java.util.List list = new java.util.ArrayList();
			if (ms.hasMechanism(MechanismType.SHA_1))
			{
				EngineInformations.cat.debug("creating digest engine for SHA-1");
				System.String[] aliases;
				// SHA-1 is the only digest with aliases, so "SHA1" and "SHA" resolve to the same
				// engine.
				aliases = new System.String[2];
				aliases[0] = "SHA1";
				aliases[1] = "SHA";
				list.add(new PKCS11MessageDigestEngineInfo("SHA-1", aliases, MechanismType.SHA_1, 20));
			}
			if (ms.hasMechanism(MechanismType.MD2))
			{
				EngineInformations.cat.debug("creating digest engine for MD2");
				list.add(new PKCS11MessageDigestEngineInfo("MD2", MechanismType.MD2, 16));
			}
			if (ms.hasMechanism(MechanismType.MD5))
			{
				EngineInformations.cat.debug("creating digest engine for MD5");
				list.add(new PKCS11MessageDigestEngineInfo("MD5", MechanismType.MD5, 16));
			}
			if (ms.hasMechanism(MechanismType.RIPEMD128))
			{
				EngineInformations.cat.debug("creating digest engine for RIPEMD128");
				list.add(new PKCS11MessageDigestEngineInfo("RIPEMD128", MechanismType.RIPEMD128, 16));
			}
			if (ms.hasMechanism(MechanismType.RIPEMD160))
			{
				EngineInformations.cat.debug("creating digest engine for RIPEMD160");
				list.add(new PKCS11MessageDigestEngineInfo("RIPEMD160", MechanismType.RIPEMD160, 20));
			}
			return list;
		}
	}
}
