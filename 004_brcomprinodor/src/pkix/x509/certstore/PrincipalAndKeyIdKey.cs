/*
 * Combines a principal key and a key-id byte key, in that order, into one composite key.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	
    public class PrincipalAndKeyIdKey : CompositeKey
    {
        public PrincipalAndKeyIdKey(PrincipalKey principalKey, ByteArrayKey keyIdKey)
            : base((java.lang.Comparable)principalKey, (java.lang.Comparable)keyIdKey)
        {
        }
        /// <summary>
        /// Wraps the raw principal and key-id bytes itself before passing both to the base.
        /// </summary>
        public PrincipalAndKeyIdKey(java.security.Principal principal, sbyte[] keyId)
            : base((java.lang.Comparable)new PrincipalKey(principal), (java.lang.Comparable)new ByteArrayKey(keyId))
        {
        }
    }
}
