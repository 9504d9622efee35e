/*
 * Models a signing-certificate value as two ordered lists, certificate IDs and policy entries. It
 * can start empty and be filled through the add and remove methods, or be built from an ASN.1
 * SigningCertificate by wrapping each encoded entry. getSigningCertificate goes the other way and
 * builds a new ASN.1 structure from the current lists on each call. toString renders both lists as
 * tab-indented text, with each entry delegating to its own toString.
 */
using System.Runtime.CompilerServices;

namespace br.com.prinodor.pkix.ess
{
    // Namespace: br.com.prinodor.pkix.ess
    public class ESSSigningCertificate
    {
        /// <summary>
        /// ESSCertificateID entries in insertion order; the ArrayList allows duplicates.
        /// </summary>
        private java.util.List certs;
        /// <summary>
        /// X509PolicyInformation entries in insertion order; empty means no policies section when
        /// encoding or printing.
        /// </summary>
        private java.util.List policies;
        
        public ESSSigningCertificate()
        {
            // Both lists exist from construction on, so the add, count and iterate methods never
            // meet a null list.
            this.certs = new java.util.ArrayList();
            this.policies = new java.util.ArrayList();
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ess/ESSDecodingException;")]
        public ESSSigningCertificate(br.com.prinodor.pkix.ess.asn1.SigningCertificate sigCert)
        {
            this.certs = new java.util.ArrayList();
            this.policies = new java.util.ArrayList();
            // A null sigCert throws NullReferenceException here, before any entry is read.
            br.com.prinodor.pkix.ess.asn1.Certs sigCerts = sigCert.getCerts();
            int certCount = sigCerts.size();
            // Wraps each encoded entry in order, so index i in the ASN.1 Certs becomes index i in
            // certs; a Certs of size 2 yields two ESSCertificateID entries.
            for (int i = 0; i < certCount; i++)
            {
                this.certs.@add(new br.com.prinodor.pkix.ess.ESSCertificateID(sigCerts.@get(i)));
            }
            // Policies are read only when the input reports them; otherwise the policy list stays
            // empty.
            if (sigCert.hasPolicies())
            {
                br.com.prinodor.pkix.ess.asn1.Policies sigPolicies = sigCert.getPolicies();
                int policyCount = sigPolicies.size();
                for (int i = 0; i < policyCount; i++)
                {
                    try
                    {
                        this.policies.@add(new br.com.prinodor.pkix.x509.imp.X509PolicyInformation(sigPolicies.@get(i)));
                    }
                    catch (br.com.prinodor.pkix.x509.X509Exception e)
                    {
                        // One bad policy entry aborts the whole construction, wrapping the
                        // X509Exception as an ESSDecodingException.
                        throw new br.com.prinodor.pkix.ess.ESSDecodingException(e);
                    }
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ess/ESSEncodingException;")]
        public virtual br.com.prinodor.pkix.ess.asn1.SigningCertificate getSigningCertificate()
        {
            // A new ASN.1 object is built on every call, so later changes to the lists do not
            // alter results already returned.
            br.com.prinodor.pkix.ess.asn1.SigningCertificate result = new br.com.prinodor.pkix.ess.asn1.SigningCertificate();
            br.com.prinodor.pkix.ess.asn1.Certs essCerts = new br.com.prinodor.pkix.ess.asn1.Certs();
            java.util.Iterator certIterator = this.certs.iterator();
            while (certIterator.hasNext())
            {
                br.com.prinodor.pkix.ess.ESSCertificateID cert = (br.com.prinodor.pkix.ess.ESSCertificateID)certIterator.next();
                essCerts.@add(cert.getESSCertID());
            }
            // Certs are always set, even when the list is empty, so the result then carries an
            // empty Certs.
            result.setCerts(essCerts);
            // An empty policy list leaves the policies field unset, so decoding an empty Policies
            // and encoding again gives no policies at all.
            if (this.hasPolicies())
            {
                br.com.prinodor.pkix.ess.asn1.Policies essPolicies = new br.com.prinodor.pkix.ess.asn1.Policies();
                java.util.Iterator policyIterator = this.policies.iterator();
                while (policyIterator.hasNext())
                {
                    br.com.prinodor.pkix.x509.imp.X509PolicyInformation policy = (br.com.prinodor.pkix.x509.imp.X509PolicyInformation)policyIterator.next();
                    try
                    {
                        essPolicies.@add(policy.getPolicyInformation());
                    }
                    catch (br.com.prinodor.pkix.x509.X509Exception e)
                    {
                        // An encoding failure in any policy stops the build and is rethrown as
                        // ESSEncodingException.
                        throw new br.com.prinodor.pkix.ess.ESSEncodingException(e);
                    }
                }
                result.setPolicies(essPolicies);
            }
            return result;
        }
        
        public virtual void addCert(br.com.prinodor.pkix.ess.ESSCertificateID cert)
        {
            this.certs.@add(cert);
        }
        
        public virtual void addPolicy(br.com.prinodor.pkix.x509.imp.X509PolicyInformation policy)
        {
            this.policies.@add(policy);
        }
        
        public virtual void removeCert(br.com.prinodor.pkix.ess.ESSCertificateID cert)
        {
            // java.util.List.remove(Object) drops only the first element equal to cert and does
            // nothing if none matches.
            this.certs.@remove(cert);
        }
        
        public virtual void removePolicy(br.com.prinodor.pkix.x509.imp.X509PolicyInformation policy)
        {
            this.policies.@remove(policy);
        }
        
        public virtual br.com.prinodor.pkix.ess.ESSCertificateID[] getCerts()
        {
            // toArray returns a new array, so changing the array does not change the list; the
            // elements themselves are shared.
            return (br.com.prinodor.pkix.ess.ESSCertificateID[])this.certs.toArray(new br.com.prinodor.pkix.ess.ESSCertificateID[0]);
        }
        
        public virtual br.com.prinodor.pkix.x509.imp.X509PolicyInformation[] getPolicies()
        {
            return (br.com.prinodor.pkix.x509.imp.X509PolicyInformation[])this.policies.toArray(new br.com.prinodor.pkix.x509.imp.X509PolicyInformation[0]);
        }
        
        public virtual void clearCerts()
        {
            this.certs.clear();
        }
        
        public virtual void clearPolicies()
        {
            this.policies.clear();
        }
        
        public virtual int getCertsCount()
        {
            return this.certs.size();
        }
        
        public virtual int getPoliciesCount()
        {
            return this.policies.size();
        }
        
        public virtual bool hasPolicies()
        {
            // True only when at least one policy is held; getSigningCertificate and toString use
            // this to decide whether to emit a policies section.
            return this.policies != null && this.policies.size() > 0;
        }
        
        public override string ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            // Starts at an empty indent; nested output adds tabs from here.
            this.toString(sb, "");
            return sb.ToString();
        }
        
        public virtual void toString(java.lang.StringBuffer sb, string tab)
        {
            sb.append("SigningCertificate {\n");
            sb.append(tab + "\tcerts:\n");
            java.util.Iterator certIterator = this.certs.iterator();
            int certIndex = 0;
            while (certIterator.hasNext())
            {
                br.com.prinodor.pkix.ess.ESSCertificateID cert = (br.com.prinodor.pkix.ess.ESSCertificateID)certIterator.next();
                // Entries are labelled by zero-based position; with tab "" the first line reads as
                // two tabs then "cert[0]: ", and the entry prints with two more tabs of indent.
                sb.append(tab + "\t\tcert[" + certIndex + "]: ");
                cert.toString(sb, tab + "\t\t");
                certIndex++;
            }
            // The whole policies heading is left out when there are none.
            if (this.hasPolicies())
            {
                sb.append(tab + "\tpolicies:\n");
                java.util.Iterator policyIterator = this.policies.iterator();
                int policyIndex = 0;
                while (policyIterator.hasNext())
                {
                    br.com.prinodor.pkix.x509.imp.X509PolicyInformation policy = (br.com.prinodor.pkix.x509.imp.X509PolicyInformation)policyIterator.next();
                    sb.append(tab + "\t\tpolicy[" + policyIndex + "]: ");
                    policy.toString(sb, tab + "\t\t");
                    policyIndex++;
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // Shallow copy: the clone shares the same two list objects, so adding to one changes
            // the other.
            return base.MemberwiseClone();
        }
    }
}
