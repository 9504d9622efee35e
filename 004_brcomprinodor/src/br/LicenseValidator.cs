/*
 * Reads a signed license and answers questions about its properties. The constructor
 * Base64-decodes the license and splits it into a properties block and a signature. It checks the
 * signature over that block with the given public key through the nested RSA adapter, and only
 * then loads the block into the one field every getter and verifier reads. Any failure becomes
 * InvalidLicenseException, so an instance only ever holds verified properties.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace license{
				
public  class LicenseValidator
{
	[JavaFlags(24)]
	public static readonly java.text.SimpleDateFormat sdf;
	
	/// <summary>
	/// Assigned only after the signature check passes; holds the key=value pairs from the signed
	/// block.
	/// </summary>
	private java.util.Properties properties;
	
	/// <summary>
	/// Decoded layout: a 4-byte big-endian length N, then N property bytes, a 4-byte length M, and
	/// exactly M signature bytes. For 30 decoded bytes whose first int is 20, the properties are
	/// bytes 4 to 23, the next int must be 2, and two signature bytes end the data.
	/// </summary>
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidLicenseException;")]
	public LicenseValidator(sbyte[] license, java.security.PublicKey publicKey)
	{
		sbyte[] decoded = br.com.prinodor.misc.Base64.base64Decode(license);
		java.io.DataInputStream input = new java.io.DataInputStream(new java.io.ByteArrayInputStream(decoded));
		sbyte[] propertiesBytes = null;
		try
		{
			int propertiesLength = input.readInt();
			// available() counts the unread bytes, so a zero, negative or oversized N is rejected
			// before allocating; a buffer too short for readInt ends in the IOException catch.
			if (propertiesLength <= 0 || propertiesLength > input.available())
				throw new InvalidLicenseException("corrupted license properties");
			propertiesBytes = new sbyte[propertiesLength];
			input.readFully(propertiesBytes);
			int signatureLength = input.readInt();
			// Equality rather than at-most also rejects trailing bytes after the signature.
			if (signatureLength <= 0 || signatureLength != input.available())
				throw new InvalidLicenseException("corrupted license");
			sbyte[] signature = new sbyte[signatureLength];
			input.readFully(signature);
			// The adapter's constructor can throw the NoSuchAlgorithm, NoSuchProvider and
			// NoSuchPadding exceptions caught below; the signature covers only the property bytes,
			// not the length prefixes.
			RSA verifier = new RSA(this);
			verifier.engineInitVerify(publicKey);
			verifier.engineUpdate(propertiesBytes);
			if (!verifier.engineVerify(signature))
				throw new InvalidLicenseException("bad license");
		}
		catch (java.io.IOException e)
		{
			// Every catch prints the stack trace and rethrows as InvalidLicenseException naming
			// the failed step.
			e.printStackTrace();
			throw new InvalidLicenseException("error reading license");
		}
		catch (java.security.InvalidKeyException e)
		{
			e.printStackTrace();
			throw new InvalidLicenseException("error verifying license: invalid key");
		}
		catch (java.security.NoSuchAlgorithmException e)
		{
			e.printStackTrace();
			throw new InvalidLicenseException("error verifying license: invalid algorithm");
		}
		catch (javax.crypto.NoSuchPaddingException e)
		{
			e.printStackTrace();
			throw new InvalidLicenseException("error verifying license: invalid padding");
		}
		catch (java.security.NoSuchProviderException e)
		{
			e.printStackTrace();
			throw new InvalidLicenseException("error verifying license: invalid provider");
		}
		catch (java.security.SignatureException e)
		{
			e.printStackTrace();
			throw new InvalidLicenseException("error verifying license: invalid license");
		}
		try
		{
			properties = new java.util.Properties();
			properties.load(new java.io.ByteArrayInputStream(propertiesBytes));
		}
		catch (java.io.IOException e)
		{
			e.printStackTrace();
			throw new InvalidLicenseException("error loading license properties");
		}
	}
	
	public virtual java.util.Enumeration getPropertyParams()
	{
		return properties.keys();
	}
	
	public virtual string getProperty(string param)
	{
		return properties.getProperty(param);
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidPropertyException;")]
	public virtual void verifyProperty(string param, string value)
	{
		// Matching ignores case, so a stored value of full accepts FULL; a missing property always
		// fails.
		string property = properties.getProperty(param);
		if (property == null || !global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(property, value))
			throw new InvalidPropertyException("invalid \"" + param + "\" property");
	}
	
	[JavaFlags(24)]
	public const string PROPERTY_NAME = "name";
	
	public virtual string getName()
	{
		return properties.getProperty(PROPERTY_NAME);
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidPropertyException;")]
	public virtual void verifyName(string name)
	{
		verifyProperty(PROPERTY_NAME, name);
	}
	
	[JavaFlags(24)]
	public const string PROPERTY_USER = "user";
	
	public virtual string getUser()
	{
		return properties.getProperty(PROPERTY_USER);
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidPropertyException;")]
	public virtual void verifyUser(string user)
	{
		verifyProperty(PROPERTY_USER, user);
	}
	
	[JavaFlags(24)]
	public const string PROPERTY_VERSION = "version";
	
	public virtual string getVersion()
	{
		return properties.getProperty(PROPERTY_VERSION);
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidPropertyException;")]
	public virtual void verifyVersion(string version)
	{
		// Passes if the licensed value is unlimited in any case, or if version starts with it
		// case-sensitively: licensed 1.2 accepts 1.2.7 but not 1.3. A missing property always
		// fails.
		string licensed = getProperty(PROPERTY_VERSION);
		if (licensed == null
			|| (!global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(licensed, VALUE_UNLIMITED)
				&& !global::com.ms.vjsharp.lang.StringImpl.startsWith(version, licensed)))
			throw new InvalidPropertyException("invalid version");
	}
	
	[JavaFlags(24)]
	public const string PROPERTY_DATE = "date";
	
	[JavaFlags(24)]
	public const string VALUE_UNLIMITED = "unlimited";
	
	/// <summary>
	/// Returns null when the property is missing or cannot be parsed; the ParseException is
	/// swallowed.
	/// </summary>
	public virtual java.util.Date getDate()
	{
		string value = properties.getProperty(PROPERTY_DATE);
		java.util.Date date = null;
		if (value != null)
		{
			try
			{
				date = sdf.parse(value);
			}
			catch (java.text.ParseException)
			{
			}
		}
		return date;
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidPropertyException;")]
	public virtual void verifyDate()
	{
		verifyDate(new java.util.Date());
	}
	
	/// <summary>
	/// The argument is the moment checked: it passes while not after the parsed license date, so
	/// the exact same instant passes. A missing or unparseable date fails, and unlimited in any
	/// case passes without parsing.
	/// </summary>
	[JavaThrownExceptions("1;br/com/prinodor/license/InvalidPropertyException;")]
	public virtual void verifyDate(java.util.Date expirationDate)
	{
		string value = properties.getProperty(PROPERTY_DATE);
		if (value == null)
			throw new InvalidPropertyException("invalid date");
		if (!global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(value, VALUE_UNLIMITED))
		{
			java.util.Date date = getDate();
			if (date == null || expirationDate.after(date))
				throw new InvalidPropertyException("invalid date");
		}
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	[JavaFlags(4227073)]
	public override string ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
	
	/// <summary>
	/// Adapter over RSA_SHA1SignatureSpi exposing the engine calls the constructor needs;
	/// engineUpdate feeds the whole array from offset 0.
	/// </summary>
	[JavaFlags(34)][Inner]
	private class RSA
			: br.com.prinodor.j128.RSA_SHA1SignatureSpi
	{
		private LicenseValidator this_0;
		[JavaThrownExceptions("3;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;javax/crypto/NoSuchPaddingException;")]
		public RSA(LicenseValidator this_0)
		{
			this.this_0 = this_0;
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public override void engineInitVerify(java.security.PublicKey publicKey)
		{
			base.engineInitVerify(publicKey);
		}
		[JavaThrownExceptions("1;java/security/SignatureException;")]
		public virtual void engineUpdate(sbyte[] b)
		{
			base.engineUpdate(b, 0, b.Length);
		}
		[JavaThrownExceptions("1;java/security/SignatureException;")]
		public override bool engineVerify(sbyte[] encSigBytes)
		{
			return base.engineVerify(encSigBytes);
		}
	}
}
			}
		}
	}
}
