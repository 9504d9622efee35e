using System;
using System.Collections;
using br.com.prinodor.pkcs.pkcs9;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs12
{
    /// <summary>Store that will contain certificate bags.
    /// This store allows to identify Certificates by different fields, such as
    /// issuer DN, subject DN, serial number, etc.
    /// This store also contains private keys, when existing
    /// </summary>
    public partial class CertificateChainStore
    {
        private Hashtable certsBySubject;
        private Hashtable entriesByLocalKeyId;
        private Hashtable entriesByFriendlyName;
        private ArrayList entries;

        /// <summary> Store the given certificateBag in this storage
        /// 
        /// </summary>
        /// <param name="certBag">certificate bag to be stored
        /// </param>
        public virtual void add(PKCS12X509CertBag certBag)
        {
            entries.Add(certBag);
            updateIndexCert(certBag);
        }

        /// <summary> Stores the given bag in this storage
        /// 
        /// </summary>
        /// <param name="keyBag">key bag to be stored
        /// </param>
        public virtual void add(PKCS12KeyBag keyBag)
        {
            entries.Add(keyBag);
            updateIndexEntry(keyBag);
        }

        /// <summary> Gets the number of entries in the storage.
        /// 
        /// </summary>
        /// <returns> number of entries in the storage.
        /// </returns>
        public virtual int size()
        {
            return entries.Count;
        }

        /// <exception cref="PKCS12Exception">
        /// </exception>
        public virtual void deleteEntry(System.String str)
        {
            // Only the first matching entry is removed, even when several bags share the same key.
            PKCS12SafeBag[] entries = getEntries(str);
            if (entries.Length == 0)
                return ; // nothing to delete
            
            PKCS12SafeBag pkcs12Bag = entries[0];
            this.entries.Remove(pkcs12Bag);

            if (pkcs12Bag is PKCS12X509CertBag)
            {
                PKCS12X509CertBag certBag = (PKCS12X509CertBag) pkcs12Bag;
                // The certificate index is keyed by subject DN, so removal must use the subject
                // name; the local variable name does not match what it holds.
                System.String issuerDN = ((java.security.cert.X509Certificate) (object) certBag.getCertificate()).getSubjectDN().getName();
                deleteFromListMap(certsBySubject, issuerDN, pkcs12Bag);
            }

            // Attribute indexes are cleaned using the bag's current attributes; if they changed
            // after add, stale index entries remain.
            PKCS12AttributeSet attributes = pkcs12Bag.getAttributes();
            for (int i = 0; i < attributes.size(); i++)
            {
                X509Attribute at = attributes.get(i);
                if (at is FriendlyNameAttribute)
                {
                    FriendlyNameAttribute fna = (FriendlyNameAttribute) at;
                    deleteFromListMap(entriesByFriendlyName, fna.getName(), pkcs12Bag);
                }
                else if (at is LocalKeyIdAttribute)
                {
                    LocalKeyIdAttribute lkia = (LocalKeyIdAttribute) at;
                    deleteFromListMap(entriesByLocalKeyId, toHex(lkia.getId()), pkcs12Bag);
                }
            }
        }

        private static void deleteFromListMap(System.Collections.Hashtable m, System.Object key, System.Object value)
        {
            // Missing keys are ignored, and a key whose list becomes empty is dropped so lookups
            // return an empty array rather than an empty list.
            ArrayList l = (ArrayList) m[key];
            if (l == null)
                return ;
            l.Remove(value);
            if (l.Count == 0)
                m.Remove(key);
        }

        /// <returns> a list of all entries in this storage.
        /// </returns>
        public virtual PKCS12SafeBag[] getEntries()
        {
            // Returns a copy, so callers cannot change the store's entry order or contents through
            // the array.
            PKCS12SafeBag[] entries = new PKCS12SafeBag[this.entries.Count]; this.entries.CopyTo(entries);
            return entries;
        }

        public virtual PKCS12SafeBag[] getEntriesByFriendlyName(System.String name)
        {
            ArrayList m = (ArrayList) entriesByFriendlyName[name];
            if (m == null)
                return new PKCS12SafeBag[0];

            PKCS12SafeBag[] entries = new PKCS12SafeBag[m.Count]; m.CopyTo(entries);
            return entries;
        }

        public virtual PKCS12SafeBag[] getEntriesByLocalKeyId(sbyte[] id)
        {
            // Byte IDs are looked up through their hex form, the same key used when indexing.
            return getEntriesByLocalKeyId(toHex(id));
        }

        public virtual PKCS12SafeBag[] getEntriesByLocalKeyId(System.String idhex)
        {
            ArrayList m = (ArrayList) entriesByLocalKeyId[idhex];
            if (m == null)
                return new PKCS12SafeBag[0];

            PKCS12SafeBag[] entries = new PKCS12SafeBag[m.Count]; m.CopyTo(entries);
            return entries;
        }

        public virtual PKCS12SafeBag[] getEntriesBySubject(System.String subject)
        {
            ArrayList m = (ArrayList) certsBySubject[subject];
            if (m == null)
                return new PKCS12SafeBag[0];

            PKCS12SafeBag[] entries = new PKCS12SafeBag[m.Count]; m.CopyTo(entries);
            return entries;
        }

        /// <summary>
        /// Each key maps to a list, so duplicate friendly names, IDs or subjects keep every bag
        /// instead of overwriting.
        /// </summary>
        private static void updateListMap(System.Collections.Hashtable m, System.Object key, System.Object value)
        {
            ArrayList l = (ArrayList) m[key];
            if (l == null)
            {
                l = new ArrayList();
                m[key] = l;
            }
            l.Add(value);
        }

        /// <summary> This function is performed when a certificate is added to
        /// this listTable. This is necessary to allow an optimized
        /// search in the entries.
        /// 
        /// </summary>
        /// <param name="certBag">certificate bag to be searched for
        /// 
        /// </param>
        private void  updateIndexCert(PKCS12X509CertBag certBag)
        {
            java.security.cert.X509Certificate cert = (java.security.cert.X509Certificate) (object) certBag.getCertificate();
            System.String hashKey = cert.getSubjectDN().getName();

            updateListMap(certsBySubject, hashKey, certBag);
            // Certificate bags are also indexed by friendly name and local key ID, like key bags.
            updateIndexEntry(certBag);
        }

        private void  updateIndexEntry(PKCS12SafeBag safeBag)
        {
            PKCS12AttributeSet attributes = safeBag.getAttributes();
            // Bags without attributes are stored but reachable only through getEntries or, for
            // certificates, the subject index.
            if (attributes == null)
                return ;
            for (int i = 0; i < attributes.size(); i++)
            {
                X509Attribute at = attributes.get(i);
                if (at is FriendlyNameAttribute)
                {
                    FriendlyNameAttribute fna = (FriendlyNameAttribute) at;
                    updateListMap(entriesByFriendlyName, fna.getName(), safeBag);
                }
                else if (at is LocalKeyIdAttribute)
                {
                    LocalKeyIdAttribute lkia = (LocalKeyIdAttribute) at;
                    updateListMap(entriesByLocalKeyId, toHex(lkia.getId()), safeBag);
                }
            }
        }

        public static System.String toHex(sbyte[] d)
        {
            System.String resp = "";
            for (int i = 0; i < d.Length; i++)
            {
                // Masking turns signed bytes into 0..255 before formatting.
                int ch = d[i] & 0xff;
                // Each byte becomes exactly two lowercase hex digits, e.g. {1, -1} gives "01ff";
                // an empty array gives "".
                resp += (ch > 0xf)?Convert.ToString(ch, 16):'0' + Convert.ToString(ch, 16);
            }
            return resp;
        }

        /// <summary> <p>Creates an empty storage</p>
        /// 
        /// </summary>
        public CertificateChainStore()
        {
            certsBySubject = new Hashtable();
            entriesByLocalKeyId = new Hashtable();
            entriesByFriendlyName = new Hashtable();
            entries = new ArrayList();
        }
    }
}
