using System;
using org.apache.log4j;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkcs.pkcs12.asn1;

namespace br.com.prinodor.pkcs.pkcs12
{
    /// <summary> This class represents a PKCS # 12 message, which encapsulates a
    /// PKCS # 7 message.
    /// 
    /// </summary>
    public class PFXMessage
    {
        /// <returns> the AuthenticatedMessage encapsulated into the PFXMessage.
        /// </returns>
        public virtual AuthenticatedMessage getAuthMessage()
        {
            return authMessage;
        }
        /// <throws>  PKCS12Exception  if an error occurs in the creation of the PFX asn1 object </throws>
        /// <summary> Returns an asn1 object correspondent to the PFXMessage instance.
        /// 
        /// 
        /// </summary>
        /// <returns> the asn1 object of the PFXMessage instance.
        /// 
        /// </returns>
        public virtual PFX getPFX()
        {
            return encode();
        }

        /// <returns> a sequence of bytes encoded given the official specification of
        /// PKCS # 12.
        /// </returns>
        /// <throws>  PKCS12Exception  if an error occurs on the encapsulation of
        /// the AuthenticatedMessage.
        /// </throws>
        public virtual sbyte[] getEncoded()
        {
            try
            {
                return getPFX().getBytes();
            }
            catch (EncodingException e)
            {
                throw new PKCS12Exception("Error encoding PFX", e);
            }
        }

        private static PFX decodePFX(sbyte[] encPfx)
        {
            if (cat.isDebugEnabled())
                cat.debug("decodePFX(): encoded:" + Tools.toHex(encPfx));
            // Only decoding errors are rewrapped as PKCS12Exception; the raw input is logged as
            // hex only when debug is on.
            try
            {
                PFX pfx = new PFX();
                pfx.decode(encPfx);
                cat.debug("PFX:" + pfx);
                return pfx;
            }
            catch (DecodingException e)
            {
                throw new PKCS12Exception("Error decoding PFX", e);
            }
        }

        private void  decode(PFX pfx)
        {
            // The version read from the input replaces the default of 3 and is written back on
            // encode.
            this.version = pfx.getVersion().getValue().intValue();
            ContentInfo ci = pfx.getAuthSafe();
            MacData md = pfx.getMacData();

            if (cat.isDebugEnabled())
                cat.debug("content info:" + ci + "\nmac data:" + md);
            // Which concrete message type is built depends on the content type of the auth safe.
            this.authMessage = AuthenticatedMessageFactory.getInstance().createAuthenticatedMessage(ci, md);
        }

        private PFX encode()
        {
            // The authenticated message builds the PFX structure, and the stored version is
            // applied afterwards so it wins over anything set inside.
            PFX pfx = authMessage.encodePFX();
            pfx.setVersion(version);
            return pfx;
        }

        /// <summary> <p>Appends the content PFXMessage into the given StringBuffer.</p>
        /// 
        /// </summary>
        /// <param name="sb">StringBuffer to receive the contents of this message
        /// </param>
        public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
        {
            sb.append('\n' + tab + "[PFXMessage\n");
            sb.append(tab + "\tversion:" + version + '\n');
            sb.append(tab + "\tauthMessage:");
            authMessage.toString(sb, tab + "\t\t");
            sb.append('\n' + tab + ']');
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }

        private static readonly Category cat = Category.getInstance(typeof(PFXMessage));

        private AuthenticatedMessage authMessage;

        /// <summary>
        /// Default version for messages built from an AuthenticatedMessage rather than decoded.
        /// </summary>
        private int version = 3;

        /// <param name="authMessage">Authenticated Message to be included in this instance
        /// </param>
        public PFXMessage(AuthenticatedMessage authMessage)
        {
            this.authMessage = authMessage;
        }

        /// <summary> Creates a PFX object identical to the one between the sequences of
        /// bytes encPfx.
        /// </summary>
        /// <param name="encPfx">the exact byte representation of PFX object
        /// </param>
        /// <throws>  PKCS12Exception  if an error occurs on the given data </throws>
        public PFXMessage(sbyte[] encPfx) : this(decodePFX(encPfx))
        {
        }

        /// <summary> Creates a PFX object corresponding to the asn1 object.
        /// 
        /// </summary>
        /// <param name="pfx">the asn1 object that represents the PFX
        /// </param>
        /// <throws>  PKCS12Exception  if an error occurs on the given data </throws>
        public PFXMessage(PFX pfx)
        {
            decode(pfx);
        }
    }
}
