/*
 * Models one entry of a revocation request: a CRMF certificate template that identifies the
 * certificate, plus a set of CRL entry extensions. An entry is built from a decoded ASN.1
 * RevDetails, from a serial number with an optional issuer, or from a ready-made template.
 * getRevDetails turns it back into a RevDetails for encoding. Every constructor first sets both
 * fields to empty objects, so an entry built from partial data still has a template and an
 * extension set.
 */
namespace br.com.prinodor.pkix.cmp
{
    using System;
    using br.com.prinodor.debug;
    using br.com.prinodor.math;
    using br.com.prinodor.pkix.cmp.asn1;
    using br.com.prinodor.pkix.crmf;
    using br.com.prinodor.pkix.crmf.asn1;
    using br.com.prinodor.pkix.x509;
    using java.lang;
    using java.security;

    public class CMPRevocationRequest
    {
        /// <summary>
        /// Identifies the certificate to revoke. It is returned and stored by reference.
        /// </summary>
        private CRMFCertTemplate certDetails;

        private X509Extensions crlEntryDetails;

        /// <summary>
        /// Decoding constructor. Template errors become CMPException, and the extension set is
        /// replaced only when the RevDetails carries CRL entry details.
        /// </summary>
        public CMPRevocationRequest(RevDetails details)
        {
            certDetails = new CRMFCertTemplate();
            crlEntryDetails = new X509Extensions();
            
            // The parameter check runs after both fields have their empty defaults.
            Debug.checkParam(details != null, "details cannot be null");
            try {
                certDetails =
                    new CRMFCertTemplate(details.getCertDetails());
            }
            catch (CRMFException ex) {
                throw new CMPException(ex);
            }
            // When no CRL entry details are present, the empty set created above stays.
            if (details.hasCrlEntryDetails())
                try {
                    crlEntryDetails = new X509Extensions(
                        details.getCrlEntryDetails(), true);
                }
                catch (X509Exception) {
                    throw new CMPException("Error decoding crlEntryDetails");
                }
        }

        public CMPRevocationRequest(BigInteger serialNumber)
        {
            certDetails = new CRMFCertTemplate();
            crlEntryDetails = new X509Extensions();
            
            Debug.checkParam(serialNumber != null,
                             "serialNumber cannot be null");
            // The resulting template has only a serial number set.
            certDetails.setSerialNumber(serialNumber);
        }

        public CMPRevocationRequest(Principal issuer, BigInteger serialNumber)
        {
            certDetails = new CRMFCertTemplate();
            crlEntryDetails = new X509Extensions();
            
            Debug.checkParam(serialNumber != null,
                             "serialNumber cannot be null");
            // Only serialNumber is checked here; issuer is handed to the template as given.
            certDetails.setSerialNumber(serialNumber);
            certDetails.setIssuer(issuer);
        }

        public CMPRevocationRequest(CRMFCertTemplate template)
        {
            certDetails = new CRMFCertTemplate();
            crlEntryDetails = new X509Extensions();
            
            Debug.checkParam(template != null, "template cannot be null");
            // The caller's template is kept by reference, so later changes to it show up in this
            // request.
            certDetails = template;
        }

        public CMPRevocationRequest()
        {
            certDetails = new CRMFCertTemplate();
            crlEntryDetails = new X509Extensions();
        }

        /// <summary>
        /// Builds a fresh RevDetails on each call. CRMF errors are wrapped in CMPException.
        /// </summary>
        public virtual RevDetails getRevDetails()
        {
            RevDetails result = new RevDetails();
            try {
                result.setCertDetails(certDetails.getCertTemplate());
            }
            catch (CRMFException ex) {
                throw new CMPException(ex);
            }
            // Only a non-empty extension set is encoded, so an entry with empty extensions comes
            // back without CRL entry details.
            if (crlEntryDetails != null && crlEntryDetails.size() > 0)
                try {
                    result.setCrlEntryDetails(
                        crlEntryDetails.getASN1Extensions());
                }
                catch (X509Exception ex) {
                    throw new CMPException(
                        "Error encoding extensions", ex);
                }

            return result;
        }

        public virtual CRMFCertTemplate getCertDetails()
        {
            return certDetails;
        }

        public virtual void setCertDetails(
            CRMFCertTemplate aCertDetails)
        {
            // Stored as given, with no null check.
            certDetails = aCertDetails;
        }

        public override String ToString()
        {
            StringBuffer sb = new StringBuffer();
            // Starts with an empty indent. The nested toString builds the text in the buffer.
            toString(sb, "");
            return sb.ToString();
        }

        public virtual void toString(StringBuffer sb, String tab)
        {
            Debug.checkParam(sb != null, "sb cannot be null");
            Debug.checkParam(tab != null, "tab cannot be null");

            sb.append("revocation request {\n");
            sb.append(tab + "\tcertificate details {\n");
            // Nested parts are printed two tabs deeper than tab.
            Tools.printIndented(certDetails, sb, tab + "\t\t");
            sb.append(tab + "\t}\n");
            if (crlEntryDetails != null) {
                sb.append(tab + "\tcrl entry details {\n");
                Tools.printIndented(
                    crlEntryDetails, sb, tab + "\t\t");
                sb.append(tab + "\t}\n");
            }
            sb.append(tab + "}");
        }

        public virtual X509Extensions getCrlEntryDetails()
        {
            return crlEntryDetails;
        }

        public virtual void setCrlEntryDetails(
            X509Extensions crlEntryDetails)
        {
            // Null is replaced by an empty set, so this setter never leaves the field null.
            if (crlEntryDetails == null)
                crlEntryDetails = new X509Extensions();
            this.crlEntryDetails = crlEntryDetails;
        }

        public new virtual object MemberwiseClone()
        {
            // The copy from base.MemberwiseClone is shallow: it shares the same template and
            // extension objects with the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
