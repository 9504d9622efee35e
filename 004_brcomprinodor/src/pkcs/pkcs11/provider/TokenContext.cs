/*
 * Wraps one slot's token and caches its mechanism list and token information, read from the slot
 * at construction and again on each refresh call. getToken, hasMechanism, getMechanismSet and
 * getTokenInfo answer from that cache, so they reflect the state at the last refresh.
 * getFunctions, isPresent and getSession go to the token on each call. The toString pair renders
 * the cached values as an indented, bracketed block for logging.
 */
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using java.lang;
using org.apache.log4j;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
    public class TokenContext
    {
        public TokenContext(Slot slot)
        {
            this.slot = slot;
            // refresh fills the cached fields before any other method can read them.
            this.refresh();
        }

        /// <summary>
        /// The token is reread first because the mechanisms and the information are both taken from
        /// that new token, so the three fields always describe the same token.
        /// </summary>
        public virtual void refresh()
        {
            this.token = this.slot.getToken();
            this.mechanisms = this.token.getMechanisms();
            this.tokenInfo = this.token.getInfo();
        }

        public virtual bool hasMechanism(MechanismType mechanism)
        {
            return this.mechanisms.hasMechanism(mechanism);
        }

        public virtual MechanismSet getMechanismSet()
        {
            return this.mechanisms;
        }

        public virtual CryptokiFunctions getFunctions()
        {
            return this.token.getFunctions();
        }

        public virtual bool isPresent()
        {
            TokenContext.cat.debug("isPresent():starteg");
            // Presence is asked of the token's own slot rather than the cached information, so it
            // reflects the reader at this moment.
            bool result = this.token.getSlot().isTokenPresent();
            TokenContext.cat.debug
            (
                new StringBuffer().append("isPresent():returning ").append(result).ToString()
            );
            return result;
        }

        public virtual Session getSession(bool readwrite)
        {
            TokenContext.cat.debug
            (
                new StringBuffer().append(new StringBuffer().append("getSession(): starting (").append(readwrite).ToString()).append(")").ToString()
            );
            // The session comes straight from the token with the requested read-write flag;
            // nothing here keeps or closes it.
            Session session = this.token.openSession(readwrite);
            TokenContext.cat.debug
            (
                new StringBuffer().append("getSession(): returning :").append(session).ToString()
            );
            return session;
        }
        
        public virtual Token getToken()
        {
            return this.token;
        }

        public virtual TokenInformation getTokenInfo()
        {
            return this.tokenInfo;
        }

        /// <summary>
        /// Appends a bracketed block whose lines start with tab. The token information is nested
        /// two tabs deeper and the mechanisms are appended as text. Passing an empty tab gives the
        /// top-level layout that ToString uses.
        /// </summary>
        public virtual void toString(StringBuffer sb, string tab)
        {
            sb.append
            (
                new StringBuffer().append(new StringBuffer().append(new StringBuffer().append("\n").append(tab).ToString()).append("[TokenContext\n").ToString()).append(tab).append("\ttoken:").ToString()
            ).append
            (
                new StringBuffer().append(this.token).append("\n").ToString()
            );
            sb.append
            (
                new StringBuffer().append(tab).append("\ttokenInfo:").ToString()
            );
            this.tokenInfo.toString(sb, new StringBuffer().append(tab).append("\t\t").ToString());
            sb.append
            (
                new StringBuffer().append(new StringBuffer().append(new StringBuffer().append("\n").append(tab).ToString()).append("\tmechanisms:").ToString()).append(this.mechanisms).ToString()
            );
            sb.append
            (
                new StringBuffer().append(new StringBuffer().append("\n").append(tab).ToString()).append("]").ToString()
            );
        }

        public override string ToString()
        {
            StringBuffer sb = new StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }

        static TokenContext()
        {
            // All instances share one logger under the provider package's category.
            TokenContext.cat = Category.getInstance("br.com.prinodor.pkcs.pkcs11.provider");
        }

        private static readonly Category cat;

        private readonly Slot slot;

        private Token token;

        private MechanismSet mechanisms;

        private TokenInformation tokenInfo;
    }
}
