/*
 * Base for PKCS#7 message types that wrap another message. It holds one inner message, a
 * PKCS7RawMessage by default, which the setter or the decode helpers replace. The decode helpers
 * build the inner message from a ContentInfo through getInstance or getInstanceEncapsulated. The
 * content helpers pull the inner content out of a ContentInfo, and getVersion decides which
 * accessor they use.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
	using asn1;
	using global::com.ms.vjsharp.cor;
	
	public abstract class PKCS7ContainerMessage:PKCS7Message
	{
		/// <summary>
		/// Public, and also overwritten by setSubMessage and the decode helpers. None of these
		/// check for null.
		/// </summary>
		public PKCS7Message subMessage;
		
		public PKCS7ContainerMessage()
		{
			this.subMessage = new PKCS7RawMessage();
		}
		
		public PKCS7ContainerMessage(PKCS7Message subMessage)
		{
			this.subMessage = subMessage;
		}
		
        public virtual void setSubMessage(PKCS7Message msg)
        {
            subMessage = msg;
        }

        public virtual PKCS7Message getSubMessage()
		{
			return subMessage;
		}
		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void  decodeContentInfo(ContentInfo contentInfo)
		{
			
			// Replaces whatever inner message was set before, including the raw default.
			subMessage = getInstance(contentInfo);
		}
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		[JavaFlags(0x4)]
		public virtual void  decodeContentInfo(ContentInfo contentInfo, PKCS7ProviderConfiguration providerConf)
		{
			
			// Same as the overload above, except the provider configuration is passed to
			// getInstance.
			subMessage = getInstance(providerConf, contentInfo);
		}
		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void  decodeEncapsulatedContentInfo(ContentInfo contentInfo, PKCS7ProviderConfiguration providerConf)
		{
			
			// Uses getInstanceEncapsulated instead of getInstance, so the encapsulated form of the
			// ContentInfo is decoded.
			subMessage = getInstanceEncapsulated(providerConf, contentInfo );
		}
		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual sbyte[] getContentBytes(ContentInfo ci)
		{
            // Returns null when the ContentInfo carries no content. Otherwise VERSION_1_5 reads
            // getContentBytes and every other version reads getBytes.
            if (ci.getContent() == null)
                return null;
            else if (getVersion() == VERSION_1_5)
                return ci.getContent().getContentBytes();
            else
                return ci.getContent().getBytes();
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(0x4)]
		public virtual br.com.prinodor.asn1.ByteSource getContentByteSource(ContentInfo ci)
		{
            // Works like getContentBytes, but returns a ByteSource so callers such as
            // MessageDigestEncodingTarget.addByteSource can stream the content. It is null when
            // there is no content.
            if (ci.getContent() == null)
                return null;
            else if (getVersion() == VERSION_1_5)
                return ci.getContent().getByteSourceContent();
            else
                return ci.getContent().getByteSource();
        }
	}
}
