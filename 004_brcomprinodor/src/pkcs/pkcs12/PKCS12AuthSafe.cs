using System;
using System.Collections;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkcs.pkcs12.asn1;

namespace br.com.prinodor.pkcs.pkcs12
{
    /// <summary>
    /// Holds the authenticated contents in order; encoding writes them back in that order.
    /// </summary>
    public class PKCS12AuthSafe
    {
        /// <throws>  PKCS12Exception </throws>
        public PKCS12AuthSafe(sbyte[] enc)
        {
            messages = new ArrayList();
            decode(enc);
        }

        /// <throws>  PKCS12Exception  </throws>
        public PKCS12AuthSafe(AuthenticatedSafe asafe)
        {
            messages = new ArrayList();
            decode(asafe);
        }

        public PKCS12AuthSafe()
        {
            messages = new ArrayList();
        }

        /// <throws>  PKCS12Exception  </throws>
        private void decode(sbyte[] enc)
        {
            AuthenticatedSafe asafe = new AuthenticatedSafe();
            try
            {
                // Only ASN.1 decoding errors are wrapped here; errors from building each content
                // propagate from the factory.
                asafe.decode(enc);
            }
            catch (DecodingException e)
            {
                throw new PKCS12Exception("Error decoding Content Info", e);
            }
            decode(asafe);
        }

        /// <summary> <p>Adds the given AuthenticatedContent in the AuthenticatedSafe.</p>
        /// 
        /// </summary>
        /// <param name="cont">AuthenticatedContent to be added
        /// </param>
        public virtual void add(AuthenticatedContent cont)
        {
            messages.Add(cont);
        }

        /// <summary> <p>Gets the amount of AuthenticatedContents contained in this AuthenticatedSafe.</p>
        /// 
        /// </summary>
        /// <returns> the amount of AuthenticatedContents contained in this AuthenticatedSafe.
        /// </returns>
        public virtual int size()
        {
            return messages.Count;
        }

        /// <returns> the AuthenticatedContent at the given position
        /// </returns>
        public virtual AuthenticatedContent getAuthenticatedContent(int pos)
        {
            return (AuthenticatedContent) (messages[pos]);
        }

        /// <throws>  PKCS12Exception  </throws>
        private void decode(AuthenticatedSafe asafe)
        {
            for (int i = 0; i < asafe.size(); i++)
            {
                // A factory chooses the concrete content type for each ContentInfo, in the same
                // order as the input.
                AuthenticatedContent m = AuthenticatedContentFactory.getInstance().createAuthenticatedContent(asafe.get(i));
                this.messages.Add(m);
            }
        }

        /// <throws>  PKCS12Exception </throws>
        public virtual AuthenticatedSafe getAuthenticatedSafe()
        {
            AuthenticatedSafe resp = new AuthenticatedSafe();
            IEnumerator it = messages.GetEnumerator(0, messages.Count);
            while (it.MoveNext())
            {
                AuthenticatedContent cont = (AuthenticatedContent) it.Current;
                try
                {
                    // Building a ContentInfo can fail with a security error, for example during
                    // encryption, which is rewrapped as PKCS12Exception.
                    resp.add(cont.getContentInfo());
                }
                catch (java.security.GeneralSecurityException e)
                {
                    throw new PKCS12Exception("Error encoding ContentInfo", e);
                }
            }
            return resp;
        }

        /// <throws>  PKCS12Exception  if an error occurs on the encoding of the private key or the certificates. </throws>
        /// <summary> Returns the byte sequence representative of the object asn1.AuthenticatedSafe
        /// that is wrapped in this instance.
        /// 
        /// </summary>
        /// <returns> a byte sequence that is the encoding of the object asn1.AuthenticatedSafe
        /// that is wrapped in this instance.
        /// </returns>
        public virtual sbyte[] getEncoded()
        {
            try
            {
                // Both content building and byte encoding failures end up as the same
                // PKCS12Exception message.
                return getAuthenticatedSafe().getBytes();
            }
            catch (EncodingException e)
            {
                throw new PKCS12Exception("Error encoding AuthenticatedSafe", e);
            }
            catch (java.security.GeneralSecurityException e)
            {
                throw new PKCS12Exception("Error encoding AuthenticatedSafe", e);
            }
        }

        /// <summary> <p>Appends the contents of this AuthenticatedSafe into the given StringBuffer.</p>
        /// 
        /// </summary>
        /// <param name="sb">StringBuffer to receive the contents of this AuthenticatedSafe
        /// </param>
        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            sb.append('\n' + tab + "[PKCS12AuthSafe\n");
            IEnumerator it = messages.GetEnumerator(0, messages.Count);
            while (it.MoveNext())
            {
                AuthenticatedContent cont = (AuthenticatedContent) it.Current;
                cont.toString(sb, tab + '\t');
                sb.append("\n");
            }
            sb.append('\n' + tab + ']');
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }

        private ArrayList messages;
    }
}
