using System;

namespace br.com.prinodor.pkcs.pkcs12
{
    /// <summary>The rest of CertificateChainStore: lookup by alias.</summary>
    public partial class CertificateChainStore
    {
        /// <summary> Gets the entries stored under an alias. An alias is what
        /// PKCS12KeyStoreSpi gives out: a friendly name, else a local key id in hex, else a
        /// certificate subject DN; the indexes are tried in that order.
        /// </summary>
        /// <returns> the matching bags, or an empty array
        /// </returns>
        public virtual PKCS12SafeBag[] getEntries(System.String alias)
        {
            PKCS12SafeBag[] entries = getEntriesByFriendlyName(alias);
            if (entries.Length == 0)
                entries = getEntriesByLocalKeyId(alias);
            if (entries.Length == 0)
                entries = getEntriesBySubject(alias);
            return entries;
        }
    }
}
