/*
 * Represents the body of a CMP revocation announcement: a status code, the issuer and serial
 * number naming the certificate, the time it will be revoked, the time since which it is bad, and
 * optional CRL extensions. decodeBody copies these out of the RevAnnContent in a PKIBody and wraps
 * X509 errors in CMPException. getBody builds a new RevAnnContent from the fields and wraps it in
 * a new PKIBody. getBody dereferences issuer, so issuer must be set, by a setter or by decodeBody,
 * before the body is encoded.
 */
namespace br.com.prinodor.pkix.cmp
{
    using System;
    using br.com.prinodor.asn1;
    using br.com.prinodor.debug;
    using br.com.prinodor.math;
    using br.com.prinodor.pkix.crmf.asn1;
    using br.com.prinodor.pkix.x509;
    using br.com.prinodor.pkix.x509.imp;
    using java.util;

    public class CMPRevocationAnnMessage
        : CMPMessage
    {
        /// <summary>
        /// Stored as an int. decodeBody narrows the ASN.1 integer with intValue, and getBody widens
        /// it back to long.
        /// </summary>
        private int status;

        private Date willBeRevokedAt;

        private Date badSinceDate;

        private X509GeneralName issuer;

        private BigInteger serialNumber;

        /// <summary>
        /// After decodeBody this field is never null: absent details become an empty extension set.
        /// </summary>
        private X509Extensions crlDetails;

        public override void decodeBody(
            br.com.prinodor.pkix.cmp.asn1.PKIBody body,
            CMPProviderConfiguration providerConf)
        {
            Debug.checkParam(body != null, "body cannot be null");

            br.com.prinodor.pkix.cmp.asn1.RevAnnContent content = body.getRann();
            // The status element is cast to ASN1Integer before its value is read.
            status = ((ASN1Integer)content.getStatus()).getValue().intValue();
            try {
                issuer = X509GeneralName.getInstance(
                    content.getCertId().getIssuer());
            }
            catch (X509Exception ex) {
                throw new CMPException(ex);
            }
            serialNumber = content.getCertId().getSerialNumber().getValue();
            willBeRevokedAt = content.getWillBeRevokedAt().getTime();
            badSinceDate = content.getBadSinceDate().getTime();
            // Missing CRL details become an empty X509Extensions rather than null, so a later
            // getBody sees size 0 and leaves the details out.
            if (content.hasCrlDetails())
                try {
                    crlDetails = new X509Extensions(
                        content.getCrlDetails(), true);
                }
                catch (X509Exception ex) {
                    throw new CMPException("Error decoding extensions", ex);
                }
            else
                crlDetails = new X509Extensions();
        }

        public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(
            CMPProviderConfiguration providerConf)
        {
            br.com.prinodor.pkix.cmp.asn1.RevAnnContent content =
                new br.com.prinodor.pkix.cmp.asn1.RevAnnContent();
            // Widens the int status to long for the ASN.1 setter.
            content.setStatus((long)status);
            CertId certId = new CertId();
            content.setCertId(certId);
            try {
                certId.setIssuer(issuer.getGeneralName());
            }
            catch (X509Exception ex) {
                throw new CMPException(ex);
            }
            certId.setSerialNumber(serialNumber);
            content.setWillBeRevokedAt(
                new ASN1GeneralizedTime(willBeRevokedAt));
            content.setBadSinceDate(new ASN1GeneralizedTime(badSinceDate));
            // Only a non-empty extension set is encoded. An empty or null crlDetails produces a
            // body without CRL details.
            if (crlDetails != null && crlDetails.size() > 0)
                try {
                    content.setCrlDetails(crlDetails.getASN1Extensions());
                }
                catch (X509Exception) {
                    throw new CMPException("Error encoding crl details");
                }
            
            // A new PKIBody is built on every call, holding only the rann content.
            br.com.prinodor.pkix.cmp.asn1.PKIBody body =
                new br.com.prinodor.pkix.cmp.asn1.PKIBody();
            body.setRann(content);
            return body;
        }

        public override void bodyToString(
            java.lang.StringBuffer sb, String tab)
        {
            Debug.checkParam(sb != null, "sb cannot be null");
            Debug.checkParam(tab != null, "tab cannot be null");

            sb.append("{\n");
            // status is used directly as an index into CMPStatus.statusDescription.
            sb.append(tab + "\tstatus:" + 
                      CMPStatus.statusDescription[status] + "\n");
            sb.append(tab + "\twill be revoked at:" + 
                      willBeRevokedAt + "\n");
            sb.append(tab + "\tbad since: " + 
                      badSinceDate + "\n");
            sb.append(tab + "\tcertificate id:\n");
            sb.append(tab + "\t\tissuer: " + issuer + "\n");
            sb.append(tab + "\t\tserialNumber: " + 
                      serialNumber + "\n");
            // Printed whenever crlDetails is non-null, even when the set is empty. The nested
            // entries go two tabs deeper than tab.
            if (crlDetails != null) {
                sb.append(tab + "\tcrl details {\n");
                crlDetails.toString(sb, tab + "\t\t");
            }
            sb.append("\n" + tab + "}");
        }

        /// <summary>
        /// Passes the REVOCATION_ANNOUNCEMENT type to CMPMessage. The fields stay at their defaults
        /// until decodeBody or the setters run.
        /// </summary>
        public CMPRevocationAnnMessage()
            : base(REVOCATION_ANNOUNCEMENT)
        {
        }

        public virtual Date getWillBeRevokedAt()
        {
            return willBeRevokedAt;
        }

        public virtual void setWillBeRevokedAt(Date aWillBeRevokedAt)
        {
            // The date, issuer and serial-number setters reject null through Debug.checkParam.
            // setStatus accepts any int.
            Debug.checkParam(aWillBeRevokedAt != null,
                             "aWillBeRevokedAt cannot be null");
            willBeRevokedAt = aWillBeRevokedAt;
        }

        public virtual Date getBadSinceDate()
        {
            return badSinceDate;
        }

        public virtual void setBadSinceDate(Date aBadSinceDate)
        {
            Debug.checkParam(aBadSinceDate != null,
                             "aBadSinceDate cannot be null");
            badSinceDate = aBadSinceDate;
        }

        public virtual X509GeneralName getIssuer()
        {
            return issuer;
        }

        public virtual void setIssuer(X509GeneralName aIssuer)
        {
            Debug.checkParam(aIssuer != null, "aIssuer cannot be null");
            issuer = aIssuer;
        }

        public virtual BigInteger getSerialNumber()
        {
            return serialNumber;
        }

        public virtual void setSerialNumber(BigInteger aSerialNumber)
        {
            Debug.checkParam(aSerialNumber != null, 
                             "aSerialNumber cannot be null");
            serialNumber = aSerialNumber;
        }

        public virtual int getStatus()
        {
            return status;
        }

        public virtual void setStatus(int aStatus)
        {
            // No range check is made here, but bodyToString later uses this value as an array
            // index.
            status = aStatus;
        }

        public virtual X509Extensions getCrlDetails()
        {
            return crlDetails;
        }

        /// <summary>
        /// This void overload takes an X509Extensions and replaces crlDetails with it, with no null
        /// check. getBody treats null the same as an empty set.
        /// </summary>
        public virtual void getCrlDetails(X509Extensions crlDetails)
        {
            this.crlDetails = crlDetails;
        }
    }
}
