/*
 * Wraps a PKCS#8 EncryptedPrivateKeyInfo in two directions: it decodes an existing encrypted
 * structure into an algorithm name, parameters and ciphertext, or it builds one by encrypting a
 * PrivateKeyInfo under a password-based key. Each setter clears cachedEncrPrivKeyInfo. A structure
 * taken in by decode is kept in that cache and returned unchanged until a setter runs; otherwise
 * every getEncryptedPrivateKeyInfo call encrypts again. To build, call setEncryptionAlgorithm
 * before setEncryptionAlgorithmParameterSpec, because the latter creates its AlgorithmParameters
 * from pbeAlgorithm, and set the password and private key before encoding. decrypt works on
 * pbeAlgorithm, pbeParameterSpec and encryptedData, which come from decoding or from the last
 * encryption.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkcs.pkcs8
{
	public partial class PKCS8EncryptedPrivateKeyInfo
	{
		/// <summary>
		/// Class logger; encoding logs at info level and decoding at debug level.
		/// </summary>
		private static readonly global::org.apache.log4j.Category cat = global::org.apache.log4j.Category.getInstance(global::java.lang.Class.FromType(typeof(global::br.com.prinodor.pkcs.pkcs8.PKCS8EncryptedPrivateKeyInfo)));

		/// <summary>
		/// Algorithm name used for the key spec, the cipher and the AlgorithmParameters; set by
		/// setEncryptionAlgorithm or mapped from the AlgorithmIdentifier during decode.
		/// </summary>
		private string pbeAlgorithm;
		/// <summary>
		/// Null means the structure has to be rebuilt by encrypting; only decode fills it.
		/// </summary>
		private global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo cachedEncrPrivKeyInfo;
		/// <summary>
		/// Plaintext structure that gets encrypted; only setPrivateKeyInfo sets it, so an instance
		/// built by decoding has none.
		/// </summary>
		private global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo privateKeyInfo;

		/// <summary>
		/// Salt and iteration count passed to Cipher.init for both encryption and decryption; after
		/// decoding it stays unset when the identifier has no parameters or the map has no spec
		/// class.
		/// </summary>
		private global::javax.crypto.spec.PBEParameterSpec pbeParameterSpec;

		/// <summary>
		/// The same parameters in AlgorithmParameters form; encoding builds the AlgorithmIdentifier
		/// from them and toString prints them.
		/// </summary>
		private global::java.security.AlgorithmParameters algorithmParams;

		/// <summary>
		/// Ciphertext; decode fills it and each encryption overwrites it.
		/// </summary>
		private sbyte[] encryptedData;

		/// <summary>
		/// Password bytes used as raw key material when encrypting.
		/// </summary>
		private sbyte[] pbeKey;

		/// <summary>
		/// Used when building a structure through the setters.
		/// </summary>
		public PKCS8EncryptedPrivateKeyInfo()
		{
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public PKCS8EncryptedPrivateKeyInfo(sbyte[] encoded)
		{
			// Malformed DER surfaces here as a PKCS8Exception.
			decode(encoded);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public PKCS8EncryptedPrivateKeyInfo(global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo keyInfo)
		{
			// Takes an already parsed ASN.1 structure and keeps it as the cache.
			decode(keyInfo);
		}

		public virtual void setEncryptionAlgorithm(string pbeAlgorithm)
		{
			// Any change of input invalidates the cached structure.
			cachedEncrPrivKeyInfo = null;
			this.pbeAlgorithm = pbeAlgorithm;
		}

		public virtual string getEncryptionAlgorithm() => pbeAlgorithm;

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void setEncryptionAlgorithmParameterSpec(global::javax.crypto.spec.PBEParameterSpec paramSpec)
		{
			cachedEncrPrivKeyInfo = null;
			pbeParameterSpec = paramSpec;
			// pbeAlgorithm must already be set, because it selects the kind of AlgorithmParameters
			// created here.
			algorithmParams = global::br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(pbeAlgorithm, "J128");
			// Throws a GeneralSecurityException if the spec does not suit the chosen algorithm.
			algorithmParams.init(pbeParameterSpec);
		}

		public virtual global::java.security.AlgorithmParameters getEncryptionAlgorithmParameters() => algorithmParams;

		public virtual void setPassword(string password)
		{
			cachedEncrPrivKeyInfo = null;
			// Password bytes for later encryption.
			pbeKey = global::com.ms.vjsharp.lang.StringImpl.getBytes(password);
		}

		public virtual void setPassword(char[] password)
		{
			cachedEncrPrivKeyInfo = null;
			// The chars are turned into bytes through the string's byte form, the same way
			// setPassword(string) and decrypt derive the key.
			pbeKey = global::com.ms.vjsharp.lang.StringImpl.getBytes(global::com.ms.vjsharp.lang.StringImpl.createString(password));
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public virtual void setPrivateKeyInfo(global::br.com.prinodor.pkcs.pkcs8.PKCS8PrivateKeyInfo privKeyInfo)
		{
			cachedEncrPrivKeyInfo = null;
			privateKeyInfo = privKeyInfo.getPrivateKeyInfo();
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual global::br.com.prinodor.pkcs.pkcs8.PKCS8PrivateKeyInfo decrypt(string password) => decrypt(global::com.ms.vjsharp.lang.StringImpl.toCharArray(password));

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual global::br.com.prinodor.pkcs.pkcs8.PKCS8PrivateKeyInfo decrypt(char[] password)
		{
			global::javax.crypto.spec.SecretKeySpec pbeKeySpec = null;
			global::javax.crypto.Cipher cipher = null;
			// The key is built from the string's byte form, as both setPassword overloads do.
			pbeKeySpec = new global::javax.crypto.spec.SecretKeySpec(global::com.ms.vjsharp.lang.StringImpl.getBytes(global::com.ms.vjsharp.lang.StringImpl.createString(password)), pbeAlgorithm);
			// The cipher is created the same way as in getEncryptedPrivateKeyInfo, so this
			// reverses that encryption when the algorithm, parameters and password match.
			cipher = global::br.com.prinodor.jca.CryptoFactory.getFactory().createCipher(pbeAlgorithm, "J128");
			cipher.init(global::javax.crypto.Cipher.DECRYPT_MODE, pbeKeySpec, pbeParameterSpec);
			// The plaintext is parsed as a DER PrivateKeyInfo; a parse failure throws
			// PKCS8Exception, which is a GeneralSecurityException and so fits the declared
			// exception.
			sbyte[] privateKeyData = cipher.doFinal(encryptedData);
			return new global::br.com.prinodor.pkcs.pkcs8.PKCS8PrivateKeyInfo(privateKeyData);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public virtual sbyte[] getEncoded()
		{
			try
			{
				// DER bytes of either the cached decoded structure or a freshly encrypted one.
				return getEncryptedPrivateKeyInfo().getBytes();
			}
			catch(global::br.com.prinodor.asn1.EncodingException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error encoding EncryptedPrivateKeyInfo", e);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public virtual global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo getEncryptedPrivateKeyInfo()
		{
			// Only a decoded structure is returned from here; built structures are not stored in
			// the cache.
			if(cachedEncrPrivKeyInfo != null) return cachedEncrPrivKeyInfo;
			try
			{
				global::br.com.prinodor.pkix.x509.AlgorithmMap map = global::br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
				cat.info("pbeKey=" + pbeKey + " pbeAlgorithm:" + pbeAlgorithm);
				// The raw password bytes are wrapped under the PBE algorithm name; the cipher
				// applies the salt and iteration count from pbeParameterSpec.
				global::javax.crypto.SecretKey key = new global::javax.crypto.spec.SecretKeySpec(pbeKey, pbeAlgorithm);
				global::javax.crypto.Cipher cipher = global::br.com.prinodor.jca.CryptoFactory.getFactory().createCipher(pbeAlgorithm, "J128");
				cipher.init(global::javax.crypto.Cipher.ENCRYPT_MODE, key, pbeParameterSpec);
				// Overwrites encryptedData, so a later decrypt works on this ciphertext.
				encryptedData = cipher.doFinal(privateKeyInfo.getBytes());
				global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo epki = new global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo();
				global::br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algId = new global::br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
				// The map fills algId from algorithmParams, so the identifier carries the same
				// parameters used by the cipher.
				map.getAlgorithmIdentifier(algorithmParams, algId);
				epki.setEncryptionAlgorithm(algId);
				epki.setEncryptedData(encryptedData);
				return epki;
			}
			catch(global::br.com.prinodor.asn1.ASN1Exception e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error encoding key", e);
			}
			catch(global::java.io.IOException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error during key encryption", e);
			}
			catch(global::java.security.NoSuchAlgorithmException e)
			{
				// NoSuchAlgorithmException must be caught before its base class
				// GeneralSecurityException, because C# rejects a catch that an earlier one already
				// covers.
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Unsupported key algorithm", e);
			}
			catch(global::java.security.GeneralSecurityException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error encrypting private key", e);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		private void decode(sbyte[] array)
		{
			global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo epki = new global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo();
			try
			{
				// Parses DER into the ASN.1 object, then the overload below extracts the fields.
				epki.decode(array);
			}
			catch(global::br.com.prinodor.asn1.DecodingException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error decoding EncryptedPrivateKeyInfo", e);
			}
			decode(epki);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		private void decode(global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo encryptedPrivKeyInfo)
		{
			try
			{
				global::br.com.prinodor.pkix.x509.AlgorithmMap map = global::br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
				cat.debug("algMap=" + map);
				// The map turns the AlgorithmIdentifier into the name used with the cipher
				// factory.
				pbeAlgorithm = map.getAlgorithm(encryptedPrivKeyInfo.getEncryptionAlgorithm());
				// Parameters are optional; without them algorithmParams and pbeParameterSpec keep
				// their earlier values.
				if(encryptedPrivKeyInfo.getEncryptionAlgorithm().hasParameters())
				{
					cat.debug("ai=" + encryptedPrivKeyInfo.getEncryptionAlgorithm());
					algorithmParams = map.getAlgorithmParameters(encryptedPrivKeyInfo.getEncryptionAlgorithm());
					cat.debug("algorithmParams=" + algorithmParams);
					// When there is no spec class, pbeParameterSpec stays unset, so a later
					// decrypt runs without parameters.
					global::java.lang.Class spec = map.getSpecClass(pbeAlgorithm);
					if(spec != null)
					{
						pbeParameterSpec = (global::javax.crypto.spec.PBEParameterSpec)algorithmParams.getParameterSpec(spec);
						cat.debug("pbeParameterSpec=" + pbeParameterSpec);
					}
					else cat.debug("No spec class found for " + pbeAlgorithm);
				}
				// The encrypted data is expected to be an octet string.
				encryptedData = ((global::br.com.prinodor.asn1.ASN1OctetString)encryptedPrivKeyInfo.getEncryptedData()).getByteArray();
				// The cache is set last, so it is only stored after every field has decoded.
				cachedEncrPrivKeyInfo = encryptedPrivKeyInfo;
			}
			catch(global::br.com.prinodor.asn1.ASN1Exception e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error decoding key", e);
			}
			catch(global::java.io.IOException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error decoding key", e);
			}
			catch(global::java.security.NoSuchAlgorithmException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Unsuppoted key algorithm", e);
			}
			catch(global::java.lang.ClassNotFoundException e)
			{
				// Raised when the spec class named by the map cannot be loaded.
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Algorithm spec class not found", e);
			}
			catch(global::java.security.spec.InvalidParameterSpecException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Invalid algorithm spec. Check alg map", e);
			}
		}

		public override string ToString()
		{
			global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
			// Uses the indenting form below with an empty prefix.
			toString(sb, "");
			return sb.ToString();
		}

		public virtual void toString(global::java.lang.StringBuffer sb, string tab)
		{
			// The tab prefix lets an enclosing structure nest this output at its own indent.
			sb.append("\n" + tab + "[PKCS8EncryptedPrivateKeyInfo\n");
			sb.append(tab + "\tencryptionAlgorithm: " + pbeAlgorithm + "\n");
			if(algorithmParams != null)
			{
				sb.append(tab + "\tencryptionAlgorithmParameters: " + "\n");
				sb.append(tab + "\t\t" + global::br.com.prinodor.misc.Tools.indent(algorithmParams.ToString(), tab + "\t\t") + "\n");
			}
			sb.append(tab + "\tencryptedData: ");
			// Prints the ciphertext in hex, one indent level deeper.
			global::br.com.prinodor.misc.Tools.toHex(sb, tab + "\t\t", encryptedData);
			sb.append("\n" + tab + "]");
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			// The copy is shallow: the clone shares the byte arrays and parameter objects with
			// this instance.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
