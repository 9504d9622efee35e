/*
 * Wraps a PKCS #7 signed message whose inner content must be raw data holding an encoded
 * PKCS12AuthSafe. Decoding runs the base decode, then parses that raw content into authSafe.
 * Encoding goes the other way: it puts authSafe's encoding back as a raw submessage before the
 * base builds its content. The public setSubMessage and getSubMessage are closed off, and this
 * class reaches the submessage only through base calls, so authSafe stays the one source of the
 * inner content. encodePFX places the signed content info into a new PFX.
 */
using System;
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using Flags = com.ms.vjsharp.cor.JavaFlags;
using JavaInterfacesAttribute = com.ms.vjsharp.cor.JavaInterfacesAttribute;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;

namespace br.com.prinodor.pkcs.pkcs12
{
	
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/AuthenticatedMessage;")]
	public class PKCS12SignedAuthMessage:br.com.prinodor.pkcs.pkcs7.PKCS7SignedMessage, AuthenticatedMessage
	{
		private PKCS12AuthSafe authSafe;
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public PKCS12SignedAuthMessage(br.com.prinodor.asn1.ASN1Any content)
		{
            try
            {
                // Runs this class's decode, which fills authSafe; any GeneralSecurityException it
                // raises is wrapped in a PKCS12Exception.
                decode(content);
            }
            catch (java.security.GeneralSecurityException x)
            {
                throw new PKCS12Exception("Error decoding content", x);
            }
		}

	    public override void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			// With an empty tab the text begins with a newline, the bracketed type name and a
			// newline, then a tab and "pkcs7 message:". The nested base message and auth safe are
			// printed with the tab plus two more tabs.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[PKCS12SignedAuthMesssage\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tpkcs7 message:").ToString());
			base.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tauth safe:").ToString());
			authSafe.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public virtual br.com.prinodor.pkcs.pkcs12.asn1.PFX encodePFX()
		{
			br.com.prinodor.pkcs.pkcs12.asn1.PFX ret = new br.com.prinodor.pkcs.pkcs12.asn1.PFX();
			try
			{
				ret.setAuthSafe(getContentInfo());
			}
			catch (PKCS12Exception)
			{
				throw;
			}
            catch (br.com.prinodor.pkcs.pkcs7.PKCS7MessageException x)
			{
				throw new PKCS12Exception("Error encoding ContentInfo", x);
			}
            catch (java.security.GeneralSecurityException x) 
			{
				throw new PKCS12Exception("Error encoding ContentInfo", x);
			}
            return ret;
		}
		
		public virtual PKCS12AuthSafe getAuthSafe()
		{
			return authSafe;
		}
		
		public virtual void  setAuthSafe(PKCS12AuthSafe authSafe)
		{
			this.authSafe = authSafe;
		}
		
		[JavaFlags(Flags.PROTECTED)]
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public override void  decode(br.com.prinodor.asn1.ASN1Any any)
		{
			base.decode(any);
			
			// Any other submessage type is rejected, since only raw data can carry the auth safe
			// bytes.
			if (base.getSubMessage() is br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage)
			{
				br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage dataMsg = (br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage) base.getSubMessage();
				authSafe = new PKCS12AuthSafe(dataMsg.getContent());
			}
            else throw new PKCS12Exception("The signed message should have a RawData submessage");
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		[JavaFlags(Flags.PROTECTED)]
		public override br.com.prinodor.asn1.ASN1Object getASN1Content()
		{
            // Rebuilt from authSafe on each call, so authSafe must be set first, by decode or
            // setAuthSafe. base.setSubMessage bypasses the throwing override below.
            base.setSubMessage(new br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage(authSafe.getEncoded()));
			return base.getASN1Content();
		}
        
        public override void setSubMessage(br.com.prinodor.pkcs.pkcs7.PKCS7Message msg)
	    {
		    throw new java.lang.RuntimeException("Method not supported at PKCS12");
	    }
	    
	    public override br.com.prinodor.pkcs.pkcs7.PKCS7Message getSubMessage()
	    {
		    throw new java.lang.RuntimeException("Method not supported at PKCS12");
	    }
	}
}
