/*
 * Wraps one open session on a token: it holds the token, a SessionHandle and the read-write flag,
 * and it reaches the Cryptoki function table through token.getFunctions(). Factory methods build
 * CipherOperation and SignOperation objects bound to this session. generateKeyPair calls the
 * library and wraps the two handles it returns. The closed state lives in the SessionHandle, and
 * close ends the session in the library before marking that handle closed. Debug log lines tag
 * each step with the handle, a per-thread number and the token label.
 */
using System;

using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class Session
    {

        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(Session));
        private readonly bool readwrite;
        private readonly Token token;
        private readonly SessionHandle handle;
        private System.String tokenLabel;

        /// <summary>
        /// Wraps a session the token opened; the token label is read once, for the log lines.
        /// </summary>
        public Session(Token token, SessionHandle handle, bool readwrite)
        {
            this.token = token;
            this.handle = handle;
            this.readwrite = readwrite;
            this.tokenLabel = token.getLabel();
        }

        public virtual CipherOperation getCipherOperation(int mode, MechanismType type, KeyObject key, sbyte[] params_Renamed)
        {
            // CipherOperation takes the mode first and the session second, while SignOperation
            // takes the session first and the mode last, so keep each argument order matched to
            // its own constructor.
            return new CipherOperation(mode, this, type, key, params_Renamed);
        }

        public virtual SignOperation getSignOperation(int mode, MechanismType type, KeyObject key, sbyte[] params_Renamed)
        {
            // Constructing SignOperation runs signInit or verifyInit at once and throws
            // CryptokiException on failure, so a returned operation is already initialized.
            return new SignOperation(this, type, params_Renamed, key, mode);
        }

        public virtual KeyObject[] generateKeyPair(MechanismType type, sbyte[] params_Renamed, TemplateAttributeMap publicAttributes, TemplateAttributeMap privateAttributes)
        {
            // getTemplateAttributes is called on both maps before the library is reached, so a
            // null map fails here with a NullReferenceException.
            GenerateKeyPairResult res = getFunctions().generateKeyPair(handle, type, params_Renamed, publicAttributes.getTemplateAttributes(), privateAttributes.getTemplateAttributes());

            // Any result other than CKR_OK throws with the library's return value, and no key
            // objects are built.
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res.getResult());

            // Index 0 holds the private key and index 1 the public key, which is the reverse of
            // the attribute arguments' order; callers pick keys by position.
            KeyObject[] ret = new KeyObject[2];
            ret[0] = new PrivateKeyObject(this, res.getPrivateKeyHandle());
            ret[1] = new PublicKeyObject(this, res.getPublicKeyHandle());

            return ret;
        }


        public virtual bool isReadWrite()
        {
            return readwrite;
        }

        public virtual SessionHandle getHandle()
        {
            return handle;
        }


        public virtual bool isClosed()
        {
            // The state is read from the handle, so a handle closed by another holder also counts
            // as closed here.
            return handle.isClosed();
        }

        public virtual void close()
        {
            cat.debug(new java.lang.StringBuffer().append("Session ").append(handle).append("(").append(getTid()).append("- ").append(tokenLabel).append(") close: started").ToString());
            // A repeat call only logs and returns, so closeSession is not sent again for a handle
            // already marked closed.
            if (isClosed())
            {
                cat.debug(new java.lang.StringBuffer().append("Session ").append(handle).append("(").append(getTid()).append(") close: already closed returning").ToString());
            }
            else
            {
                token.getSlot().getLib().getFunctions().closeSession(handle);
                // This runs after closeSession, so isClosed reports true only once the library
                // call has returned.
                handle.close();
                cat.debug(new java.lang.StringBuffer().append("Session ").append(handle).append("(").append(getTid()).append(") close: finished.").ToString());
            }
        }


        public virtual SessionInformation getInfo()
        {
            cat.debug(new java.lang.StringBuffer().append("Session ").append(handle).append("(").append(getTid()).append(") getInfo: started.").ToString());
            GetSessionInfoResult res = getFunctions().getSessionInfo(handle);
            // A non-OK result throws with a message together with the library's return value.
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException("Error retrieving sesion info", res.getResult());
            return res.getInfo();
        }


        public virtual CryptokiFunctions getFunctions()
        {
            return token.getFunctions();
        }

        public virtual Token getToken()
        {
            return token;
        }

        /// <summary>
        /// Appends a multi-line block with each line indented by tab, so an enclosing object can
        /// nest this block under a deeper indent; ToString passes an empty indent.
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            sb.append("\n").append(tab).append("[Session\n");
            sb.append(tab).append("\ttokenLabel:").append(tokenLabel).append("\n");
            sb.append(tab).append("\thandle:").append(handle).append("\n");
            sb.append(tab).append("\treadwrite:").append(readwrite).append("\n");
            sb.append(tab).append("\tclosed:").append(handle.isClosed()).append("\n");
            sb.append(tab).append("]");
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }

        private static int getTid()
        {
            // The identity hash of the current thread tells threads apart in log lines, but it is
            // not guaranteed to be unique.
            return java.lang.System.identityHashCode(java.lang.Thread.currentThread());
        }



    }
}
