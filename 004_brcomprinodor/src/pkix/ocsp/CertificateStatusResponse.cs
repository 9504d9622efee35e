/*
 * Represents the status of one certificate in an OCSP reply, either built from values for encoding
 * or decoded from a parsed SingleResponse. The value constructor checks the status code and the
 * revocation data. The decoding constructor copies the certificate ID, status, times and
 * extensions out of the ASN.1 structure and keeps that structure. getSingleResponse builds a
 * SingleResponse from the fields only when none is held, then caches it, so both paths end with a
 * structure being returned. toString renders the fields as an indented text tree.
 */
using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
using ASN1GeneralizedTime = br.com.prinodor.asn1.ASN1GeneralizedTime;
using ASN1Null = br.com.prinodor.asn1.ASN1Null;
using CertStatus = br.com.prinodor.pkix.ocsp.asn1.CertStatus;
using SingleResponse = br.com.prinodor.pkix.ocsp.asn1.SingleResponse;
using UnknownInfo = br.com.prinodor.pkix.ocsp.asn1.UnknownInfo;
using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
using X509ExtensionObject = br.com.prinodor.pkix.x509.extns.X509ExtensionObject;

using Date = java.util.Date;
using StringBuffer = java.lang.StringBuffer;
using IllegalArgumentException = java.lang.IllegalArgumentException;

namespace br.com.prinodor.pkix.ocsp
{
    public partial class CertificateStatusResponse
    {
        /// <summary>
        /// Cached ASN.1 form, set by the decoding constructor or by the first getSingleResponse
        /// call and returned unchanged afterwards, so later field changes are not written into it.
        /// </summary>
        private br.com.prinodor.pkix.ocsp.asn1.SingleResponse singleResponse;
        /// <summary>
        /// The decoding constructor stores ASN1Choice.which() directly as the status, so these
        /// values must stay equal to the positions of good, revoked and unknown in the CertStatus
        /// choice.
        /// </summary>
        public const int STATUS_GOOD = 0;
        public const int STATUS_REVOKED = 1;
        public const int STATUS_UNKNOWN = 2;

        private CertificateIdentifier certID;
        private int certStatus;
        /// <summary>
        /// Required when the status is STATUS_REVOKED.
        /// </summary>
        private RevocationInfo revokeInfo;
        private Date thisUpdate;
        /// <summary>
        /// Optional; null means no next update time is known.
        /// </summary>
        private Date nextUpdate;
        /// <summary>
        /// Empty for value-built instances. For decoded ones it stays null when the reply has no
        /// single extensions or when decoding them hits an unsupported extension.
        /// </summary>
        private X509Extensions sglExtns;

        public static void registerExtensions()
        {
            X509ExtensionObject.registered (OCSPCRLReferenceExtension.OID);
        }

        /// <summary>
        /// Shorthand for a good status with no revocation information.
        /// </summary>
        public CertificateStatusResponse(CertificateIdentifier certID, Date thisUpdate)
            : this(certID, thisUpdate, STATUS_GOOD, null)
        {
        }

        public CertificateStatusResponse(CertificateIdentifier certID, Date thisUpdate, int certStatus, RevocationInfo revokeInfo)
        {
            if (certID == null)
                throw new IllegalArgumentException("certID cannot be null");

            // Statuses 0 to 2 fall through to the shared check and assignments. Any other number,
            // such as 3, reaches default and is rejected before any field is set.
            switch (certStatus)
            {
                case STATUS_GOOD:
                case STATUS_REVOKED:
                case STATUS_UNKNOWN:
                    // Only a revoked status needs revocation details; for good or unknown,
                    // revokeInfo is stored as given.
                    if ((certStatus == STATUS_REVOKED) && (revokeInfo == null))
                        throw new IllegalArgumentException("Status Revoked must inform a RevocationInfo");

                    this.certID = certID;
                    this.certStatus = certStatus;
                    this.revokeInfo = revokeInfo;
                    this.thisUpdate = thisUpdate;
                    this.sglExtns = new X509Extensions();
                break;
                default:
                    throw new IllegalArgumentException("the certStatus's value is invalid");
            }
        }

        public CertificateStatusResponse(SingleResponse sglResponse)
        {
            if (sglResponse == null)
                throw new IllegalArgumentException("sglResponse cannot be null");

            this.certID = new CertificateIdentifier(sglResponse.getCertID());

            // which() gives the index of the chosen alternative. For a revoked entry it is 1,
            // which selects the revocation branch below.
            this.certStatus = ((ASN1Choice)sglResponse.getCertStatus()).which();
            if (certStatus == CertificateStatusResponse.STATUS_REVOKED)
                this.revokeInfo = new RevocationInfo(sglResponse.getCertStatus().getRevoked());

            this.thisUpdate = sglResponse.getThisUpdate().getTime();
            if (sglResponse.hasNextUpdate())
                this.nextUpdate = sglResponse.getNextUpdate().getTime();

            if (sglResponse.hasSingleExtensions())
            {
                try
                {
                    this.sglExtns = new X509Extensions(sglResponse.getSingleExtensions(), true);
                }
                /* THIS EXCEPTION SHOULD BE 'SILENTED' BECAUSE WHEN AN EXTENSION IS UNSUPPORTED
                 * IT SHOULD BE DESCONSIDERATED BY THE RECEPTOR
                 */
                catch (br.com.prinodor.pkix.x509.X509UnsupportedExtensionException)
                {
                }
                catch (X509Exception xe)
                {
                    // Any other extension decoding failure is wrapped, so callers see an OCSP
                    // encoding error with the X509Exception as its cause.
                    throw new OCSPEncodingException("Failure on decoding extensions", xe);
                }
            }

            //Adding encoded response to inner structure
            this.singleResponse = sglResponse;

        }

        public virtual Date getNextUpdate()
        {
            return nextUpdate;
        }

        /// <summary>
        /// On a value-built instance, this must be called before the first getSingleResponse for
        /// the time to appear in the encoding.
        /// </summary>
        public virtual void setNextUpdate(Date nextUpdate)
        {
            this.nextUpdate = nextUpdate;
        }

        public virtual CertificateIdentifier getCertID()
        {
            return certID;
        }

        public virtual int getCertStatus()
        {
            return certStatus;
        }

        public virtual RevocationInfo getRevokeInfo()
        {
            return revokeInfo;
        }

        public virtual X509Extensions getSglExtns()
        {
            return sglExtns;
        }

        /// <summary>
        /// Builds the structure lazily. The status and thisUpdate are written in every case, while
        /// nextUpdate and extensions are written only when present, matching the optional fields of
        /// SingleResponse.
        /// </summary>
        public virtual SingleResponse getSingleResponse()
        {
            if (this.singleResponse == null)
            {
                SingleResponse sglResponse = new SingleResponse();

                sglResponse.setCertID(certID.getCertID());

                CertStatus certStatus = new CertStatus();

                switch (this.certStatus)
                {
                    case CertificateStatusResponse.STATUS_GOOD:
                        certStatus.setGood(new ASN1Null());
                        break;
                    case CertificateStatusResponse.STATUS_REVOKED:
                        if (revokeInfo == null)
                            throw new OCSPException("Revocation Information must be defined");
                        certStatus.setRevoked(revokeInfo.getRevokedInfo());
                        break;
                    // Default covers STATUS_UNKNOWN, which is encoded with an UnknownInfo value.
                    default:
                        certStatus.setUnknown(new UnknownInfo());
                        break;
                }
                sglResponse.setCertStatus(certStatus);

                sglResponse.setThisUpdate(new ASN1GeneralizedTime(this.thisUpdate));

                if(nextUpdate != null)
                    sglResponse.setNextUpdate(new ASN1GeneralizedTime(this.nextUpdate));

                // An empty extension list is left out rather than encoded as an empty field.
                if (sglExtns.size() > 0)
                    sglResponse.setSingleExtensions(sglExtns.getASN1Extensions());

                this.singleResponse = sglResponse;
            }
            return this.singleResponse;
        }

        public virtual Date getThisUpdate()
        {
            return thisUpdate;
        }

        public virtual bool isRevoked()
        {
            return this.certStatus == CertificateStatusResponse.STATUS_REVOKED;
        }

        /// <summary>
        /// Starts with no indent and adds two spaces per nesting level.
        /// </summary>
        public override string ToString()
        {
            StringBuffer sb = new StringBuffer();
            toString(sb, "", "  ");
            return sb.ToString();
        }

        /*
        SingleResponse ::= SEQUENCE {
            certID         CertId,
            certStatus     CertStatus,
            thisUpdate     GeneralizedTime,
            nextUpdate     [0] EXPLICIT GeneralizedTime OPTIONAL,
            singleExtensions [1] EXPLICIT Extensions OPTIONAL }
        */
        public virtual void toString(StringBuffer sb, string indent, string tab)
        {
            sb.append(indent).append("[CertificateStatusResponse: \n");
            // Nested elements go one tab deeper than the header, and revocation info goes two tabs
            // deeper.
            certID.toString(sb, indent + tab, tab);
            string status_str = "";
            switch (this.certStatus)
            {
                case CertificateStatusResponse.STATUS_GOOD:
                    status_str = "Good";
                    break;
                case CertificateStatusResponse.STATUS_REVOKED:
                    status_str = "Revoked";
                    break;
                default:
                    status_str = "Unknown";
                    break;
            }
            sb.append(indent).append(tab).append("Status: ").append(status_str).append("\n");

            // revokeInfo is set here for value-built instances, since the constructor rejects a
            // revoked status without it. The decoding constructor fills it whenever the status is
            // revoked.
            if (this.certStatus == CertificateStatusResponse.STATUS_REVOKED)
                this.revokeInfo.toString(sb, indent + tab + tab, tab);
            sb.append(indent).append(tab).append("ThisUpdate: ").append((object)this.thisUpdate).append("\n");
            if(this.nextUpdate != null)
                sb.append(indent).append(tab).append("NextUpdate: ").append((object)this.nextUpdate).append("\n");
            // The null check is needed because decoded instances may have no extension object.
            if (this.sglExtns != null && this.sglExtns.size() > 0)
            {
                this.sglExtns.toString(sb, indent + tab);
                sb.append("\n");
            }
            sb.append(indent).append("]\n");
        }

    }
}
