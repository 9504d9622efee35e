/*
 * Turns a generic ContentInfo into one of three AuthenticatedContent kinds by comparing its
 * content type, as text, with the OID constants of three PKCS7 message classes. getInstance
 * returns one shared instance, but the public constructor also allows others. The factory keeps no
 * instance state, so every instance behaves the same. Encrypted and enveloped contents are passed
 * on undecoded to their message classes; raw content is first unwrapped from an OCTET STRING into
 * safe contents; any other type raises PKCS12Exception.
 */
using System;
using java.io;
using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs7.asn1;
using org.apache.log4j;
using br.com.prinodor.pkcs.pkcs12.asn1;

namespace br.com.prinodor.pkcs.pkcs12
{
	/**                                                                                                                
	 * Creates specific <CODE>AuthenticatedContent</CODE> from generic <CODE>AuthenticatedContent</CODE>     
	 * @version 1.0	                                                                                                     
	 * @see br.com.prinodor.pkcs.pkcs12.PKCS12AuthenticatedContent                                                                                         
	 * @see br.com.prinodor.pkcs.pkcs12.PKCS12EncryptedSafeMessage                                                                                         
	 * @see br.com.prinodor.pkcs.pkcs12.PKCS12EnvelopedSafeMessage                                                                                         
	 * @see br.com.prinodor.pkcs.pkcs12.PKCS12UnsafeMessage                                                                                                
	 * @see br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo                                                                                        
	 */                                                                                                     
	public class AuthenticatedContentFactory
	{
		/// <summary>
		/// Logger used only for the progress messages of the encrypted branch.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkcs.pkcs12.AuthenticatedContentFactory));
        private static readonly br.com.prinodor.pkcs.pkcs12.AuthenticatedContentFactory instance = new br.com.prinodor.pkcs.pkcs12.AuthenticatedContentFactory
                                                                                                   ();
    
        public static br.com.prinodor.pkcs.pkcs12.AuthenticatedContentFactory getInstance()
		{
            return instance;
		}

		/// <summary>
		/// Converts the content type to text once, then tests it in a fixed order: encrypted, then
		/// enveloped, then raw.
		/// </summary>
		public virtual br.com.prinodor.pkcs.pkcs12.AuthenticatedContent createAuthenticatedContent(br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo ci)
		{
			string contentType;
			PKCS12EncryptedSafeMessage encMsg;
			br.com.prinodor.asn1.ASN1OctetString pkcs7content;
			contentType = ci.getContentType().ToString();
			// Encrypted content: the inner content goes to PKCS12EncryptedSafeMessage, with an
			// info log before and after.
			if (contentType.Equals(br.com.prinodor.pkcs.pkcs7.PKCS7EncryptedMessage.OID))
			{
				br.com.prinodor.pkcs.pkcs12.AuthenticatedContentFactory.cat.info(new java.lang.StringBuffer().append("creating encrypted message ci:").append((object)ci).ToString());
				encMsg = new br.com.prinodor.pkcs.pkcs12.PKCS12EncryptedSafeMessage(ci.getContent());
				br.com.prinodor.pkcs.pkcs12.AuthenticatedContentFactory.cat.info("encrypted message created");
				return encMsg;
			}
			else
			{
				if (contentType.Equals(br.com.prinodor.pkcs.pkcs7.PKCS7EnvelopedMessage.OID))
				{
					return new br.com.prinodor.pkcs.pkcs12.PKCS12EnvelopedSafeMessage(ci.getContent());
				}
				else
				{
					// Raw content: the payload is copied into an OCTET STRING, and its bytes are
					// parsed as PKCS12SafeContents and wrapped as PKCS12UnsafeMessage.
					if (contentType.Equals(br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage.OID))
					{
						pkcs7content = new br.com.prinodor.asn1.ASN1OctetString();
						try
						{        
							ci.getContent().copyContent(pkcs7content);
						}
						catch (br.com.prinodor.asn1.DecodingException decExp)
						{
							// A DecodingException from the copy is wrapped in PKCS12Exception with
							// the cause kept, so this decoding failure surfaces as the factory's
							// own exception type.
							throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding OCTET STRING", decExp);
						}
						return new br.com.prinodor.pkcs.pkcs12.PKCS12UnsafeMessage(new br.com.prinodor.pkcs.pkcs12.PKCS12SafeContents(pkcs7content.getByteArray()));
					}
					else
					{
						// Any other type is rejected, with the type text in the message, instead
						// of being passed through.
						throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception(((new java.lang.StringBuffer("Unsupported content type:").append(contentType)).ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Public, so new AuthenticatedContentFactory() works alongside getInstance, with the same
		/// behaviour.
		/// </summary>
		public AuthenticatedContentFactory()
		{
		}
		
		public virtual System.Object MemberwiseClone()
		{
			// Returns the shallow copy from base.MemberwiseClone. The class has no instance
			// fields, so the copy carries no state.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
    }
}
