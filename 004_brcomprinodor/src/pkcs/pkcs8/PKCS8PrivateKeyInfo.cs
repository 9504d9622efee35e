/*
 * Holds a PKCS#8 PrivateKeyInfo as a JCA PrivateKey together with its version, optional algorithm
 * parameters and attribute list. Raw bytes are parsed into the ASN.1 structure, and an ASN.1
 * structure is re-encoded into bytes; both paths meet in decode(info, bytes), which creates the
 * key through a KeyFactory from the full encoding. getPrivateKeyInfo goes the other way: it parses
 * the key's own encoding again and adds the current attributes. Every constructor starts with
 * version 0 and an empty attribute list before any decoding.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkcs.pkcs8
{
	public class PKCS8PrivateKeyInfo
	{
		private const int DEFAULT_VERSION = 0;

		/// <summary>
		/// Version read from the decoded structure, otherwise 0.
		/// </summary>
		private int version;

		/// <summary>
		/// Only set when the decoded algorithm identifier has parameters; encoding does not use it.
		/// </summary>
		private global::java.security.AlgorithmParameters algParams;

		private global::java.security.PrivateKey privateKey;

		/// <summary>
		/// Non-null after every constructor, but setAttributes may set it to null, which toString
		/// and getPrivateKeyInfo check for.
		/// </summary>
		private global::br.com.prinodor.pkix.x509.AttributeList attributes;

		public PKCS8PrivateKeyInfo()
		{
			version = 0;
			attributes = new global::br.com.prinodor.pkix.x509.AttributeList();
		}

		/// <summary>
		/// Wraps an existing key; the version stays 0 and the attributes start empty.
		/// </summary>
		public PKCS8PrivateKeyInfo(global::java.security.PrivateKey privateKey)
		{
			version = 0;
			attributes = new global::br.com.prinodor.pkix.x509.AttributeList();
			this.privateKey = privateKey;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public PKCS8PrivateKeyInfo(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo privateKeyInfo)
		{
			version = 0;
			attributes = new global::br.com.prinodor.pkix.x509.AttributeList();
			decode(privateKeyInfo);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public PKCS8PrivateKeyInfo(sbyte[] encPrivKeyInfo)
		{
			version = 0;
			attributes = new global::br.com.prinodor.pkix.x509.AttributeList();
			decode(encPrivKeyInfo);
		}

		public virtual int getVersion() => version;

		public virtual void setPrivateKey(global::java.security.PrivateKey privateKey) => this.privateKey = privateKey;

		public virtual global::java.security.PrivateKey getPrivateKey() => privateKey;

		public virtual global::java.security.AlgorithmParameters getAlgorithmParameters() => algParams;

		/// <summary>
		/// Requires a key to be set, as do toString and getPrivateKeyInfo.
		/// </summary>
		public virtual string getPrivateKeyAlgorithm() => privateKey.getAlgorithm();

		public virtual void setAttributes(global::br.com.prinodor.pkix.x509.AttributeList attributes) => this.attributes = attributes;

		public virtual global::br.com.prinodor.pkix.x509.AttributeList getAttributes() => attributes;

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		private void decode(sbyte[] array)
		{
			global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo keyInfo = new global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo();
			try
			{
				keyInfo.decode(array);
			}
			catch(global::br.com.prinodor.asn1.DecodingException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error decoding PrivateKeyInfo", e);
			}
			// The original bytes are passed on, so the key factory sees exactly the input
			// encoding.
			decode(keyInfo, array);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		private void decode(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo privKeyInfo)
		{
			try
			{
				// Re-encodes the structure, because the key factory needs DER bytes.
				decode(privKeyInfo, privKeyInfo.getBytes());
			}
			catch(global::br.com.prinodor.asn1.EncodingException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error encoding PrivateKeyInfo", e);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		private void decode(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo privKeyInfo, sbyte[] array)
		{
			try
			{
				global::br.com.prinodor.pkix.x509.AlgorithmMap map = global::br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
				// PKCS8EncodedKeySpec takes the complete PrivateKeyInfo encoding, not just the
				// inner key octets.
				global::java.security.spec.PKCS8EncodedKeySpec keySpec = new global::java.security.spec.PKCS8EncodedKeySpec(array);
				version = privKeyInfo.getVersion().getValue().intValue();
				if(privKeyInfo.getPrivateKeyAlgorithm().hasParameters()) algParams = map.getAlgorithmParameters(privKeyInfo.getPrivateKeyAlgorithm());
				// The algorithm name mapped from the identifier selects the KeyFactory.
				string keyAlg = map.getAlgorithm(privKeyInfo.getPrivateKeyAlgorithm());
				global::java.security.KeyFactory keyFactory = global::br.com.prinodor.jca.CryptoFactory.getFactory().createKeyFactory(keyAlg, "J128");
				privateKey = keyFactory.generatePrivate(keySpec);
				// The attributes are replaced only when the structure has them; otherwise the
				// empty list from the constructor stays.
				if(privKeyInfo.hasAttributes())
				{
					attributes = new global::br.com.prinodor.pkix.x509.AttributeList();
					for(int i = 0; i < privKeyInfo.getAttributes().size(); i++)
					{
						global::br.com.prinodor.pkix.x509.exp.asn1.Attribute attr = privKeyInfo.getAttributes().get(i);
						// Each ASN.1 attribute is wrapped as an X509Attribute.
						attributes.addAttribute(global::br.com.prinodor.pkix.x509.X509Attribute.getInstance(attr));
					}
				}
			}
			catch(global::br.com.prinodor.asn1.ASN1Exception e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("ASN1 error decoding PrivateKeyInfo", e);
			}
			catch(global::java.io.IOException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("IO error decoding PrivateKeyInfo", e);
			}
			catch(global::java.security.NoSuchAlgorithmException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Unsupported key algorithm", e);
			}
			catch(global::java.security.spec.InvalidKeySpecException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Invalid encoded key", e);
			}
			catch(global::java.security.NoSuchProviderException e)
			{
				// Raised when the provider passed to createKeyFactory is not available.
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("J128 Provider not configured", e);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public virtual sbyte[] getEncoded()
		{
			try
			{
				// DER of the structure rebuilt from the current key and attributes.
				return getPrivateKeyInfo().getBytes();
			}
			catch(global::br.com.prinodor.asn1.EncodingException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error encoding PrivateKeyInfo", e);
			}
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs8/PKCS8Exception;")]
		public virtual global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo getPrivateKeyInfo()
		{
			global::br.com.prinodor.pkix.x509.AlgorithmMap map = global::br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
			// The key's own encoding is parsed as a PrivateKeyInfo, so the key must encode in
			// PKCS#8 form, otherwise the parse below throws.
			global::java.security.spec.PKCS8EncodedKeySpec keyspec = new global::java.security.spec.PKCS8EncodedKeySpec(getPrivateKey().getEncoded());
			global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo pkpd = new global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo();
			try
			{
				pkpd.decode(keyspec.getEncoded());
			}
			catch(global::br.com.prinodor.asn1.DecodingException e)
			{
				throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error decoding PrivateKeyInfo from key", e);
			}
			map.getAlgorithm(pkpd.getPrivateKeyAlgorithm());
			// A null list and an empty list both leave the structure without an attributes field.
			if(attributes != null && attributes.size() > 0)
			{
				global::java.util.Iterator it = attributes.iterator();
				global::br.com.prinodor.pkcs.pkcs8.asn1.Attributes attrs = new global::br.com.prinodor.pkcs.pkcs8.asn1.Attributes();
				while(it.hasNext())
				{
					global::br.com.prinodor.pkix.x509.X509Attribute attr = (global::br.com.prinodor.pkix.x509.X509Attribute)it.next();
					try
					{
						attrs.add(attr.getAttribute());
					}
					catch(global::br.com.prinodor.asn1.EncodingException e)
					{
						throw new global::br.com.prinodor.pkcs.pkcs8.PKCS8Exception("Error encoding attribute", e);
					}
				}
				// These attributes replace whatever the key's encoding carried.
				pkpd.setAttributes(attrs);
			}
			return pkpd;
		}

		public override string ToString()
		{
			global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		public virtual void toString(global::java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[PKCS8PrivateKeyInfo\n");
			sb.append(tab + "\tversion: " + getVersion() + "\n");
			sb.append(tab + "\tprivateKeyAlgorithm: " + getPrivateKeyAlgorithm() + "\n");
			// Parameters are printed only when the decoded identifier had them.
			if(getAlgorithmParameters() != null) sb.append(tab + "\tprivateKeyAlgorithmParameters: " + getAlgorithmParameters() + "\n");
			sb.append(tab + "\tprivateKey: " + "\n");
			// Hex dump of the key's full encoding, one indent level deeper.
			global::br.com.prinodor.misc.Tools.toHex(sb, tab + "\t\t", privateKey.getEncoded());
			sb.append(tab + "\n");
			if(attributes != null)
			{
				sb.append(tab + "\tattributes:");
				attributes.toString(sb, tab + "\t\t");
				sb.append("\n");
			}
			sb.append(tab + "]");
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			// The copy is shallow: the key and the attribute list are shared with the clone.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
