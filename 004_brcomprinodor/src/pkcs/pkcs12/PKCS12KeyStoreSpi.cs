/*
 * Implements a Java KeyStore provider backed by PKCS#12 data. engineLoad decodes a PFX message and
 * checks its MAC when a password is given. It then decrypts password-encrypted safe contents and
 * copies key and X.509 certificate bags into a CertificateChainStore, which every lookup method
 * queries by alias, friendly name, local key id or subject. Setting a key entry tags the key bag
 * and the first certificate of its chain with the alias as friendly name and a shared random local
 * key id, which is how certificates are later tied back to keys. engineStore splits the stored
 * bags into key bags and certificate bags, encrypts plain keys and the certificate contents under
 * the password, and writes everything as a MAC-protected PFX message. The store and the random
 * generator are the only instance state.
 */
using System;
[assembly: System.Reflection.AssemblyVersionAttribute("1.0.1.1")]

namespace br.com.prinodor.pkcs.pkcs12
{
	using br.com.prinodor.misc;
	using br.com.prinodor.pkcs.pkcs7;
	using br.com.prinodor.pkcs.pkcs8;
	using br.com.prinodor.pkcs.pkcs9;
	using br.com.prinodor.pkix.x509;
	using System.Collections;
	using Key = java.security.Key;
	using Certificate = java.security.cert.Certificate;
	using X509Certificate = java.security.cert.X509Certificate;
	
	
	public class PKCS12KeyStoreSpi : java.security.KeyStoreSpi
	{
		/// <summary>
		/// Length in bytes of the random local key id that addKey shares between a key bag and the
		/// first certificate of its chain.
		/// </summary>
		private const int LOCAL_KEY_ID_LEN = 10;
		/// <summary>
		/// Iteration count and salt length for the password-based encryption parameters of the
		/// certificate safe written by engineStore.
		/// </summary>
		private const int DEFAULT_ITERATION_COUNT = 2000;
		private const int DEFAULT_SALT_SIZE = 10;
		/// <summary>
		/// Algorithm names handed to the bag and message classes: keys are shrouded with the first,
		/// and the certificate safe is encrypted with the second.
		/// </summary>
		private const string DEFAULT_KEY_ENCR_ALG = "PBE-PKCS12WithSHA1AndTripleDES";
		private const string DEFAULT_CERT_ENCR_ALG = "PBE-PKCS12WithSHA1AndRC2-40";
		/// <summary>
		/// Every debug message is guarded by isDebugEnabled, so the string concatenation, including
		/// toString over whole chains, is built only when debug logging is on.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(java.lang.Class.FromType(typeof(PKCS12KeyStoreSpi)));
		/// <summary>
		/// Holds every bag added or loaded; all lookups and engineStore read from it, so nothing is
		/// persisted until engineStore is called.
		/// </summary>
		private CertificateChainStore store;
		/// <summary>
		/// Supplies the local key ids in addKey and the salts in engineStore.
		/// </summary>
		private java.security.SecureRandom random;
		
		/// <summary>
		/// Returns the private key from a key bag, decrypting it with the password when the bag is
		/// an encrypted one; a PKCS12Exception from decryption becomes UnrecoverableKeyException.
		/// Any key bag that is not encrypted is cast to the plain type, and the password is ignored
		/// for it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/UnrecoverableKeyException;")]
		private static Key extractKeyFromBag(PKCS12KeyBag keyBag, char[] password)
		{
			if (keyBag is PKCS12EncryptedKeyBag)
			{
				try
				{
					return ((PKCS12EncryptedKeyBag) keyBag).getKey(password);
				}
				catch (PKCS12Exception)
				{
					throw new java.security.UnrecoverableKeyException("Could not decrypt key bag" + keyBag);
				}
			}
			else
				return ((PKCS12PlainKeyBag) keyBag).getPrivateKey();
		}
		
		/// <summary>
		/// Scans the bags filed under the alias and returns the key of the first key bag that
		/// yields a non-null key, or null when the alias has no key bag. A decryption failure
		/// propagates as UnrecoverableKeyException instead of moving on to the next bag.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/UnrecoverableKeyException;")]
		public override Key engineGetKey(string alias, char[] password)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineGetKey: start alias:" + "\"" + alias + "\"" + " password:" + (password != null?"(hidden)":"(null)"));
			Key res = null;
			PKCS12SafeBag[] bags = store.getEntries(alias);
			if (cat.isDebugEnabled())
				cat.debug("engineGetKey: bags.length=" + bags.Length);
			for (int i = 0; i < bags.Length; i++)
			{
				if (bags[i] is PKCS12KeyBag)
				{
					res = extractKeyFromBag(((PKCS12KeyBag) bags[i]), password);
					if (res != null)
					{
						break;
					}
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("engineGetKey: return res:" + (res != null ? res.getAlgorithm() : "(null)"));
			return res;
		}
		
		/// <summary>
		/// Builds a debug listing with each certificate indented by a tab and followed by a
		/// newline.
		/// </summary>
		private static string toString(Certificate[] res)
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();
			for (int i = 0; i < res.Length; i++)
			{
                buffer.Append(Tools.indent(res[i].ToString(),"\t"));
				buffer.Append('\n');
			}
			return buffer.ToString();
		}
		
		/// <summary>
		/// Returns the certificate of the first X.509 cert bag in the array, or null when there is
		/// none, so the order of the array decides which certificate wins.
		/// </summary>
		private static X509Certificate findCert(PKCS12SafeBag[] bags)
		{
			for (int i = 0; i < bags.Length; i++)
			{
				if (bags[i] is PKCS12X509CertBag)
				{
					PKCS12X509CertBag certBag = (PKCS12X509CertBag) bags[i];
					return (X509Certificate) certBag.getCertificate();
				}
			}
			return null;
		}
		
		/// <summary>
		/// Returns the name of the first friendly-name attribute on the bag, or null when the bag
		/// has none.
		/// </summary>
		private static string extractFriendlyName(PKCS12SafeBag sb)
		{
			PKCS12AttributeSet attrs = sb.getAttributes();
			for (int j = 0; j < attrs.size(); j++)
			{
				X509Attribute attr = attrs.get(j);
				if (attr is FriendlyNameAttribute)
					return ((FriendlyNameAttribute) attr).getName();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the id of the first local-key-id attribute on the bag, or null when the bag has
		/// none.
		/// </summary>
		private static sbyte[] extractLocalKeyId(PKCS12SafeBag sb)
		{
			PKCS12AttributeSet attrs = sb.getAttributes();
			for (int j = 0; j < attrs.size(); j++)
			{
				X509Attribute attr = attrs.get(j);
				if (attr is LocalKeyIdAttribute)
					return ((LocalKeyIdAttribute) attr).getId();
			}
			return null;
		}
		
		/// <summary>
		/// Finds the leaf certificate and then walks issuers upward, so the result is ordered leaf
		/// first.
		/// </summary>
		public override Certificate[] engineGetCertificateChain(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineGetCertificateChain: start alias:" + "\"" + alias + "\"");
			ArrayList chain = new ArrayList();
			X509Certificate cert = (X509Certificate) engineGetCertificate(alias);
			// When the alias holds only a key, the leaf is reached through the key bag's local key
			// id, which addKey also put on the chain's first certificate.
			if (cert == null)
			{
				if (cat.isDebugEnabled())
					cat.debug("no certificate found with the alias :" + alias);
				PKCS12SafeBag[] bags = store.getEntries(alias);
				if (cat.isDebugEnabled())
					cat.debug("total bags found with the alias:" + bags.Length);
				for (int i = 0; i < bags.Length; i++)
				{
					if (bags[i] is PKCS12KeyBag)
					{
						sbyte[] localKeyId;
						localKeyId = extractLocalKeyId(bags[i]);
						if (cat.isDebugEnabled())
							cat.debug("bags[" + i + "] :" + Tools.toHexLine(localKeyId));
						if (localKeyId != null)
						{
							PKCS12SafeBag[] bags2;
							bags2 = store.getEntriesByLocalKeyId(localKeyId);
							if (cat.isDebugEnabled())
								cat.debug("bags[" + i + "] : " + "localKeyId present. bags2.length:" + bags2.Length);
							cert = findCert(bags2);
							if (cert != null)
							{
								break;
							}
						}
					}
				}
			}
			// Each step looks up the issuer DN name as a subject in the store. The walk stops when
			// no bag matches, when the matched bags hold no certificate, or when the issuer DN was
			// already seen, which ends it on a self-signed root. For example, leaf A issued by B,
			// with B self-signed, yields [A, B], because after B is added its issuer is B, already
			// in dnlist.
			ArrayList dnlist = new ArrayList();
			while (cert != null)
			{
				dnlist.Add(cert.getSubjectDN());
				chain.Add(cert);
				string nextAlias = cert.getIssuerDN().getName();
				if (dnlist.Contains(cert.getIssuerDN()))
				{
					break;
				}
				PKCS12SafeBag[] bags = store.getEntriesBySubject(nextAlias);
				if (bags.Length == 0)
					cert = null;
				else
					cert = findCert(bags);
			}
			// A null return means neither the alias nor its key's local key id led to a
			// certificate.
			if (chain.Count == 0)
				return null;
			Certificate[] res = new Certificate[chain.Count];
            for (int i = 0; i < chain.Count;i++)
            {
                res[i] =  ((Certificate)chain [i]);
            }
			if (cat.isDebugEnabled())
				cat.debug("engineGetCertficateChain: return res:" + toString(res));
			return res;
		}
		
		/// <summary>
		/// Tries three ways to reach a certificate for the alias: a cert bag filed directly under
		/// it, then any bag sharing the friendly name of the first bag found, then any bag sharing
		/// its local key id.
		/// </summary>
		public override Certificate engineGetCertificate(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineGetCertificate: start alias:" + "\"" + alias + "\"");
			PKCS12SafeBag[] bags = store.getEntries(alias);
			if (bags == null || bags.Length == 0)
				return null;
			X509Certificate cert = findCert(bags);
			if (cert == null)
			{
				// Only the first bag's attributes drive the fallbacks.
				System.String originalFriendlyName = extractFriendlyName(bags[0]);
				if (originalFriendlyName != null)
				{
					bags = store.getEntriesByFriendlyName(originalFriendlyName);
					cert = findCert(bags);
				}
			}
			if (cert == null)
			{
				// When the friendly-name lookup ran, bags now holds its result, so the local key
				// id is taken from the first bag of that set rather than of the alias lookup.
				sbyte[] originalLocalKeyId = extractLocalKeyId(bags[0]);
				if (originalLocalKeyId != null)
				{
					bags = store.getEntriesByLocalKeyId(originalLocalKeyId);
					cert = findCert(bags);
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("engineGetCertificate: return res :\n" + cert);
			return cert;
		}
		
		/// <summary>
		/// No creation date is recorded for entries, so null is returned for every alias.
		/// </summary>
		public override java.util.Date engineGetCreationDate(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineGetCreationDate: start " + "\"" + alias + "\"");
			java.util.Date res = null;
			if (cat.isDebugEnabled())
				cat.debug("engineGetCreationDate: return res :" + res);
			return res;
		}
		
		/// <summary>
		/// Both algorithm getters simply return the constants and are the single place that names
		/// what is used when writing.
		/// </summary>
		private string getKeyEncryptionAlg()
		{
			return DEFAULT_KEY_ENCR_ALG;
		}
		
		private string getCertEncryptionAlgorithm()
		{
			return DEFAULT_CERT_ENCR_ALG;
		}
		
		/// <summary>
		/// Shrouds the private key with the password under the key encryption algorithm, then adds
		/// it with its chain through addKey. The cast requires the key to be a PrivateKey.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
		public override void  engineSetKeyEntry(string alias, Key key, char[] password, Certificate[] chain)
		{
			PKCS12KeyStoreSpi _this = this;
			if (cat.isDebugEnabled())
				cat.debug("engineSetKeyEntry: start alias:" + "\"" + alias + "\"" + "\n\tkey:" + (key != null ? key.getAlgorithm() : "(null)") + "\n\tpassword:(hidden)" + "\n\tchain:" + toString(chain));
			PKCS12EncryptedKeyBag keyBag;
			try
			{
				keyBag = new PKCS12EncryptedKeyBag((java.security.PrivateKey) key, _this.getKeyEncryptionAlg(), password);
			}
			catch (PKCS12Exception ex)
			{
				cat.error("Error decrypting private key", ex);
				throw new java.security.KeyStoreException("Error encrypting private key:" + ex);
			}
			_this.addKey(keyBag, chain, alias);
		}
		
		/// <summary>
		/// Tags the key bag with the alias as friendly name and a fresh random local key id, stores
		/// it, then stores one cert bag per chain certificate. Only the first certificate gets the
		/// same friendly name and id, which lets engineGetCertificate and engineGetCertificateChain
		/// pair it with the key. The remaining certificates are found later by subject DN while
		/// walking issuers. A null or empty chain stores the key alone.
		/// </summary>
		private void  addKey(PKCS12KeyBag keyBag, Certificate[] chain, string alias)
		{
			sbyte[] id;
			id = new sbyte[LOCAL_KEY_ID_LEN];
			random.nextBytes(id);
			keyBag.getAttributes().add(new FriendlyNameAttribute(alias));
			keyBag.getAttributes().add(new LocalKeyIdAttribute(id));
			store.add(keyBag);
			if (chain != null && chain.Length > 0)
			{
				for (int i = 0; i < chain.Length; i++)
				{
					PKCS12X509CertBag certBag = new PKCS12X509CertBag((X509Certificate) chain[i]);
					if (i == 0)
					{
						certBag.getAttributes().add(new FriendlyNameAttribute(alias));
						certBag.getAttributes().add(new LocalKeyIdAttribute(id));
					}
					store.add(certBag);
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("engineSetKeyEntry: return");
		}
		
		/// <summary>
		/// Takes an already encrypted PKCS#8 EncryptedPrivateKeyInfo encoding, so no password is
		/// needed here; bytes that fail to parse are reported as KeyStoreException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
		public override void  engineSetKeyEntry(string alias, sbyte[] key, Certificate[] chain)
		{
			PKCS12KeyStoreSpi _this = this;
			if (cat.isDebugEnabled())
				cat.debug("engineSetKeyEntry: start alias:" + "\"" + alias + "\"" + "\n\tkey:" + key + "\"" + "\n\tchain:" + toString(chain));
			PKCS8EncryptedPrivateKeyInfo encrKeyInfo;
			try
			{
				encrKeyInfo = new PKCS8EncryptedPrivateKeyInfo(key);
			}
			catch (PKCS8Exception ex)
			{
				cat.error("Invalid encrypted private key", ex);
				throw new java.security.KeyStoreException("Invalid encrypted private key :" + ex);
			}
			PKCS12EncryptedKeyBag keyBag = new PKCS12EncryptedKeyBag(encrKeyInfo);
			_this.addKey(keyBag, chain, alias);
			if (cat.isDebugEnabled())
				cat.debug("engineSetKeyEntry: return");
		}
		
		/// <summary>
		/// Stores the certificate under the alias as friendly name only, with no local key id, so
		/// it is not linked to any key.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
		public override void  engineSetCertificateEntry(string alias, Certificate cert)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineSetCertificateEntry: start alias:" + "\"" + alias + "\"" + ", cert:\n" + cert);
			PKCS12X509CertBag certBag = new PKCS12X509CertBag((X509Certificate) cert);
			certBag.getAttributes().add(new FriendlyNameAttribute(alias));
			store.add(certBag);
			if (cat.isDebugEnabled())
				cat.debug("engineSetCertificateEntry: return");
		}
		
		/// <summary>
		/// Removal by alias is delegated entirely to the store.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
		public override void  engineDeleteEntry(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineDeleteEntry: start alias:" + "\"" + alias + "\"");
			store.deleteEntry(alias);
			if (cat.isDebugEnabled())
				cat.debug("engineDeleteEntry: return ");
		}
		
		/// <summary>
		/// Derives a bag's alias from its first attribute that is a friendly name or a local key
		/// id, rendering the id as hex. For a cert bag, a leading attribute of any other type makes
		/// the subject DN name the answer instead. A cert bag with no attributes also falls back to
		/// its subject DN name, and a key bag with neither attribute gives null. The pos argument
		/// appears only in the debug message.
		/// </summary>
		private string extractAlias(int pos, PKCS12SafeBag bag)
		{
			if (cat.isDebugEnabled())
				cat.debug("getting alias for pos=" + pos + " bag:" + bag);
			PKCS12AttributeSet attrs = bag.getAttributes();
			System.String res = null;
			for (int i = 0; i < attrs.size(); i++)
			{
				X509Attribute attr = attrs.get(i);
				if (attr is FriendlyNameAttribute)
				{
					res = ((FriendlyNameAttribute) attr).getName();
					break;
				}
				else if (attr is LocalKeyIdAttribute)
				{
					res = CertificateChainStore.toHex(((LocalKeyIdAttribute) attr).getId());
					break;
				}
				else if (bag is PKCS12X509CertBag)
				{
					X509Certificate xc = (X509Certificate) ((PKCS12X509CertBag) bag).getCertificate();
					res = xc.getSubjectDN().getName();
					break;
				}
			}
			if (res == null && bag is PKCS12X509CertBag)
				res = ((X509Certificate) ((PKCS12X509CertBag) bag).getCertificate()).getSubjectDN().getName();
			if (res != null)
			{
				cat.debug("extractAlias: returning:" + res);
				return res;
			}
			else
				return null;
		}
		
		/// <summary>
		/// Collects the alias of every bag into a HashSet, so a key bag and the cert bag sharing
		/// its friendly name count once. The enumeration follows the set's order, not insertion
		/// order, and a bag with no derivable alias adds null.
		/// </summary>
		public override java.util.Enumeration engineAliases()
		{
			PKCS12KeyStoreSpi _this = this;
			if (cat.isDebugEnabled())
				cat.debug("engineAliases: start ");
			PKCS12SafeBag[] bags = store.getEntries();
			java.util.Set set = new java.util.HashSet();
			int i;
			for (i = 0; i < bags.Length; i++)set.add(_this.extractAlias(i, bags[i]));
			object[] objs = set.toArray();
			java.util.Vector v = new java.util.Vector(objs.Length);
			for (i = 0; i < objs.Length; i++)v.addElement(objs[i]);
			java.util.Enumeration e = v.elements();
			if (cat.isDebugEnabled())
				cat.debug("engineAliases: return len:" + v.size());
			return e;
		}
		
		/// <summary>
		/// True when the store files at least one bag of any kind under the alias.
		/// </summary>
		public override bool engineContainsAlias(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineContainsAlias: start alias:" + "\"" + alias + "\"");
			bool res = store.getEntries(alias).Length > 0;
			if (cat.isDebugEnabled())
				cat.debug("engineContaintsAlias: return res:" + res);
			return res;
		}
		
		public override int engineSize()
		{
			if (cat.isDebugEnabled())
				cat.debug("engineSize: start ");
			int size = store.size();
			if (cat.isDebugEnabled())
				cat.debug("engineSize: return size:" + size);
			return size;
		}
		
		/// <summary>
		/// True when any bag under the alias is a key bag, encrypted or plain.
		/// </summary>
		public override bool engineIsKeyEntry(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineIsKeyEntry: start alias:" + "\"" + alias + "\"");
			PKCS12SafeBag[] bags = store.getEntries(alias);
			bool res = false;
			for (int i = 0; i < bags.Length; i++)
			{
				if (bags[i] is PKCS12KeyBag)
				{
					res = true;
					break;
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("engineIsKeyEntry: return res:" + res);
			return res;
		}
		
		/// <summary>
		/// True only when the alias has bags and none of them is a key bag, so an unknown alias
		/// gives false.
		/// </summary>
		public override bool engineIsCertificateEntry(string alias)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineIsCertificateEntry: start alias:" + "\"" + alias + "\"");
			PKCS12SafeBag[] bags = store.getEntries(alias);
			if (bags.Length == 0)
				return false;
			bool res = true;
			for (int i = 0; i < bags.Length; i++)
			{
				if (bags[i] is PKCS12KeyBag)
				{
					res = false;
					break;
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("engineIsCertificateEntry: return res:" + res);
			return res;
		}
		
		/// <summary>
		/// Looks the certificate up by using its subject DN name as an alias, then returns the
		/// alias derived from the first cert bag found, or null when nothing is filed under that
		/// name.
		/// </summary>
		public override string engineGetCertificateAlias(Certificate cert)
		{
			PKCS12KeyStoreSpi _this = this;
			if (cat.isDebugEnabled())
				cat.debug("engineGetCertificateAlias: start cert:\n" + cert);
			PKCS12SafeBag[] bags = store.getEntries(((X509Certificate) cert).getSubjectDN().getName());
			if (bags.Length == 0)
				return null;
			string res = null;
			for (int i = 0; i < bags.Length; i++)
			{
				if (bags[i] is PKCS12X509CertBag)
				{
					res = _this.extractAlias(0, bags[i]);
					break;
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("engineGetCertificateAlias: return res:" + res);
			return res;
		}
		
		/// <summary>
		/// Writes the whole store as one PFX message and closes the stream afterwards.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("3;java/io/IOException;java/security/NoSuchAlgorithmException;java/security/cert/CertificateException;")]
		public override void  engineStore(java.io.OutputStream stream, char[] password)
		{
			PKCS12KeyStoreSpi _this = this;
			if (cat.isDebugEnabled())
				cat.debug("engineStore: start stream:" + stream + " password:(hidden)");
			PKCS12SafeContents keyBags = new PKCS12SafeContents();
			PKCS12SafeContents certBags = new PKCS12SafeContents();
			PKCS12SafeBag[] bags = store.getEntries();
			for (int i = 0; i < bags.Length; i++)
			{
				PKCS12SafeBag bag = bags[i];
				// Encrypted key bags are copied unchanged, so they keep whatever protection they
				// were created with, which need not be this password.
				if (bag is PKCS12EncryptedKeyBag)
				{
					keyBags.add(bag);
				}
				else if (bag is PKCS12PlainKeyBag)
				{
					java.security.PrivateKey key = ((PKCS12PlainKeyBag) bag).getPrivateKey();
					PKCS12EncryptedKeyBag encrBag;
					try
					{
						encrBag = new PKCS12EncryptedKeyBag(key, _this.getKeyEncryptionAlg(), password);
					}
					catch (PKCS12Exception ex)
					{
						cat.error("Error encrypting private key", ex);
						throw new java.io.IOException("Error encrypting private key:" + ex);
					}
					cat.info("keyBag created:" + encrBag);
					keyBags.add(encrBag);
				}
				else
				{
					certBags.add(bag);
				}
			}
			// Key bags go into an unencrypted safe because each key is already shrouded, while
			// certificates are encrypted as a whole. An empty store yields an auth safe with no
			// contents.
			PKCS12AuthSafe authSafe = new PKCS12AuthSafe();
			// add keybags with shroudding to protect privatekeys
			if (keyBags.size() > 0)
				authSafe.add(new PKCS12UnsafeMessage(keyBags));
			if (certBags.size() > 0)
			{ // Encrypted safe message here
				PKCS12EncryptedSafeMessage certMsgData = new PKCS12EncryptedSafeMessage(certBags);
				certMsgData.setAlgorithm(_this.getCertEncryptionAlgorithm());
				// A fresh 10-byte salt with 2000 iterations is drawn on each store call, so
				// repeated stores of the same data encode differently.
				sbyte[] salt;
				salt = new sbyte[DEFAULT_SALT_SIZE];
				random.nextBytes(salt);
				javax.crypto.spec.PBEParameterSpec pbeSpec = new javax.crypto.spec.PBEParameterSpec(salt, DEFAULT_ITERATION_COUNT);
				try
				{
					certMsgData.setAlgorithmParameterSpec(pbeSpec);
				}
				catch (PKCS7MessageException ex)
				{
					cat.error("Error setting algorithm parameter spec in certificate PKCS12EncryptedSafeMessage", ex);
					throw new java.io.IOException("Error setting algorithm parameter spec in certificate PKCS12EncryptedSafeMessage :" + ex);
				}
				// The secret key is built from the password chars narrowed to one byte each; for
				// example, 'a' (0x61) becomes 0x61.
				certMsgData.setEncryptionKey(new javax.crypto.spec.SecretKeySpec(toByteArray(password), _this.getKeyEncryptionAlg()));
				authSafe.add(certMsgData);
			}
			// The MAC over the auth safe is keyed from the same password, so engineLoad must be
			// given this password to pass verification.
			PKCS12MacAuthMessage macMsg = new PKCS12MacAuthMessage(authSafe);
			macMsg.setPassword(password);
			PFXMessage pfxMsg = new PFXMessage(macMsg);
			sbyte[] encoded;
			try
			{
				encoded = pfxMsg.getEncoded();
			}
			catch (PKCS12Exception ex)
			{
				cat.error("Error encoding PKCS12 file", ex);
				throw new java.io.IOException("Error encoding PKCS12 file:" + ex);
			}
			// The stream is closed here, so callers cannot write anything more to it.
			stream.write(encoded);
			stream.close();
			if (cat.isDebugEnabled())
				cat.debug("engineStore: return ");
		}
		
		/// <summary>
		/// Casts each char to a signed byte, keeping only its low eight bits; a null array throws.
		/// </summary>
		private static sbyte[] toByteArray(char[] array)
		{
			sbyte[] res = new sbyte[array.Length];
			for (int i = 0; i < res.Length; i++)res[i] = (sbyte) array[i];
			return res;
		}
		
		/// <summary>
		/// Reads the whole stream into memory, decodes the PFX message, verifies its MAC, and
		/// merges the bags of every readable safe into the store. A null stream returns at once and
		/// leaves the store empty or unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("3;java/io/IOException;java/security/NoSuchAlgorithmException;java/security/cert/CertificateException;")]
		public override void  engineLoad(java.io.InputStream stream, char[] password)
		{
			PKCS12KeyStoreSpi _this = this;
			if (cat.isDebugEnabled())
				cat.debug("engineLoad: start stream:" + stream);
			if (stream == null)
				return ;
			java.io.ByteArrayOutputStream bout = new java.io.ByteArrayOutputStream();
			sbyte[] buf = new sbyte[4096];
			int n;
			// Reads in 4096-byte chunks until read returns -1.
			while ((n = stream.read(buf)) != -1)
				bout.write(buf, 0, n);
			sbyte[] data = bout.toByteArray();
			stream.close();
			PFXMessage pfxMsg;
			try
			{
				pfxMsg = new PFXMessage(data);
			}
			catch (PKCS12Exception ex)
			{
				cat.warn("Error decoding PFX message", ex);
				throw new java.io.IOException("Error decoding PFX message: " + ex);
			}
			AuthenticatedMessage msg = pfxMsg.getAuthMessage();
			// The MAC is checked only when a password is given and the message is MAC-based; a
			// verify error is treated as a mismatch, and both end in IOException.
			if (password != null && msg is PKCS12MacAuthMessage)
			{
				PKCS12MacAuthMessage macMsg = (PKCS12MacAuthMessage) msg;
				macMsg.setPassword(password);
				
				bool valid;
				try
				{
					valid = macMsg.verify();
				}
				catch (PKCS12Exception ex)
				{
					cat.warn("Error verifying message", ex);
					valid = false;
				}
				if (!valid)
					throw new java.io.IOException("Could not validate MAC (wrong password?)");
			}
			PKCS12AuthSafe authSafe = msg.getAuthSafe();
			if (cat.isDebugEnabled())
				cat.debug("authSafe:" + authSafe);
			// Loaded bags are added to the existing store contents, since nothing is cleared
			// first.
			for (int i = 0; i < authSafe.size(); i++)
			{
				AuthenticatedContent authContent = authSafe.getAuthenticatedContent(i);
				if (authContent is PKCS12EncryptedSafeMessage)
				{
					// A safe that fails to decrypt is logged and skipped, so the remaining safes
					// still load.
					try
					{
						((PKCS12EncryptedSafeMessage) authContent).decrypt(password);
					}
					catch (PKCS12Exception ex)
					{
						cat.warn("Error decrypting, authContent:" + authContent, ex);
						continue;
					}
				}
				else if (authContent is PKCS12EnvelopedSafeMessage)
				{
					// Enveloped safes are skipped entirely, and their bags never reach the store.
					continue;
				}
				PKCS12SafeContents safeContents = authContent.getSafeContents();
				if (cat.isDebugEnabled())
					cat.debug("safeContents:" + safeContents);
                _this.extractBags(safeContents);
			}
			if (cat.isDebugEnabled())
				cat.debug("engineLoad: return ");
		}
		
		/// <summary>
		/// Adds encrypted key bags, plain key bags and X.509 cert bags from the contents to the
		/// store, in that order. It recurses into nested safe-contents bags, so bags at any depth
		/// are found, and it ignores cert bags of other certificate types.
		/// </summary>
		private void  extractBags(PKCS12SafeContents safeContents)
		{
			PKCS12KeyStoreSpi _this = this;
			PKCS12SafeBag[] res = safeContents.getAll(PKCS12EncryptedKeyBag.OID);
			if (cat.isDebugEnabled())
				cat.debug("extractbags: encryptedKeyBags : " + res.Length);
			for (int i = 0; i < res.Length; i++)
				// store the alias and certificates
				store.add((PKCS12KeyBag) res[i]);
			res = safeContents.getAll(PKCS12PlainKeyBag.OID);
			if (cat.isDebugEnabled())
				cat.debug("extractbags: plainKeyBags : " + res.Length);
			for (int i = 0; i < res.Length; i++)
				// store the alias and certificates
				store.add((PKCS12KeyBag) res[i]);
			res = safeContents.getAll(PKCS12CertBag.OID);
			if (cat.isDebugEnabled())
				cat.debug("extractbags: certBags : " + res.Length);
			for (int i = 0; i < res.Length; i++)
			{
				if (res[i] is PKCS12X509CertBag)
					// store the alias and certificates
					store.add((PKCS12X509CertBag) res[i]);
			}
			res = safeContents.getAll(PKCS12SafeContentsBag.OID);
			if (cat.isDebugEnabled())
				cat.debug("extractbags: safeContentsBags : " + res.Length);
			for (int i = 0; i < res.Length; i++)
				// store the alias and certificates
				_this.extractBags(((PKCS12SafeContentsBag) res[i]).getSafeContents());
		}
		
		/// <summary>
		/// Starts with an empty store and a new SecureRandom; engineLoad or the set methods fill
		/// the store.
		/// </summary>
		public PKCS12KeyStoreSpi()
		{
			store = new CertificateChainStore();
            random = new java.security.SecureRandom();
		}
	}
}
