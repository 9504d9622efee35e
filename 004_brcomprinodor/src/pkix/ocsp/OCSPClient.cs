/*
 * Holds the settings an OCSP check uses and the steps around one exchange: building and optionally
 * signing a request for a certificate, finding responder URLs in the certificate, and checking a
 * reply against the request. checkResponse requires the reply to answer each requested certificate
 * and to be recent enough when differenceTime is set. The reply must also not be past its
 * nextUpdate and must echo the request's nonce. Signing settings, the freshness window and other
 * options are set on the instance before use.
 */
using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
using X509GeneralName = br.com.prinodor.pkix.x509.imp.X509GeneralName;
using X509URIName = br.com.prinodor.pkix.x509.imp.X509URIName;
using X509AuthorityInfoAccessSyntaxExtension = br.com.prinodor.pkix.x509.extns.X509AuthorityInfoAccessSyntaxExtension;

using Arrays = br.com.prinodor.misc.Arrays;

using URI = java.net.URI;
using URL = java.net.URL;
using Date = java.util.Date;
using HashSet = java.util.HashSet;
using Iterator = java.util.Iterator;
using List = java.util.List;
using Set = java.util.Set;
using Integer = java.lang.Integer;
using IllegalArgumentException = java.lang.IllegalArgumentException;

using X509Certificate = java.security.cert.X509Certificate;

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPClient
    {
        private bool unknownAsRevoked;
        private URL defaultURLOCSPService;
        private Set trustedResponders;

        private OCSPRequest request;
        private OCSPResponse response;
        private X509Certificate responderCert;

        /// <summary>
        /// Maximum age of a reply's thisUpdate in milliseconds; null turns the age check off.
        /// </summary>
        private Integer differenceTime;

        private SignatureDefinitions signDefs;

        public virtual SignatureDefinitions getSignDefs() {
            return signDefs;
        }

        public virtual void setSignDefs(SignatureDefinitions signDefs) {
            this.signDefs = signDefs;
        }

        public OCSPClient()
        {
            unknownAsRevoked = true;
            trustedResponders = new HashSet();
        }

        public virtual void addTrustedResponder(X509Certificate trustedResponder)
        {
            trustedResponders.add(trustedResponder);

        }

        /// <summary>
        /// The string is parsed as a java.net.URL here, so a malformed address fails in this call.
        /// </summary>
        public virtual void setDefaultOCSPService(string urlOCSPService)
        {
            URL url =  new URL(urlOCSPService);
            this.defaultURLOCSPService = url;
        }


        public virtual Integer getDifferenceTime() {
            return differenceTime;
        }

        public virtual void setDifferenceTime(Integer differenceTime) {
            // Zero is accepted; only negative values are rejected.
            if (differenceTime != null && differenceTime.intValue() < 0 )
                throw new IllegalArgumentException("differenceTime must be a positive values");
            this.differenceTime = differenceTime;
        }

        private void checkResponse(OCSPRequest ocspReq, OCSPResponse ocspResp)
        {
            List cstReps = ((BasicOCSPResponse)ocspResp.getResponse()).getResponses();
            List ocspReqs = ocspReq.getRequests();
            bool found = false;

            // The counts must match before pairing. Example: a request for two certificates
            // answered with one status fails with INVALID_RESPONSE_AMOUNT.
            if (cstReps.size() != ocspReqs.size())
                throw new InvalidOCSPResponseException(InvalidOCSPResponseException.INVALID_RESPONSE_AMOUNT);


            Iterator i_ = cstReps.iterator();
            while (i_.hasNext())
            {
                // Each response must match at least one request by certificate identifier, or
                // UNMATCH_RESPONSE is thrown.
                found = false;
                CertificateStatusResponse cstResp = (CertificateStatusResponse)i_.next();
                for (int i=0; i<ocspReqs.size(); i++)
                {
                    CertificateStatusRequest cstReq = (CertificateStatusRequest)ocspReqs.get(i);

                    if (cstReq.getCertificateIdentifier().Equals(cstResp.getCertID()))
                    {
                        Date now = new Date();
                        if (this.differenceTime != null)
                        {
                            long thisUpdate = cstResp.getThisUpdate().getTime();
                            // Both sides are in milliseconds. Example: with differenceTime 60000
                            // and now at 1,000,000, a thisUpdate of 930,000 is rejected because it
                            // is below 940,000.
                            if (thisUpdate < now.getTime() - this.differenceTime.intValue())
                                throw new InvalidOCSPResponseException(InvalidOCSPResponseException.NOT_RECENT);
                        }

                        // A nextUpdate at or before now means newer data should already exist, so
                        // the reply is refused.
                        if (cstResp.getNextUpdate() != null &&
                                !(cstResp.getNextUpdate().after(now)))
                        {
                            java.lang.System.@out.println(cstResp.getNextUpdate());
                            java.lang.System.@out.println(now);
                            throw new InvalidOCSPResponseException(InvalidOCSPResponseException.NEWER_INFO_AVAILABLE);
                        }

                        found = true;
                    }
                }
                if (!found)
                    throw new InvalidOCSPResponseException(InvalidOCSPResponseException.UNMATCH_RESPONSE);

            }
            // Nonce checking applies only when the request carried a nonce. The reply must then
            // carry one with identical bytes; a missing or different nonce both give
            // UNMATCH_RESPONSE.
            OCSPNonceExtension ourreqonreq = (OCSPNonceExtension)ocspReq.getExtensions().getExtension(OCSPNonceExtension.OID);
            if (ourreqonreq != null)
            {
                bool emptyResponseNonce = true;

                BasicOCSPResponse basicResp = (BasicOCSPResponse)ocspResp.getResponse();
                OCSPNonceExtension ourreqonresp = (OCSPNonceExtension)basicResp.getResponseExtensions().getExtension(OCSPNonceExtension.OID);
                if (ourreqonresp != null)
                {
                    if (!Arrays.equals(ourreqonresp.getNonce(), ourreqonreq.getNonce()))
                        throw new InvalidOCSPResponseException(InvalidOCSPResponseException.UNMATCH_RESPONSE);
                    emptyResponseNonce = false;
                }
                if (emptyResponseNonce)
                    throw new InvalidOCSPResponseException(InvalidOCSPResponseException.UNMATCH_RESPONSE);
            }

        }

        private OCSPRequest createRequest(X509CertificateImpl toVerify, X509CertificateImpl issuer)
        {
            OCSPRequest ocspReq = new OCSPRequest();

            ocspReq.addCertificateToCheck(toVerify, issuer);

            // Without signature settings the request stays unsigned.
            if (this.signDefs != null)
                ocspReq.sign(this.signDefs);

            return ocspReq;
        }

        /// <summary>
        /// Returns an empty set when the certificate has no authority information access extension
        /// or no OCSP locations.
        /// </summary>
        private Set discoverOCSPUrl(X509CertificateImpl certToVerify)
        {
            Set urls = new HashSet();

            X509AuthorityInfoAccessSyntaxExtension aiaExt = (X509AuthorityInfoAccessSyntaxExtension)certToVerify.getExtensions().getExtension(X509AuthorityInfoAccessSyntaxExtension.OID);

            if (aiaExt != null)
            {
                X509GeneralName[] generalNames = aiaExt.getLocations(X509AuthorityInfoAccessSyntaxExtension.OCSP_OID);
                if(generalNames != null && generalNames.Length > 0)
                {
                    for (int i = 0; i < generalNames.Length; i++)
                    {
                        // A location that is not a valid URI is skipped, so the others are still
                        // collected.
                        try{
                            URI uri = getURIFromGeneralName(generalNames[i]);
                            if (uri != null)
                                urls.add(uri.toASCIIString());
                        }catch(java.net.URISyntaxException){}
                    }
                }
            }

            return urls;
        }

        /// <summary>
        /// Returns null for names that are not URIs and for schemes other than http or https, which
        /// are compared case-insensitively.
        /// </summary>
        private URI getURIFromGeneralName(X509GeneralName generalName)
        {
            URI uri = null;
            if (generalName.getType() == X509GeneralName.URI)
            {
                URI tmpUri = new URI(((X509URIName)generalName).getText());
                string scheme = tmpUri.getScheme();
                if (scheme.Equals("http", System.StringComparison.OrdinalIgnoreCase) || scheme.Equals("https", System.StringComparison.OrdinalIgnoreCase))
                    uri = tmpUri;
            }
            return uri;
        }

        public virtual OCSPRequest getRequest()
        {
            return request;
        }

        public virtual OCSPResponse getResponse()
        {
            return response;
        }

        public virtual bool isUnknownAsRevoked()
        {
            return unknownAsRevoked;
        }

        public virtual void setUnknownAsRevoked(bool isUnknownAsRevoked)
        {
            this.unknownAsRevoked = isUnknownAsRevoked;
        }
    }
}
