/*
 * Base type for PKCS#7/CMS message objects that turns a message into a ContentInfo structure and
 * back. Encoding runs through getEncoded or getEncodedByteSource into getContentInfo, which pairs
 * the subclass's getASN1ContentType with its getASN1Content and serialises the result. Decoding
 * runs from bytes, a byte source or a stream through ContentInfo.decode into
 * getInstance(providerConf, contentInfo). That method looks the content type up in a static table
 * filled by registerPKCS7MessageType and passes the content to the found object's decode, so a
 * message type must be registered before content of that type can be decoded. Overloads without a
 * configuration argument build a fresh default PKCS7ProviderConfiguration on each call.
 */
using System;
using com.ms.vjsharp.cor;


namespace br.com.prinodor.pkcs.pkcs7
{
	public abstract partial class PKCS7Message
	{
		
		/// <summary>
		/// Set to VERSION_1_5 by the constructor; setVersion stores any int without checking it, so
		/// the four constants below are not an enforced range.
		/// </summary>
		private int version;
		
		/// <summary>
		/// Version numbers 1 to 4; within this class only VERSION_1_5 is used, as the constructor
		/// default.
		/// </summary>
		public const int VERSION_1_5 = 1;
		
		public const int VERSION_1_6 = 2;
		
		public const int VERSION_CMS_3 = 3;
		
		public const int VERSION_CMS_4 = 4;
		
		/// <summary>
		/// Filled by getInstance from providerConf.getProvider(); setProvider changes only this
		/// field and leaves providerConf as it was.
		/// </summary>
		[JavaFlags(4)]
		public System.String provider = null;
		
		[JavaFlags(4)]
		public PKCS7ProviderConfiguration providerConf = null;
		
		/// <summary>
		/// Shared by every message type in the process; getInstance and getInstanceEncapsulated
		/// look the decoded content type up here, and a missing entry ends in PKCS7MessageException
		/// with the text Invalid message.
		/// </summary>
		private static br.com.prinodor.asn1.ObjectIdentifierClassTable oidClassTable = new br.com.prinodor.asn1.ObjectIdentifierClassTable();
		
		/// <summary>
		/// Subclasses append their own fields to sb; toString calls this with tab already one tab
		/// deeper than the bracket line.
		/// </summary>
		[JavaFlags(1028)]
		public abstract void  toStringValue(java.lang.StringBuffer sb, System.String tab);

		/// <summary>
		/// May return null, in which case getContentInfo produces a ContentInfo that carries only
		/// its content type.
		/// </summary>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public abstract br.com.prinodor.asn1.ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf);

		public abstract br.com.prinodor.pkcs.pkcs7.asn1.ContentType getASN1ContentType();

		/// <summary>
		/// Receives the content field of a decoded ContentInfo, or, from getInstanceEncapsulated,
		/// the bytes taken out of its OCTET STRING.
		/// </summary>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public abstract void decode(br.com.prinodor.asn1.ASN1Any content, PKCS7ProviderConfiguration providerconf);
		
		/// <summary>
		/// Static, so registration is global; call it for each message class before decoding
		/// content of that class's type.
		/// </summary>
		[JavaFlags(12)]
		public static void  registerPKCS7MessageType(java.lang.Class cls, br.com.prinodor.asn1.ASN1ObjectIdentifier oid)
		{
			PKCS7Message.oidClassTable.put(cls, oid);
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual br.com.prinodor.asn1.ASN1Object getASN1Content()
		{
			return getASN1Content(new PKCS7ProviderConfiguration());
		}
		
		[JavaFlags(17)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo getContentInfo()
		{
			return getContentInfo(new PKCS7ProviderConfiguration());
		}
		
		/// <summary>
		/// Builds a new ContentInfo on each call, type first and then content. An EncodingException
		/// becomes PKCS7MessageException; other GeneralSecurityExceptions from the subclass pass
		/// through unchanged.
		/// </summary>
		[JavaFlags(17)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo getContentInfo(PKCS7ProviderConfiguration providerconf)
		{
			
			try
			{
				br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo ci = new br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo();
				// The ContentType returned by the subclass must be an ASN1ObjectIdentifier, or
				// this cast throws.
				ci.setContentType((br.com.prinodor.asn1.ASN1ObjectIdentifier) getASN1ContentType());
				br.com.prinodor.asn1.ASN1Object c = getASN1Content(providerconf);

				if (c != null)
				{
					br.com.prinodor.asn1.ASN1Any any = new br.com.prinodor.asn1.ASN1Any();
					// setContent takes an ASN1Any, so the subclass's object is carried into the
					// content slot through one.
					any.copyContentFrom(c);
					ci.setContent(any);
				}

				return ci;
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new PKCS7MessageException("Error creating ContentInfo", e);
			}
		}
		
		[JavaFlags(17)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo getEncapsulatedContentInfo()
		{
			return getEncapsulatedContentInfo(new PKCS7ProviderConfiguration());
		}
		
		/// <summary>
		/// Same as getContentInfo except the content is first wrapped in an ASN1OctetString, so the
		/// message sits inside an OCTET STRING; getInstanceEncapsulated is the matching reader.
		/// </summary>
		[JavaFlags(17)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo getEncapsulatedContentInfo(PKCS7ProviderConfiguration providerconf)
		{
			
			try
			{
				br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo ci = new br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo();
				ci.setContentType((br.com.prinodor.asn1.ASN1ObjectIdentifier) getASN1ContentType());
				br.com.prinodor.asn1.ASN1Object c = getASN1Content(providerconf);
				
				if (c != null)
				{
					br.com.prinodor.asn1.ASN1Any any = new br.com.prinodor.asn1.ASN1Any();
					any.copyContentFrom(new br.com.prinodor.asn1.ASN1OctetString(c));					
					ci.setContent(any);
				}
				
				return ci;
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new PKCS7MessageException("Error creating ContentInfo", e);
			}
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual sbyte[] getEncoded()
		{
			return getEncoded(new PKCS7ProviderConfiguration());
		}
		
		/// <summary>
		/// Returns the encoded bytes of getContentInfo(providerconf); an EncodingException while
		/// serialising becomes PKCS7MessageException with a message text.
		/// </summary>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual sbyte[] getEncoded(PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				System.Object tempObject;
				tempObject = getContentInfo(providerconf);
				return ((br.com.prinodor.asn1.ASN1Object) tempObject).getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new PKCS7MessageException("Error encoding ContentInfo", e);
			}
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual br.com.prinodor.asn1.ByteSource getEncodedByteSource()
		{
			return getEncodedByteSource(new PKCS7ProviderConfiguration());
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual br.com.prinodor.asn1.ByteSource getEncodedByteSource(PKCS7ProviderConfiguration providerConf)
		{
			// Called outside the try because it already wraps its own EncodingException; only
			// getByteSource's is caught here.
			br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo ci = getContentInfo(providerConf);
			
			try
			{
				System.Object tempObject;
				tempObject = ci;
				return ((br.com.prinodor.asn1.ASN1Object) tempObject).getByteSource();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new PKCS7MessageException("Error encoding ContentInfo", e);
			}
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(br.com.prinodor.asn1.ByteSource bs)
		{
			return getInstance(bs, new PKCS7ProviderConfiguration());
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(br.com.prinodor.asn1.ByteSource bs, PKCS7ProviderConfiguration providerConf)
		{
			
			try
			{
				// A ByteSourceException from opening the stream is wrapped here; decoding errors
				// are wrapped by the stream overload.
				return getInstance(bs.getReadStream(), providerConf);
			}
			catch (br.com.prinodor.asn1.ByteSourceException e)
			{
				throw new PKCS7MessageException("Error decoding byte source", e);
			}
		}

		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(br.com.prinodor.asn1.ByteSourceStream stream)
		{
			return getInstance(stream, new PKCS7ProviderConfiguration());
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(br.com.prinodor.asn1.ByteSourceStream stream, PKCS7ProviderConfiguration providerConf)
		{
			
			try
			{
				br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo ci = new br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo();
				ci.decode(stream);
				return getInstance(providerConf, ci);
			}
			catch (br.com.prinodor.asn1.DecodingException e)
			{
				throw new PKCS7MessageException("Error decoding message", e);
			}
		}

		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(sbyte[] encodedBytes)
		{
			return getInstance(encodedBytes, new PKCS7ProviderConfiguration());
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(sbyte[] encodedBytes, System.String provider)
		{
			return getInstance(encodedBytes, new PKCS7ProviderConfiguration(provider));
		}
		
		/// <summary>
		/// Accepts raw encoded bytes or PEM-style text: input that starts with the bytes of
		/// "-----BEGIN" is Base64-decoded before ContentInfo.decode.
		/// </summary>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(sbyte[] encodedBytes, PKCS7ProviderConfiguration providerConf)
		{
			// Null and empty input both throw IllegalArgumentException.
			if (encodedBytes == null || encodedBytes.Length == 0)
				throw new java.lang.IllegalArgumentException("encodedBytes cannot be null");

			sbyte[] start = global::com.ms.vjsharp.lang.StringImpl.getBytes("-----BEGIN");
			sbyte[] chk = null;

			// The tag is 10 bytes here, so only input of 11 bytes or more is checked; a 10-byte
			// input equal to the tag goes to the decoder unchanged.
			if (encodedBytes.Length > start.Length)
			{
				chk = new sbyte[start.Length];			

				// copy bytes to compare
				java.lang.System.arraycopy(encodedBytes, 0, chk, 0, chk.Length);			

				// compare to start tag
				if (br.com.prinodor.misc.Arrays.equals(start, chk))				
					encodedBytes = br.com.prinodor.misc.Base64.base64DecodeWithDelimiters(encodedBytes); 
			}

			try
			{
				br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo ci = new br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo();
				ci.decode(encodedBytes);
				return getInstance(providerConf, ci);
			}
			catch (br.com.prinodor.asn1.DecodingException e)
			{
				// Unlike the stream overload, the DecodingException is wrapped without a message
				// text.
				throw new PKCS7MessageException(e);
			}
		}
		
		/// <summary>
		/// Every decoding path ends here. The object from the table gets the configuration and its
		/// provider name before decode runs, so decode and later calls can read them from the
		/// message's fields.
		/// </summary>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(PKCS7ProviderConfiguration providerConf, br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo contentInfo)
		{
			PKCS7Message m = (PKCS7Message) PKCS7Message.oidClassTable.getObject(contentInfo.getContentType());
			
			if (m != null)
			{
				m.providerConf = providerConf;
				m.provider = providerConf.getProvider();
				m.decode(contentInfo.getContent(), providerConf);
			}
			else
				throw new PKCS7MessageException("Invalid message.");
			
			return m;
		}
		
		/// <summary>
		/// Reader for content written by getEncapsulatedContentInfo: the OCTET STRING is read first
		/// and its raw bytes are decoded as the message content.
		/// </summary>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstanceEncapsulated(PKCS7ProviderConfiguration providerConf, br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo contentInfo)
		{
			PKCS7Message m = (PKCS7Message) PKCS7Message.oidClassTable.getObject(contentInfo.getContentType());
			
			if (m != null)
			{
				m.providerConf = providerConf;
				m.provider = providerConf.getProvider();

				br.com.prinodor.asn1.ASN1OctetString os = new br.com.prinodor.asn1.ASN1OctetString();

				try
				{
					// A DecodingException while reading the OCTET STRING is wrapped; errors from
					// m.decode below propagate as thrown.
					contentInfo.getContent().copyContent(os);
				}
				catch (br.com.prinodor.asn1.DecodingException e)
				{
					throw new PKCS7MessageException("Error decoding message", e);
				}

				br.com.prinodor.asn1.ASN1Any any = new br.com.prinodor.asn1.ASN1Any(os.getByteArray());
				m.decode(any, providerConf);
			}
			else
				throw new PKCS7MessageException("Invalid message.");
			
			return m;
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo contentInfo)
		{
			return getInstance(new PKCS7ProviderConfiguration(), contentInfo);
		}

		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static PKCS7Message getInstance(br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo contentInfo, System.String provider)
		{
			return getInstance(new PKCS7ProviderConfiguration(provider), contentInfo);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void  decode(br.com.prinodor.asn1.ASN1Any content)
		{
			decode(content, new PKCS7ProviderConfiguration());
		}

		public virtual void  setVersion(int version)
		{
			this.version = version;
		}
		
		public virtual int getVersion()
		{
			return version;
		}
		
		/// <summary>
		/// The version starts at 1 (VERSION_1_5) until setVersion changes it.
		/// </summary>
		public PKCS7Message()
		{
			version = PKCS7Message.VERSION_1_5;
		}

		/// <summary>
		/// The default does nothing and throws nothing; message types can override it.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public virtual void  verify()
		{
		}

		public virtual void  setProvider(System.String provider)
		{
			this.provider = provider;
		}
		
		public virtual System.String getProvider()
		{
			return provider;
		}
		
		/// <summary>
		/// Prints the simple class name in brackets: 46 is the code of '.', so for a runtime class
		/// named a.b.Name the last dot is found and the header reads [Name. A name without a dot is
		/// used whole. Body lines come from toStringValue one tab deeper, then a closing ] at the
		/// caller's indent.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			System.String centerTag = global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			int lastPoint = global::com.ms.vjsharp.lang.StringImpl.lastIndexOf(centerTag, 46);

			if (lastPoint >= 0)
					centerTag = global::com.ms.vjsharp.lang.StringImpl.substring(centerTag, lastPoint + 1);

			sb.append("\n" + tab + "[" + centerTag + "\n");
			
			toStringValue(sb, tab + "\t");
			sb.append("\n" + tab + "]");
		}
		

		/// <summary>
		/// Sealed, so subclasses shape the output only through toStringValue and toString(sb, tab);
		/// output starts at an empty indent.
		/// </summary>
		[JavaFlags(17)]
		public sealed override System.String ToString()
		{
			java.lang.StringBuffer builder = new java.lang.StringBuffer();
			toString(builder, "");
			return builder.ToString();
		}
		

		/// <summary>
		/// The returned object is base.MemberwiseClone's shallow copy, so the clone shares
		/// providerConf and other references with this message; the ObjectImpl.clone call runs
		/// first and its return value is not used.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
