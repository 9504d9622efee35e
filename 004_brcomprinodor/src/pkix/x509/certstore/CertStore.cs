/*
 * In-memory certificate store that indexes each added entry in several ways and builds
 * certification paths from those indexes. add places an entry in the master set keyed by issuer
 * and serial, then in the issuer, subject, key-identifier, trusted and custom-property indexes,
 * and the getters read those indexes and return empty views instead of null. getParentCerts and
 * getChildCerts link entries either through the key-identifier indexes or through name matching
 * plus a signature filter. getChains walks parents recursively, so getCertChains yields every path
 * from a certificate up to a trusted one.
 */
using System;
using br.com.prinodor.math;
using org.apache.log4j;
namespace br.com.prinodor.pkix.x509.certstore{
	
	public class CertStore
	{
		
		/// <summary>
		/// Logger named after this class's full type name, assigned in the static constructor.
		/// </summary>
		private static readonly Category cat;
		
		/// <summary>
		/// Master set keyed by issuer and serial; add consults it to decide whether to accept an
		/// entry.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertSet certs;
		
		/// <summary>
		/// Entries grouped by their issuer key, used to find children by name.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertSetMap certsByIssuer;
		
		/// <summary>
		/// Entries grouped by subject key, used to find parents by the child's issuer name.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertSetMap certsBySubject;
		
		/// <summary>
		/// Holds only entries whose issuer-and-key-id key is not null.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertSetMap certsByIssuerAndKeyId;
		
		/// <summary>
		/// Holds only entries whose subject-and-key-id key is not null; parent lookup by authority
		/// key id reads this index.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertSetMap certsBySubjectAndKeyId;
		
		/// <summary>
		/// Holds one bucket for each indexed property name-and-value pair.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertSetMap certsByCustomProperties;
		
		private readonly br.com.prinodor.pkix.x509.certstore.CertSet trustedCerts;
		
		public CertStore()
		{
			certs = new br.com.prinodor.pkix.x509.certstore.CertSet();
			certsByIssuer = new br.com.prinodor.pkix.x509.certstore.CertSetMap();
			certsBySubject = new br.com.prinodor.pkix.x509.certstore.CertSetMap();
			certsByIssuerAndKeyId = new br.com.prinodor.pkix.x509.certstore.CertSetMap();
			certsBySubjectAndKeyId = new br.com.prinodor.pkix.x509.certstore.CertSetMap();
			certsByCustomProperties = new br.com.prinodor.pkix.x509.certstore.CertSetMap();
			trustedCerts = new br.com.prinodor.pkix.x509.certstore.CertSet();
		}
		
		public virtual bool add(br.com.prinodor.pkix.x509.X509CertificateImpl cert)
		{
			return add(new br.com.prinodor.pkix.x509.certstore.CertEntry(cert));
		}
		
		public virtual bool add(br.com.prinodor.pkix.x509.X509CertificateImpl cert, bool trusted)
		{
			return add(new br.com.prinodor.pkix.x509.certstore.CertEntry(cert, trusted));
		}
		
		/// <summary>
		/// Returns false and changes nothing when an entry with the same issuer and serial is
		/// already present. Otherwise it adds the entry to every index that applies and returns
		/// true, so each index sees a given issuer-serial key at most once.
		/// </summary>
		public virtual bool add(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			if (certs.contains(entry))
				return false;
			certs.add(entry);
            certsByIssuer.put(entry.getIssuerKey(), entry);
            certsBySubject.put(entry.getSubjectKey(), entry);
            // Certificates without a key identifier are left out of both key-id indexes, so they
            // can only be linked by name.
            if (entry.getIssuerAndKeyIdKey() != null)
                certsByIssuerAndKeyId.put(entry.getIssuerAndKeyIdKey(), entry);
            if (entry.getSubjectAndKeyIdKey() != null)
                certsBySubjectAndKeyId.put(entry.getSubjectAndKeyIdKey(), entry);
            if (entry.isTrusted())
                trustedCerts.add(entry);
            // Each indexed property becomes its own key. For example, an entry with properties a=1
            // and b=2 lands in two buckets and is found by either getByProperty("a", 1) or
            // getByProperty("b", 2).
            java.util.Map properties = entry.getCustomProperties().getIndexedProperties();
            java.util.Iterator it = properties.entrySet().iterator();
            while (it.hasNext())
            {
                java.util.Map.Entry e = (java.util.Map.Entry) (it.next());
                System.String name = (System.String) (e.getKey());
                System.Object value_Renamed = e.getValue();
                certsByCustomProperties.put(new br.com.prinodor.pkix.x509.certstore.NamedPairKey(name, value_Renamed), entry);
            }
            return true;
		}
		
		/// <summary>
		/// Returns the master set itself, not a copy.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getAllCerts()
		{
			return certs;
		}
		
		/// <summary>
		/// Returns null when no entry with that issuer and serial was added.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertEntry getByIssuerAndSerial(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber)
		{
			return certs.get(issuer, serialNumber);
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertEntry getByIssuerAndSerial(br.com.prinodor.pkix.x509.certstore.IssuerSerialKey issuerSerialKey)
		{
			return certs.get(issuerSerialKey);
		}
		
		/// <summary>
		/// Wraps the principal in the same key type that add uses; an issuer that is not in the
		/// store gives an empty view.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getByIssuer(java.security.Principal issuer)
		{
			return getByIssuer(new br.com.prinodor.pkix.x509.certstore.PrincipalKey(issuer));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getByIssuer(br.com.prinodor.pkix.x509.certstore.PrincipalKey issuer)
		{
			return certsByIssuer.get(issuer);
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getBySubject(java.security.Principal subject)
		{
			return getBySubject(new br.com.prinodor.pkix.x509.certstore.PrincipalKey(subject));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getBySubject(br.com.prinodor.pkix.x509.certstore.PrincipalKey subject)
		{
			return certsBySubject.get(subject);
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getByIssuerAndKeyId(java.security.Principal issuer, sbyte[] keyId)
		{
			return getByIssuerAndKeyId(new br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey(issuer, keyId));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getByIssuerAndKeyId(br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey issuerAndKeyId)
		{
			return certsByIssuerAndKeyId.get(issuerAndKeyId);
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getBySubjectAndKeyId(java.security.Principal subject, sbyte[] keyId)
		{
			return getBySubjectAndKeyId(new br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey(subject, keyId));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getBySubjectAndKeyId(br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey subjectAndKeyId)
		{
			return certsBySubjectAndKeyId.get(subjectAndKeyId);
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getByProperty(System.String name, System.Object value_Renamed)
		{
			return getByProperty(new br.com.prinodor.pkix.x509.certstore.NamedPairKey(name, value_Renamed));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getByProperty(br.com.prinodor.pkix.x509.certstore.NamedPairKey key)
		{
			return certsByCustomProperties.get(key);
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getTrusted()
		{
			return trustedCerts;
		}
		
		/// <summary>
		/// Scans every entry and keeps those with no parent in the store; see checkIsTop for what
		/// is remembered between calls.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getTopCerts()
		{
			return certs.filter( new CertStore.TopCertsFilter(this) );
		}
		
		/// <summary>
		/// A self-signed entry gets no parents. When the entry carries an issuer-and-key-id key,
		/// its parents are the entries whose subject-and-key-id key equals it, with no further name
		/// or signature check. Otherwise its parents are the entries whose subject matches this
		/// entry's issuer and that pass SignsFilter for it.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getParentCerts(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			if (entry.isSelfSigned())
				// self signed
				return new br.com.prinodor.pkix.x509.certstore.CertSet();
			br.com.prinodor.pkix.x509.certstore.CertEntryState state = entry.getState();
            br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey authKeyId = entry.getIssuerAndKeyIdKey();
            if (authKeyId != null)
                return certsBySubjectAndKeyId.get(authKeyId);
            br.com.prinodor.pkix.x509.certstore.CertSetView parents = certsBySubject.get(entry.getIssuerKey());
            return parents.filter(new br.com.prinodor.pkix.x509.certstore.SignsFilter(entry));
		}
		
		/// <summary>
		/// Children are the union of two groups: entries whose issuer-and-key-id key equals this
		/// entry's subject-and-key-id key, and entries that name this subject as issuer, have no
		/// authority key id, and pass SignedByFilter. Requiring no key id on the name path stops
		/// children that declare a key id from matching by name alone.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getChildCerts(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey authKeyId = entry.getSubjectAndKeyIdKey();
			// Uses a new set, so merging the two groups never alters the indexes.
			br.com.prinodor.pkix.x509.certstore.CertSet ret = new br.com.prinodor.pkix.x509.certstore.CertSet();
			if (authKeyId != null)
				ret.add(certsByIssuerAndKeyId.get(authKeyId));
			br.com.prinodor.pkix.x509.certstore.CertSetView candidates = certsByIssuer.get(entry.getSubjectKey());
			ret.add(candidates.filter(new br.com.prinodor.pkix.x509.certstore.AndFilter(new br.com.prinodor.pkix.x509.certstore.NotFilter(new br.com.prinodor.pkix.x509.certstore.HaveAuthKeyIdFilter()), new br.com.prinodor.pkix.x509.certstore.SignedByFilter(entry))));
			return ret;
		}
		
		/// <summary>
		/// Collects the chains of every entry in the view into a single chain set.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertChainSet getCertChains(br.com.prinodor.pkix.x509.certstore.CertSetView set)
		{
			br.com.prinodor.pkix.x509.certstore.CertChainSet chains = new br.com.prinodor.pkix.x509.certstore.CertChainSet();
			java.util.Iterator it = set.iterator();
			while (it.hasNext())
				chains.add(getCertChains((br.com.prinodor.pkix.x509.certstore.CertEntry) (it.next())));
			return chains;
		}
		
		/// <summary>
		/// The wrapping entry is not added to the store; only its parents are looked up there.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertChainSet getCertChains(br.com.prinodor.pkix.x509.X509CertificateImpl cert)
		{
			return getCertChains(new br.com.prinodor.pkix.x509.certstore.CertEntry(cert));
		}
		
		/// <summary>
		/// Returns null, not an empty set, when the store has no entry with that issuer and serial.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertChainSet getCertChains(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber)
		{
			br.com.prinodor.pkix.x509.certstore.CertEntry entry = certs.get(issuer, serialNumber);
			if (entry == null)
				return null;
			return getCertChains(entry);
		}
		
		/// <summary>
		/// Converts each list from getChains, which starts at the entry and ends at a trusted
		/// certificate, into a CertChain in the same order.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertChainSet getCertChains(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
            br.com.prinodor.pkix.x509.certstore.CertChainSet retSet = new br.com.prinodor.pkix.x509.certstore.CertChainSet();
            java.util.List chains = getChains(entry);
            cat.debug(new java.lang.StringBuffer().append("getCertChains: l.size()=").append(chains.size()).ToString());
            java.util.Iterator it = chains.iterator();
            while (it.hasNext())
            {
                java.util.List chain = (java.util.List) (it.next());
                br.com.prinodor.pkix.x509.certstore.CertEntry[] entries;
                int n;
                if ((n = chain.size()) >= 0)
                    entries = new br.com.prinodor.pkix.x509.certstore.CertEntry[n];
                else
                    throw new java.lang.NegativeArraySizeException();
                chain.toArray(entries);
                br.com.prinodor.pkix.x509.certstore.CertChain cc = new br.com.prinodor.pkix.x509.certstore.CertChain(entries);
                retSet.add(cc);
            }
            return retSet;
		}
		
		/// <summary>
		/// Empties every index together so that none keeps a removed entry; the state objects on
		/// the entries themselves are not reset.
		/// </summary>
		public virtual void  clear()
		{
			certs.clear();
			certsByIssuer.clear();
			certsBySubject.clear();
			certsByIssuerAndKeyId.clear();
			certsBySubjectAndKeyId.clear();
			certsByCustomProperties.clear();
			trustedCerts.clear();
		}
		
		/// <summary>
		/// Once a parent has been found, that fact is cached in the entry state, so later calls
		/// return false at once. A no-parent result is not cached and is recomputed on each call,
		/// so adding a parent later still changes the answer.
		/// </summary>
		private bool checkIsTop(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			br.com.prinodor.pkix.x509.certstore.CertEntryState state = entry.getState();
			if (state.isNotTop())
				return false;
			br.com.prinodor.pkix.x509.certstore.CertSetView authorities = getParentCerts(entry);
			if (authorities.size() > 0)
			{
				state.setNotTop();
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Depth-first search over parents that returns one list per path ending at a trusted
		/// entry. With leaf A issued by B, which is issued by trusted R, getChains(R) gives [[R]],
		/// getChains(B) gives [[B,R]], and getChains(A) gives [[A,B,R]]. If B were also trusted, B
		/// would give [[B],[B,R]] and A would give [[A,B],[A,B,R]]. An untrusted entry with no
		/// parents yields no list, so paths that never reach a trusted entry are dropped.
		/// </summary>
		private java.util.List getChains(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
            cat.debug(new java.lang.StringBuffer().append("building chain for ").append(entry.getIssuerSerialKey()).ToString());
			br.com.prinodor.pkix.x509.certstore.CertSetView signers = getParentCerts(entry);
            java.util.List ret = new java.util.LinkedList();
			// A trusted entry is a complete chain on its own, and the search still continues
			// upward past it.
			if (entry.isTrusted())
			{
                java.util.List l = new java.util.LinkedList();
                l.add(entry);
                ret.add(l);
            }
			java.util.Iterator it = signers.iterator();
			while (it.hasNext())
			{
				br.com.prinodor.pkix.x509.certstore.CertEntry po = (br.com.prinodor.pkix.x509.certstore.CertEntry) (it.next());
				java.util.List l1 = getChains(po);
				java.util.Iterator it1 = l1.iterator();
				while (it1.hasNext())
				{
					java.util.List l = (java.util.List) (it1.next());
					// Each list comes fresh from its own recursive call, so inserting at the front
					// does not touch any other path.
					l.add(0, entry);
					ret.add(l);
                }
			}
            cat.debug(new java.lang.StringBuffer().append("getCertChains: returning size:").append(ret.size()).ToString());
            return ret;
		}
		
		/// <summary>
		/// Prints the master set one tab in and each index two tabs in, under labelled lines; the
		/// trusted set is not printed.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CertStore\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tcerts:").ToString());
			certs.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tbyIssuer:").ToString());
			certsByIssuer.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tbySubject:").ToString());
			certsBySubject.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tbyIssuerAndKeyId:").ToString());
			certsByIssuerAndKeyId.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tbySubjectAndKeyId:").ToString());
			certsBySubjectAndKeyId.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tbyIndexedProperties:").ToString());
			certsByCustomProperties.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual  object  MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

        static CertStore()
        {
            cat = Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.CertStore).FullName);
        }
        /// <summary>
        /// Filter that getTopCerts passes to CertSet.filter; it holds the store so it can call the
        /// private checkIsTop.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetViewFilter;")]
        [global::com.ms.vjsharp.cor.JavaFlags(32)]
        [global::com.ms.vjsharp.cor.InnerAttribute]
        public class TopCertsFilter : br.com.prinodor.pkix.x509.certstore.CertSetViewFilter
        {
            private CertStore store;
            public virtual bool accepted(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
            {
                return store.checkIsTop(entry);
            }
            public TopCertsFilter(CertStore store)
            {
                this.store = store;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass((System.Object)store);
            }
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
            public virtual System.Object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override System.String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
