/*
 * Checks whether a certificate's directory names lie within one domain name. check returns true
 * only when the subject name, if given, and every type-4 entry of the alternative names, if given,
 * are sub-names of domain; passing null for both yields true. createGeneralName turns the domain
 * back into a directory general name.
 */
using System;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;

namespace br.com.prinodor.pkix.x509.imp {
    public class X509DirectorySubTree : X509SubTree {
        private X509Principal domain;

        public X509DirectorySubTree(X509Principal domain)
            : base(2) {
            this.domain = domain;
        }

        public virtual void setDomain(X509Principal domain) {
            this.domain = domain;
        }

        public virtual X509Principal getDomain() {
            return domain;
        }

        public override bool check(java.security.Principal subjName, X509GeneralNameList altName) {
            if (altName != null) {
                // Only type-4 entries are fetched, which is what lets each element be cast to
                // X509DirectoryName. An empty result skips the loop.
                X509GeneralName[] names = altName.get(new X509GeneralNameListQuery.TYPE(4));
                System.Collections.IEnumerator iter = names.GetEnumerator();
                while (iter.MoveNext()) {
                    X509DirectoryName dname = (X509DirectoryName)iter.Current;
                    // The first alternative name outside the domain stops the scan with false,
                    // before the subject name is looked at.
                    if (!check(dname.getName())) {
                        return false;
                    }
                }
            }
            if (subjName != null) {
                try {
                    // A subject name that cannot be converted to an X509Principal is treated as
                    // lying outside the domain.
                    X509Principal subDname = new X509Principal(subjName);
                    if (!check(subDname)) {
                        return false;
                    }
                }
                catch (X509Exception) {
                    return false;
                }
            }
            return true;
        }

        private bool check(X509Principal name) {
            return name.isSubNameOf(domain);
        }

        [JavaFlags(4)]
        public override X509GeneralName createGeneralName() {
            return new X509DirectoryName(domain);
        }

        [JavaFlags(4)]
        public override void toStringContent(StringBuffer sb, string tab) {
            sb.append(new java.lang.StringBuffer().append("domain: ").append((object)domain).ToString());
        }

        [JavaFlags(4)]
        public override bool equals(X509SubTree subTree) {
            // The argument must be an X509DirectorySubTree or the cast throws.
            return ((X509DirectorySubTree)subTree).domain.Equals(domain);
        }
    }
}
