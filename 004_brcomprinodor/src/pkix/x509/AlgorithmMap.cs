/*
 * Translates between algorithm names, their aliases and their OIDs, and builds or reads
 * AlgorithmIdentifier values and AlgorithmParameters from them. getInstance creates one shared map
 * and calls load. load trims each entry of the built-in table from createProperties and hands it
 * to parse, which spreads the entries over eight dictionaries according to the key's suffix. Every
 * name-based lookup first passes the name through getCanonicalName and lowercases the result, so
 * aliases and any casing of a canonical name reach the same entry. The identifier builders sit on
 * top of these lookups and throw NoSuchAlgorithmException for names that have no OID.
 */
namespace br.com.prinodor.pkix.x509
{
	using ASN1Null = br.com.prinodor.asn1.ASN1Null;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
	
	public class AlgorithmMap
	{
		/// <summary>
		/// Maps an OID to its canonical name, and also maps a digestOid/encryptionOid pair joined
		/// by a slash to a signature name; the two kinds of key cannot collide because a plain OID
		/// has no slash.
		/// </summary>
		private System.Collections.IDictionary oid2alg;
		/// <summary>
		/// Lowercased signature name to the OID of its digest, filled only from '.sig' entries.
		/// </summary>
		private System.Collections.IDictionary md2oid;
		/// <summary>
		/// Lowercased signature name to the OID of its encryption algorithm, filled from the same
		/// '.sig' entries.
		/// </summary>
		private System.Collections.IDictionary enc2oid;
		/// <summary>
		/// Lowercased MAC name to its OID, from '.mac' entries.
		/// </summary>
		private System.Collections.IDictionary mac2oid;
		/// <summary>
		/// Lowercased canonical name to its OID; getSupportedAlgs lists its keys in error messages.
		/// </summary>
		private System.Collections.IDictionary alg2oid;
		/// <summary>
		/// Lowercased name to the fully qualified name of its parameter spec class, read by
		/// getSpecClass.
		/// </summary>
		private System.Collections.IDictionary alg2spec;
		/// <summary>
		/// Lowercased alias to canonical name; plain entries also add their OID as a key, so an OID
		/// resolves to its name through getCanonicalName.
		/// </summary>
		private System.Collections.IDictionary aliases;
		/// <summary>
		/// Lowercased signature name to the key algorithm it uses, for example SHA1withDSA to DSA.
		/// </summary>
		private System.Collections.IDictionary keyalg;
		
		private AlgorithmMap()
		{
			oid2alg = new System.Collections.Hashtable();
			md2oid = new System.Collections.Hashtable();
			enc2oid = new System.Collections.Hashtable();
			mac2oid = new System.Collections.Hashtable();
			alg2oid = new System.Collections.Hashtable();
			alg2spec = new System.Collections.Hashtable();
			aliases = new System.Collections.Hashtable();
			keyalg = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Shared map, built on the first getInstance call.
		/// </summary>
		private static AlgorithmMap _instance = null;
		
		/// <summary>
		/// Creates and loads the map on first use and returns the same object afterwards; load runs
		/// before the first return, so the first caller gets filled dictionaries.
		/// </summary>
		public static AlgorithmMap getInstance()
		{
			if (_instance == null)
			{
				_instance = new AlgorithmMap();
				_instance.load();
			}
			return _instance;
		}
		
		/// <summary>
		/// Only the first dot splits the key, so a name must not contain a dot; IV.spec is stored
		/// under 'iv' even though no plain IV entry exists.
		/// </summary>
		private void  parse(System.String key, System.String value_Renamed)
		{
			// A key without a dot is a plain algorithm name with its OID. A key with a dot is
			// "Name.type", where type is sig, spec, alias, key or mac.
			int pos = key.IndexOf('.');
			if (pos < 0)
			{
				// A plain entry such as RSA = 1.2.840.113549.1.1.1 gives alg2oid['rsa'],
				// oid2alg[oid] = 'RSA' and aliases[oid] = 'RSA'; OID keys keep their case, which
				// makes no difference for dotted digits.
				alg2oid[key.ToLower()] = value_Renamed;
				oid2alg[value_Renamed] = key;
				aliases[value_Renamed] = key;
				return ;
			}
			
			System.String algName = key.Substring(0, pos);
			System.String type = key.Substring(pos + 1);
			
			if (type.Equals("sig"))
			{
				// The value must have the form digestOid/encryptionOid; each side is trimmed, and
				// the rejoined key in oid2alg lets getSignatureAlgorithm find the name from the
				// two OIDs.
				int sp = value_Renamed.IndexOf('/');
				System.String mdAlgOid = value_Renamed.Substring(0, sp).Trim();
				System.String encAlgOid = value_Renamed.Substring(sp + 1).Trim();
				
				oid2alg[new System.Text.StringBuilder().Append(mdAlgOid).Append('/').Append(encAlgOid).ToString()] = algName;
				
				md2oid[algName.ToLower()] = mdAlgOid;
				enc2oid[algName.ToLower()] = encAlgOid;
				
			}
			else if (type.Equals("spec"))
			{
				alg2spec[algName.ToLower()] = value_Renamed;
			}
			else if (type.Equals("alias"))
			{
				// The alias text, not the name, is the key here: SHA1.alias = SHA makes
				// aliases['sha'] = 'SHA1'.
				aliases[value_Renamed.ToLower()] = algName;
			}
			else if (type.Equals("key"))
			{
				keyalg[algName.ToLower()] = value_Renamed;
			}
			else if (type.Equals("mac"))
			{
				mac2oid[algName.ToLower()] = value_Renamed;
			}
			else
			{
				// Any other suffix is rejected, which aborts load.
				throw new java.lang.IllegalArgumentException(new System.Text.StringBuilder().Append("Unknown type:").Append(type).ToString());
			}
		}
		
		/// <summary>
		/// Keys and values are trimmed before parsing; the Hashtable is walked in no particular
		/// order.
		/// </summary>
		public virtual void  load()
		{
			System.Collections.Hashtable p = createProperties();
			
			System.Collections.IEnumerator en = p.Keys.GetEnumerator();
			
			while (en.MoveNext())
			{
				System.String key = (System.String) en.Current;
				System.String value_Renamed = (System.String) p[key];
				parse(key.Trim(), value_Renamed.Trim());
			}
		}
		
		/// <summary>
		/// resolves Aliases for algorithm names and OIDs
		/// </summary>
		/// <returns> the canonical alias for alias
		/// </returns>
		public virtual System.String getCanonicalName(System.String alias)
		{
			// The input is lowercased before the lookup; when no alias matches, the input comes
			// back unchanged in its original case, which is why callers lowercase again before
			// their own lookups.
			System.String name = (System.String) aliases[alias.ToLower()];
			return ((name == null)?alias:name);
		}
		
		public virtual System.String getAlgorithm(System.String oid)
		{
			// Tries the OID table first, then alias resolution; since getCanonicalName returns its
			// input when nothing matches, an unknown OID comes back as the OID string itself
			// rather than null.
			System.String alg = (System.String) oid2alg[oid];
			if (alg == null)
				alg = getCanonicalName(oid);
			return alg;
		}
		
		public virtual System.String getAlgorithm(AlgorithmIdentifier ai)
		{
			// Uses the dotted string form of the identifier's OID.
			return getAlgorithm(ai.getAlgorithm().ToString());
		}
		
		public virtual System.String getAlgorithmOid(System.String algorithm)
		{
			// For example, getAlgorithmOid("rsa") finds no alias, keeps 'rsa' and returns
			// 1.2.840.113549.1.1.1.
			return (System.String) alg2oid[getCanonicalName(algorithm).ToLower()];
		}
		
		public virtual System.String getMessageDigestOid(System.String algorithm)
		{
			// Only names with a '.sig' entry have a digest OID; any other name yields null.
			return (System.String) md2oid[getCanonicalName(algorithm).ToLower()];
		}
		
		public virtual System.String getMessageDigestAlgorithm(System.String signatureAlgorithm)
		{
			// Example: "SHAwithRSA" resolves to SHA1withRSA, md2oid['sha1withrsa'] is
			// 1.3.14.3.2.26, and oid2alg maps that back to 'SHA1'.
			System.String mdOid = getMessageDigestOid(signatureAlgorithm);
			return (mdOid == null)?null:getAlgorithm(mdOid);
		}
		
		public virtual System.String getEncryptionOid(System.String algorithm)
		{
			return (System.String) enc2oid[getCanonicalName(algorithm).ToLower()];
		}
		
		public virtual System.String getMacOid(System.String algorithm)
		{
			return (System.String) mac2oid[getCanonicalName(algorithm).ToLower()];
		}
		
		public virtual System.String getSignatureAlgorithm(System.String mdOid, System.String encOid)
		{
			// The key is built exactly as parse builds it, so both OIDs must match the table text
			// with no spaces; 1.3.14.3.2.26 with 1.2.840.10040.4.1 gives SHA1withDSA.
			return (System.String) oid2alg[new System.Text.StringBuilder().Append(mdOid).Append('/').Append(encOid).ToString()];
		}
		
		public virtual System.String getSignatureAlgorithm(AlgorithmIdentifier mdAi, AlgorithmIdentifier encAi)
		{
			return getSignatureAlgorithm(mdAi.getAlgorithm().ToString(), encAi.getAlgorithm().ToString());
		}
		

		/// <summary>
		/// Decides whether a holds an ASN.1 NULL. Sizes are first computed with a fresh Encoder and
		/// compared with those of a new ASN1Null, then copyContent with the ASN1Null must succeed;
		/// a DecodingException means some other value of the same size.
		/// </summary>
		public static bool checkASN1Null(br.com.prinodor.asn1.ASN1Any a)
		{
			ASN1Null n = new ASN1Null();
			br.com.prinodor.asn1.Encoder enc = new br.com.prinodor.asn1.Encoder();

			n._recalculateSize(enc);
			a._recalculateSize(enc);
			if (n.get_Size() != a.get_Size())
				return false;
			
			try
			{
				a.copyContent(n);
			}
			catch (DecodingException)
			{
				return false;
			}
			return true;
		}
		
		public virtual java.security.AlgorithmParameters getAlgorithmParameters(AlgorithmIdentifier ai)
		{
			// Absent or NULL parameters leave nothing to decode, so null is returned before any
			// lookup.
			if (!ai.hasParameters() || checkASN1Null(ai.getParameters()))
			{
				return null;
			}
			
			System.String alg = getAlgorithm(ai.getAlgorithm().ToString());
			if (alg == null)
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Algorithm not supported. OID:").Append(ai.getAlgorithm()).ToString()).Append(" supported:").ToString()).Append(getSupportedOids()).ToString());
			try
			{
				// The parameters object is created by name through CryptoFactory and initialized
				// from the raw encoded parameter bytes; a NoSuchAlgorithmException from the
				// factory makes this method return null instead of propagating.
				java.security.AlgorithmParameters ap = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(alg);
				if (ai.hasParameters() && !checkASN1Null(ai.getParameters()))
				{
					ap.init(ai.getParameters().getBytes());
				}
				return ap;
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				return null;
			}
		}
		
		/// <throws>  NoSuchAlgorithmException </throws>
		public virtual java.security.AlgorithmParameters getSignatureAlgorithmParameters(AlgorithmIdentifier mdAid, AlgorithmIdentifier encAid)
		{
			// Unlike getAlgorithmParameters, failures here throw: an OID pair with no signature
			// name, or a factory that returns null. Only the encryption identifier's parameters
			// are applied; the digest identifier's parameters are not read.
			System.String alg = getSignatureAlgorithm(mdAid, encAid);
			if (alg == null)
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Signature algorithm not supported. Encryption oid:").Append(encAid.getAlgorithm()).ToString()).Append(" Message digest OID: ").ToString()).Append(mdAid.getAlgorithm()).ToString());
			
			java.security.AlgorithmParameters ap = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(alg);
			if (ap == null)
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Signature algorithm not supported. Encryption oid:").Append(encAid.getAlgorithm()).ToString()).Append(" Message digest OID: ").ToString()).Append(mdAid.getAlgorithm()).ToString());
			
			// setting the parameters from ASN1Any to parameters
			if (encAid.hasParameters() && !checkASN1Null(encAid.getParameters()))
				ap.init(encAid.getParameters().getBytes());
			
			return ap;
		}
		
		/// <summary>
		/// Lists every key of alg2oid, the lowercased names, each on its own tab-indented line, for
		/// the error message of getAlgorithmIdentifier.
		/// </summary>
		private System.String getSupportedAlgs()
		{
			System.Collections.IEnumerator it = alg2oid.Keys.GetEnumerator();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			while (it.MoveNext())
			{
				sb.Append(new System.Text.StringBuilder().Append("\n\t").Append(it.Current).ToString());
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Same listing over oid2alg, whose keys include both plain OIDs and digest/encryption
		/// pairs.
		/// </summary>
		private System.String getSupportedOids()
		{
			System.Collections.IEnumerator it = oid2alg.Keys.GetEnumerator();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			while (it.MoveNext())
			{
				sb.Append(new System.Text.StringBuilder().Append("\n\t").Append(it.Current).ToString());
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// </summary>
		/// <param name="algorithm">: algorithm, i.e. "RSA".
		/// </param>
		/// <param name="id">: AlgorithmIdentifier
		/// </param>
		public virtual void  getAlgorithmIdentifier(System.String algorithm, AlgorithmIdentifier id)
		{
			// Once an OID is found, the parameters are set to an encoded ASN.1 NULL, so the
			// identifier carries parameters even for algorithms that take none.
			System.String oid = getAlgorithmOid(algorithm);
			if (oid == null)
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Algorithm invalid or not found:").Append(algorithm).ToString()).Append("\n supported: ").ToString()).Append(getSupportedAlgs()).ToString());
			id.setAlgorithm(oid);
			br.com.prinodor.asn1.ASN1Any p = new br.com.prinodor.asn1.ASN1Any();
			p.copyContentFrom(new ASN1Null());
			id.setParameters(p);
		}
		
		/// <summary>
		/// </summary>
		/// <param name="algorithm">: algorithm, i.e. "SHA-1".
		/// </param>
		/// <param name="id">: AlgorithmIdentifier
		/// </param>
		public virtual void  getMessageDigestAlgorithmIdentifier(System.String algorithm, AlgorithmIdentifier id)
		{
			// The OID comes from md2oid, which parse fills only from '.sig' entries keyed by the
			// signature name, so the OID written is that of the signature's digest.
			System.String oid = getMessageDigestOid(algorithm);
			if (oid == null)
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append("Wrong algorithm:").Append(algorithm).ToString());
			
			id.setAlgorithm(oid);
			br.com.prinodor.asn1.ASN1Any params_Renamed = new br.com.prinodor.asn1.ASN1Any();
			params_Renamed.copyContentFrom(new ASN1Null());
			id.setParameters(params_Renamed);
		}
		
		
		/// <summary>
		/// </summary>
		/// <param name="algorithm">the algorithm name
		/// </param>
		/// <param name="id">and an AlgorithmIdentifier object
		/// </param>
		public virtual void  getEncryptionAlgorithmIdentifier(System.String algorithm, AlgorithmIdentifier id)
		{
			// The OID comes from enc2oid, filled only from '.sig' entries, so the name is looked
			// up as a signature name and the OID written is its encryption algorithm's.
			System.String oid = getEncryptionOid(algorithm);
			if (oid == null)
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append("Wrong algorithm:").Append(algorithm).ToString());
			
			id.setAlgorithm(oid);
			br.com.prinodor.asn1.ASN1Any params_Renamed = new br.com.prinodor.asn1.ASN1Any();
			params_Renamed.copyContentFrom(new ASN1Null());
			id.setParameters(params_Renamed);
		}
		
		/// <summary>
		/// </summary>
		/// <param name="params">the algorithm parameters
		/// </param>
		/// <param name="id">and an AlgorithmIdentifier object
		/// </param>
		public virtual void  getAlgorithmIdentifier(java.security.AlgorithmParameters @params, AlgorithmIdentifier id)
		{
			// The name-based overload must run first because it creates the parameters object; its
			// NULL placeholder is then replaced by the parameters' own encoding.
			getAlgorithmIdentifier(@params.getAlgorithm(), id);
			id.getParameters().setByteArray(@params.getEncoded());
		}
		
		
		/// <summary>
		/// </summary>
		/// <param name="params">the algorithm parameters
		/// </param>
		/// <param name="id">and an AlgorithmIdentifier object
		/// </param>
		public virtual void  getMessageDigestAlgorithmIdentifier(java.security.AlgorithmParameters @params, AlgorithmIdentifier id)
		{
			// Only the algorithm name is used; the identifier keeps its NULL parameters and the
			// encoding of params is not copied.
			getMessageDigestAlgorithmIdentifier(@params.getAlgorithm(), id);
		}
		
		/// <summary>
		/// </summary>
		/// <param name="params">the algorithm parameters
		/// </param>
		/// <param name="id">and an AlgorithmIdentifier object
		/// </param>
		public virtual void  getEncryptionAlgorithmIdentifier(java.security.AlgorithmParameters @params, AlgorithmIdentifier id)
		{
			// As in getAlgorithmIdentifier, the NULL placeholder set by the name overload is
			// overwritten with the encoded parameters.
			getEncryptionAlgorithmIdentifier(@params.getAlgorithm(), id);
			id.getParameters().setByteArray(@params.getEncoded());
		}
		
		public virtual java.lang.Class getSpecClass(System.String algorithm)
		{
			// Returns null when the resolved name has no '.spec' entry; otherwise the class is
			// loaded by its fully qualified name.
			System.String className = (System.String) alg2spec[getCanonicalName(algorithm).ToLower()];
			if (className == null)
				return null;
			
			return java.lang.Class.forName(className);
		}
		
		public virtual System.String getKeyAlgorithm(System.String algorithm)
		{
			// Falls back to the argument as given, not its canonical form: SHA1withDSA gives DSA,
			// while RSA, having no '.key' entry, gives RSA.
			System.String key = (System.String) keyalg[getCanonicalName(algorithm).ToLower()];
			return ((key == null)?algorithm:key);
		}
		
		/// <summary>
		/// Writes one '[Map name' block, with each entry as key=value on a line one tab deeper than
		/// tab, in dictionary order.
		/// </summary>
		private static void  toString(java.lang.StringBuffer sb, System.String tab, System.Collections.IDictionary map, System.String name)
		{
			sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("\n").Append(tab).ToString()).Append("[Map ").ToString()).Append(name).ToString()).Append("\n").ToString());
			
			System.Collections.IEnumerator it = map.GetEnumerator();
			
			while (it.MoveNext())
			{
				System.Collections.DictionaryEntry entry = (System.Collections.DictionaryEntry) it.Current;
				
				sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(tab).Append('\t').ToString()).Append(entry.Key).ToString()).Append('=').ToString()).Append(entry.Value).ToString()).Append('\n').ToString());
			}
			sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("\n").Append(tab).ToString()).Append("]").ToString());
		}
		
		/// <summary>
		/// Each of the eight maps is nested one tab inside the AlgorithmMap block.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("\n").Append(tab).ToString()).Append("[AlgorithmMap\n").ToString());
			
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), oid2alg, "oid2alg");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), md2oid, "md2oid");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), enc2oid, "enc2oid");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), mac2oid, "mac2oid");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), alg2oid, "alg2oid");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), alg2spec, "alg2spec");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), aliases, "aliases");
			toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString(), keyalg, "keyalg");
			
			sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("\n").Append(tab).ToString()).Append("]").ToString());
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			
			this.toString(sb, "");
			
			return sb.ToString();
		}
		
		/// <summary>
		/// Built-in table read by load: a plain key maps a name to its OID, and a 'Name.suffix' key
		/// adds a signature pair, alias, key algorithm, MAC OID or parameter spec class, as parse
		/// defines.
		/// </summary>
		private static System.Collections.Hashtable createProperties()
		{
			System.Collections.Hashtable p = new System.Collections.Hashtable();
			
			p["RSA"] = "1.2.840.113549.1.1.1";
			p["DSA"] = "1.2.840.10040.4.1";
			p["DSA.alias"] = "1.3.14.3.2.12";
			
			p["RC2"] = "1.2.840.113549.3.2";
			p["RC2.alias"] = "rc2CBC";
			p["RC2.alias"] = "RC2-128";
			
			p["RC4"] = "1.2.840.113549.3.4";
			
			p["RC5"] = "1.2.840.113549.3.9";
			p["RC5.alias"] = "rc5-CBC-PAD";
			
			p["DES"] = "1.3.14.3.2.7";
			p["DES.alias"] = "desCBC";
			p["DES3"] = "1.2.840.113549.3.7";
			p["DES3.alias"] = "des-EDE3-CBC";
			p["DES3.alias"] = "3DES";
			
			p["IDEA"] = "1.3.6.1.4.1.188.7.1.1.2";
			
			p["KEA"] = "2.16.840.1.101.2.1.1.22";
			
			p["DH"] = "1.2.840.10046.2.1";
			
			p["PBES1WithMD2AndDES"] = "1.2.840.113549.1.5.1";
			p["PBES1WithMD2AndRC2"] = "1.2.840.113549.1.5.4";
			p["PBES1WithMD5AndDES"] = "1.2.840.113549.1.5.3";
			p["PBES1WithMD5AndRC2"] = "1.2.840.113549.1.5.6";
			
			p["PBES1WithSHA1AndDES"] = "1.2.840.113549.1.5.10";
			p["PBES1WithSHA1AndRC2"] = "1.2.840.113549.1.5.11";
			
			p["PBES2"] = "1.2.840.113549.1.5.16.1.13";
			
			p["PBM_PKCS5"] = "1.2.840.113549.1.5.14";
			
			p["PBE-PKCS12WithSHA1AndRC2-40"] = "1.2.840.113549.1.12.1.6";
			p["PBE-PKCS12WithSHA1AndRC4-40"] = "1.2.840.113549.1.12.1.2";
			p["PBE-PKCS12WithSHA1AndRC4-128"] = "1.2.840.113549.1.12.1.1";
			p["PBE-PKCS12WithSHA1AndTripleDES"] = "1.2.840.113549.1.12.1.3";
			p["PBE-PKCS12WithSHA1AndRC2-128"] = "1.2.840.113549.1.12.1.5";
			
			p["SHA1"] = "1.3.14.3.2.26";
			p["SHA1.alias"] = "SHA-1";
			p["SHA1.alias"] = "SHA";
			
			p["MD2"] = "1.2.840.113549.2.2";
			p["MD4"] = "1.2.840.113549.2.4";
			p["MD5"] = "1.2.840.113549.2.5";
			
			p["SHA1withRSA"] = "1.2.840.113549.1.1.5";
			p["SHA1withRSA.alias"] = "SHA1/RSA";
			p["SHA1withRSA.alias"] = "SHA-1/RSA";
			p["SHA1withRSA.alias"] = "sha1withrsa";
			p["SHA1withRSA.alias"] = "SHA1WITHRSA";
			
			p["SHA1withRSA.alias"] = "SHAwithRSA";
			
			// The digest OID comes first and the encryption OID second, matching how parse splits
			// at the slash.
			p["SHA1withRSA.sig"] = "1.3.14.3.2.26/1.2.840.113549.1.1.1";
			p["SHA1withRSA.key"] = "RSA";
			
			p["MD2withRSA"] = "1.2.840.113549.1.1.2";
			p["MD2withRSA.sig"] = "1.2.840.113549.2.2/1.2.840.113549.1.1.1";
			
			p["MD4withRSA"] = "1.2.840.113549.1.1.3";
			
			p["MD5withRSA"] = "1.2.840.113549.1.1.4";
			p["MD5withRSA.sig"] = "1.2.840.113549.2.5/1.2.840.113549.1.1.1";
			
			p["SHA1withDSA"] = "1.2.840.10040.4.3";
			p["SHA1withDSA.alias"] = "SHA1/DSA";
			p["SHA1withDSA.alias"] = "SHA-1/DSA";
			p["SHA1withDSA.alias"] = "sha1withdsa";
			p["SHA1withDSA.alias"] = "SHA1WITHDSA";
			p["SHA1withDSA.sig"] = "1.3.14.3.2.26/1.2.840.10040.4.1";
			p["SHA1withDSA.key"] = "DSA";
			
			p["HmacSHA1"] = "1.2.840.113549.2.7";
			p["HmacSHA1.alias"] = "HmacSHA-1";
			p["HmacSHA1.alias"] = "HMACSHA1";
			p["HmacSHA1.mac"] = "1.2.840.113549.2.7";
			
			p["DSA.spec"] = "java.security.spec.DSAParameterSpec";
			
			p["DH.spec"] = "javax.crypto.spec.DHParameterSpec";
			
			p["RC2.spec"] = "javax.crypto.spec.RC2ParameterSpec";
			p["RC5.spec"] = "javax.crypto.spec.RC5ParameterSpec";
			
			p["IV.spec"] = "javax.crypto.spec.IvParameterSpec";
			p["IDEA.spec"] = "javax.crypto.spec.IvParameterSpec";
			p["DES.spec"] = "javax.crypto.spec.IvParameterSpec";
			p["DES3.spec"] = "javax.crypto.spec.IvParameterSpec";
			
			p["PBES1WithMD5AndDES.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBES1WithMD5AndRC2.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBES1WithSHA1AndDES.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBES1WithSHA1AndRC2.spec"] = "javax.crypto.spec.PBEParameterSpec";
			
			p["PBE-PKCS12WithSHA1AndRC2-40.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBE-PKCS12WithSHA1AndRC4-40.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBE-PKCS12WithSHA1AndRC4-128.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBE-PKCS12WithSHA1AndTripleDES.spec"] = "javax.crypto.spec.PBEParameterSpec";
			p["PBE-PKCS12WithSHA1AndRC2-128.spec"] = "javax.crypto.spec.PBEParameterSpec";
			
			return p;
		}
	}
}
