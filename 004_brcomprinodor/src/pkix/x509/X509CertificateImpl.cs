/*
 * Models an X.509 v3 certificate that is either parsed (from DER bytes, an ASN.1 Certificate
 * object or another certificate) or assembled field by field, then signed and encoded. Parsing
 * runs decode(sbyte[]), then decode(Certificate), then decodeTBSCertificate, which fills the
 * fields and keeps the parsed ASN.1 object and bytes as caches. Building runs the other way:
 * setters store fields, and most of them call invalidateCertificate, which drops the cached TBS,
 * certificate, encodings and the signature. getASN1TBSCertificate, getCertificate and
 * getEncodedCertificate then rebuild lazily, and each caches its result. For a new certificate,
 * set the names, serial, validity, key and signature algorithm, call sign, then use getEncoded or
 * verify; anything that needs the whole certificate fails until sign has run. Errors from the
 * ASN.1 and crypto layers are logged and wrapped in X509Exception, and the java.security.cert
 * overrides turn those into CertificateEncodingException or CertificateException.
 */
using System;

namespace br.com.prinodor.pkix.x509
{

    using BigInteger = br.com.prinodor.math.BigInteger;
    using global::com.ms.vjsharp.cor;

    public partial class X509CertificateImpl : java.security.cert.X509Certificate
    {

        /// <summary>
        /// One logger shared by all instances for error, warning and debug output; its name comes
        /// from LogSettings.getLogName().
        /// </summary>
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(br.com.prinodor.misc.LogSettings.getLogName());

        /// <summary>
        /// Version numbers are kept zero-based as they are encoded, so 2 means X.509 v3; toString
        /// prints version + 1, and checkCertificateParameters rejects any other value when checks
        /// are on.
        /// </summary>
        private const int DEFAULT_CERTIFICATE_VERSION = 2;

        /// <summary>
        /// Decoding replaces this with the version read from the input, so a parsed v1 certificate
        /// holds 0 here.
        /// </summary>
        private int version = DEFAULT_CERTIFICATE_VERSION;
        /// <summary>
        /// When true, getCertificate runs checkCertificateParameters before it assembles the ASN.1
        /// certificate. decode clears the flag so parsed input is taken as it is, and
        /// invalidateCertificate sets it again after any edit.
        /// </summary>
        private bool shouldCheckCertificate = true;
        private java.util.Date notBefore;
        private java.util.Date notAfter;
        /// <summary>
        /// Starts empty so the extension getters such as getKeyUsage and getBasicConstraints work
        /// on a fresh instance without a null check.
        /// </summary>
        private X509Extensions extensions = new X509Extensions();
        private X509Principal issuer;
        private X509Principal subject;
        private System.String signingAlgorithm;
        private java.security.PublicKey publicKey;
        /// <summary>
        /// issuerUID and subjectUID stay null when the certificate has no unique identifiers, and
        /// decodeTBSCertificate resets them to null in that case.
        /// </summary>
        private bool[] issuerUID;
        private bool[] subjectUID;
        private BigInteger serialNumber;
        /// <summary>
        /// Cache of the DER bytes. decode(sbyte[]) fills it with the input array,
        /// getEncodedCertificate fills it lazily, and both invalidateCertificate and sign clear it.
        /// </summary>
        private sbyte[] encodedCertificate;
        /// <summary>
        /// Raw signature bits. This is null until sign runs or a certificate is decoded, and
        /// checkCertificateParameters refuses to build a certificate while it is null.
        /// </summary>
        private sbyte[] signature;
        /// <summary>
        /// Cache for the bytes returned by getTBSCertificate; invalidateCertificate clears it.
        /// </summary>
        private sbyte[] encodedTbsCertificate;

        /// <summary>
        /// Provider name passed to CryptoFactory when a KeyFactory is built to decode the public
        /// key; null selects the factory's lookup without a provider.
        /// </summary>
        private readonly System.String keyFactoryProvider;

        /// <summary>
        /// Chains with a null provider, giving an empty certificate for the setters to fill before
        /// it is signed.
        /// </summary>
        public X509CertificateImpl() : this((System.String)null)
        {
        }

        /// <summary>
        /// Issuer and subject start as empty principals; every other field keeps its default until
        /// a setter or decode assigns it.
        /// </summary>
        public X509CertificateImpl(System.String keyFactoryProvider)
        {
            // Each constructor reaches this license check before any field is assigned.
            br.com.prinodor.j128.License.checkJ128X509License();
            this.keyFactoryProvider = keyFactoryProvider;
            issuer = new X509Principal();
            subject = new X509Principal();
        }

        /// <summary>
        /// Delegates with a null key factory provider.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public X509CertificateImpl(sbyte[] encodedCertificate):this(encodedCertificate, (System.String)null)
        {
        }

		/// <summary>
		/// Delegates with a null key factory provider, so the public key is rebuilt through the
		/// default KeyFactory lookup.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public X509CertificateImpl(java.security.cert.Certificate certificate):this(certificate, (System.String)null)
        {
        }

        /// <summary>
        /// There are two paths. An X509CertificateImpl source is copied field by field without
        /// reparsing. Any other Certificate is re-encoded with getEncoded and parsed through
        /// decode(sbyte[]), so its public key is rebuilt by this class's KeyFactory.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public X509CertificateImpl(java.security.cert.Certificate certificate, System.String keyFactoryProvider)
        {
            br.com.prinodor.j128.License.checkJ128X509License();
            this.keyFactoryProvider = keyFactoryProvider;
            if (certificate is X509CertificateImpl)
            {
                X509CertificateImpl cert = (X509CertificateImpl) certificate;
                copy(cert);
            }
            else
            {
                System.String message;
                try
                {
                    // A failure in getEncoded is logged and rethrown as X509Exception; parse
                    // errors already leave decode as X509Exception.
                    decode(certificate.getEncoded());
                }
                catch (java.security.cert.CertificateEncodingException e)
                {
                    message = "Error encoding certificate";
                    cat.error(message, e);
                    throw new X509Exception(message, e);
                }
            }
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private void copy(X509CertificateImpl cert)
        {
            version = cert.version;
            shouldCheckCertificate = cert.shouldCheckCertificate;
            notBefore = cert.notBefore;
            notAfter = cert.notAfter;
            extensions = new X509Extensions(cert.extensions);

            // A missing issuer or subject throws after the version, flags, dates and extensions
            // have already been assigned, so the object is left partly filled.
            if (cert.issuer != null)
                issuer = new X509Principal(cert.issuer);
            else
                throw new X509Exception("Certificate to be copied doesn't have a issuer name");
            
            if (cert.subject != null)
                subject = new X509Principal(cert.subject);
            else
                throw new X509Exception("Certificate to be copied doesn't have a subject name");
            
            signingAlgorithm = cert.signingAlgorithm;
            signatureAlgorithmIdentifier = cert.signatureAlgorithmIdentifier;
            publicKey = cert.publicKey;
            encodedPublicKey = cert.encodedPublicKey;
            
            if (cert.issuerUID != null)
                issuerUID = (bool[]) cert.issuerUID.Clone();
            
            if (cert.subjectUID != null)
                subjectUID = (bool[]) cert.subjectUID.Clone();
            
            serialNumber = cert.serialNumber;
            //if the certificate is in encoded form, won't have to
            //parse it again
            certificate = cert.certificate;
            
            // Cloning the byte caches means getEncoded on the copy returns an array separate from
            // the source's.
            if (cert.encodedCertificate != null)
                encodedCertificate = (sbyte[]) cert.encodedCertificate.Clone();
            
            if (cert.signature != null)
                signature = (sbyte[]) cert.signature.Clone();
            
            if (cert.encodedTbsCertificate != null)
                encodedTbsCertificate = (sbyte[]) cert.encodedTbsCertificate.Clone();
        }

        /// <summary>
        /// Delegates with a null key factory provider.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public X509CertificateImpl(br.com.prinodor.pkix.x509.exp.asn1.Certificate cert):this(cert, (System.String)null)
        {
        }

        /// <summary>
        /// Takes an already parsed ASN.1 Certificate; encodedCertificate stays null, so getEncoded
        /// re-encodes from this object instead of returning original bytes.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public X509CertificateImpl(br.com.prinodor.pkix.x509.exp.asn1.Certificate cert, System.String keyFactoryProvider)
        {
            br.com.prinodor.j128.License.checkJ128X509License();
            this.keyFactoryProvider = keyFactoryProvider;
            decode(cert);
        }

        /// <summary>
        /// Only a changed date clears the caches; setting an equal date keeps the existing
        /// signature and encodings.
        /// </summary>
        public virtual void setNotBefore(java.util.Date notBefore)
        {
            if (!notBefore.Equals(this.notBefore))
            {
                this.notBefore = notBefore;
                invalidateCertificate();
            }
        }

        public override java.util.Date getNotBefore()
        {
            return notBefore;
        }

        /// <summary>
        /// Sets both bounds at once and always invalidates. notBefore falls back to the current
        /// time when firstDay is null, and notAfter is notBefore plus numDays whole days in
        /// milliseconds. Example: firstDay at 0 ms and numDays 365 give notAfter = 365 * 86400000 =
        /// 31536000000 ms.
        /// </summary>
        public virtual void setValidity(java.util.Date firstDay, int numDays)
        {
            notBefore = firstDay != null ? firstDay : new java.util.Date();
            // The 86400000L literal widens numDays to long, so large day counts do not overflow
            // int. A numDays of 0 or less gives notAfter no later than notBefore, which
            // checkCertificateParameters rejects when the certificate is next built.
            notAfter = new java.util.Date(notBefore.getTime() + (numDays * 86400000L));
            invalidateCertificate();
        }

        public virtual void setNotAfter(java.util.Date notAfter)
        {
            if (!notAfter.Equals(this.notAfter))
            {
                this.notAfter = notAfter;
                invalidateCertificate();
            }
        }

        public override java.util.Date getNotAfter()
        {
            return notAfter;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void setIssuer(java.security.Principal issuer)
        {
            if (issuer == null)
                throw new java.lang.IllegalArgumentException("issuer cannot be null");
            
            X509Principal issuerPrincipal = new X509Principal(issuer);
            X509Principal.NameComponent[] issuerComponents = issuerPrincipal.getComponents();
            
            if (issuerComponents.Length == 0)
                throw new X509Exception("Issuer must be a non-empty distinguished name (DN)");
            
            this.issuer = issuerPrincipal;
            invalidateCertificate();
        }

        /// <summary>
        /// Returns the <code>Principal</code> instance representing the certificate issuer DN.
        /// </summary>
        /// <returns>The certificate issuer DN as a <code>Principal</code>.</returns>
        public virtual X509Principal getIssuer()
        {
            return issuer;
        }

        /// <summary>
        /// Sets the serial number for this certificate
        /// </summary>
        /// <param name="serialNumber">The serial number of this certificate</param>
        /// <exception cref="X509Exception">
        /// Thrown if the serial number is negative, or is larger than 20 octets
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void setSerialNumber(BigInteger serialNumber)
        {
            // RFC 2459 asserts that the serial number must be a positive integer, and 
            // may at most be 20 octets long.
            
            if (serialNumber.compareTo(BigInteger.ZERO) < 0)
                throw new X509Exception("Serial number cannot be negative");
            
            // bitLength counts magnitude bits without the sign, so 160 bits is 20 octets. Example:
            // 2^160 - 1 has bitLength 160 and is accepted, while 2^160 has bitLength 161 and is
            // rejected. Zero passes both checks.
            if (serialNumber.bitLength() > 160)
                throw new X509Exception("Serial number cannot be longer than 20 octets");
            
            this.serialNumber = serialNumber;
            invalidateCertificate();
        }

        public override BigInteger getSerialNumber()
        {
            return serialNumber;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void setSubject(java.security.Principal subject)
        {
            this.subject = new X509Principal(subject);
            invalidateCertificate();
        }

        public virtual X509Principal getSubject()
        {
            return subject;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void setPublicKey(java.security.PublicKey publicKey)
        {
            try
            {
                invalidateCertificate();
                encodedPublicKey = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
                encodedPublicKey.decode(publicKey.getEncoded());
                this.publicKey = publicKey;
            }
            catch (br.com.prinodor.asn1.DecodingException e)
            {
                System.String message = "publicKey.getEncoded() not in SubjectPublicKeyInfo format";
                cat.error(message, e);
                throw new X509Exception(message, e);
            }
        }

        public override java.security.PublicKey getPublicKey()
        {
            return publicKey;
        }

        public virtual bool[] getIssuerUID()
        {
            return issuerUID;
        }

        public virtual bool[] getSubjectUID()
        {
            return subjectUID;
        }

        /// <summary>
        /// Drops every derived form (the ASN.1 TBS and certificate, the DER bytes and the TBS
        /// bytes) and the signature, and turns parameter checks back on. After this, getEncoded
        /// fails with "Must sign first!" until sign is called again.
        /// </summary>
        public virtual void invalidateCertificate()
        {
            cat.debug("invalidateCertificate");
            tbsCertificate = null;
            certificate = null;
            encodedCertificate = null;
            signature = null;
            shouldCheckCertificate = true;
            encodedTbsCertificate = null;
        }

        /// <summary>
        /// Maps an AlgorithmIdentifier to the algorithm name used with CryptoFactory, through the
        /// shared AlgorithmMap instance.
        /// </summary>
        private System.String decodeSigningAlgorithm(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier ai)
        {
            return AlgorithmMap.getInstance().getAlgorithm(ai);
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private java.security.KeyFactory getKeyFactory(System.String algorithm)
        {
            try
            {
                algorithm = AlgorithmMap.getInstance().getKeyAlgorithm(algorithm);
                
                if (keyFactoryProvider != null)
                    return br.com.prinodor.jca.CryptoFactory.getFactory().createKeyFactory(algorithm, keyFactoryProvider);
                else
                    return br.com.prinodor.jca.CryptoFactory.getFactory().createKeyFactory(algorithm);
            }
            catch (java.security.NoSuchAlgorithmException e)
            {
                // If getKeyAlgorithm returned, algorithm already holds the mapped key algorithm
                // name, so the message shows the name actually requested, followed by the
                // installed provider names.
                System.String message = "Could not find key factory for \"" + algorithm + "\" on provider:"
                                        + keyFactoryProvider + " currentProviders:" + currentProviders();
                cat.error(message, e);
                throw new X509Exception(message, e);
            }
            catch (java.security.NoSuchProviderException e)
            {
                System.String message = "Could not find provider (" + keyFactoryProvider + ") for key factory";
                cat.error(message, e);
                throw new X509Exception(message, e);
            }
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private java.security.PublicKey decodePublicKey(br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo pubInfo)
        {
            try
            {
                System.String algorithm = decodeSigningAlgorithm(pubInfo.getAlgorithm());
                java.security.spec.X509EncodedKeySpec publicKeySpec = new java.security.spec.X509EncodedKeySpec(pubInfo.getBytes());
                
                java.security.KeyFactory keyFactory = getKeyFactory(algorithm);
                
                return keyFactory.generatePublic(publicKeySpec);
            }
            catch (br.com.prinodor.asn1.EncodingException be)
            {
                System.String message = "Unexpected error encoding publicKeyInfo";
                cat.error(message, be);
                throw new X509Exception(message, be);
            }
            catch (java.security.spec.InvalidKeySpecException ks)
            {
                System.String message = "Encoded publicKeyInfo not recognized by this KeyFactory";
                cat.error(message, ks);
                throw new X509Exception(message, ks);
            }
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private void decodeTBSCertificate(br.com.prinodor.pkix.x509.exp.asn1.TBSCertificate tbsCertificate)
        {
            // A missing version field must already have been defaulted by the ASN.1 layer for this
            // cast to work; a v3 certificate yields 2.
            version = ((br.com.prinodor.asn1.ASN1Integer) tbsCertificate.getVersion()).getValue().intValue();
            notBefore = ((br.com.prinodor.asn1.ASN1Time) ((br.com.prinodor.asn1.ASN1Choice) tbsCertificate.getValidity().getNotBefore()).get_Object()).getTime();
            notAfter = ((br.com.prinodor.asn1.ASN1Time) ((br.com.prinodor.asn1.ASN1Choice) tbsCertificate.getValidity().getNotAfter()).get_Object()).getTime();
            issuer = new X509Principal(tbsCertificate.getIssuer());
            subject = new X509Principal(tbsCertificate.getSubject());
            signingAlgorithm = decodeSigningAlgorithm(tbsCertificate.getSignature());
            signatureAlgorithmIdentifier = tbsCertificate.getSignature();
            encodedPublicKey = tbsCertificate.getSubjectPublicKeyInfo();
            publicKey = decodePublicKey(encodedPublicKey);
            serialNumber = ((br.com.prinodor.asn1.ASN1Integer) tbsCertificate.getSerialNumber()).getValue();
            
            if (tbsCertificate.getIssuerUniqueID() != null)
                issuerUID = ((br.com.prinodor.asn1.CommomBitString) tbsCertificate.getIssuerUniqueID()).getBooleanArray();
            else
                issuerUID = null;
            
            if (tbsCertificate.getSubjectUniqueID() != null)
                subjectUID = ((br.com.prinodor.asn1.CommomBitString) tbsCertificate.getSubjectUniqueID()).getBooleanArray();
            else
                subjectUID = null;
            
            // An absent or empty extension list yields a fresh empty X509Extensions, so extensions
            // is not null after decoding.
            if (tbsCertificate.getExtensions() != null && tbsCertificate.getExtensions().size() > 0)
                extensions = new X509Extensions(tbsCertificate.getExtensions(), true);
            else
                extensions = new X509Extensions();
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private void decode(br.com.prinodor.pkix.x509.exp.asn1.Certificate certificate)
        {
            this.certificate = certificate;
            decodeTBSCertificate(certificate.getTbsCertificate());
            
            if (signingAlgorithm == null)
                signingAlgorithm = decodeSigningAlgorithm(certificate.getSignatureAlgorithm());
            
            signature = certificate.getSignature().getContent();
            shouldCheckCertificate = false;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private void decode(sbyte[] b)
        {
            br.com.prinodor.pkix.x509.exp.asn1.Certificate certificate = new br.com.prinodor.pkix.x509.exp.asn1.Certificate();
            try
            {
                certificate.decode(b);
            }
            catch (br.com.prinodor.asn1.DecodingException e)
            {
                System.String message = "Error decoding certificate";
                cat.error(message, e);
                throw new X509Exception(message, e);
            }
            encodedCertificate = b;
            decode(certificate);
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private void checkCertificateParameters()
        {
            if (signature == null)
                throw new X509Exception("Must sign first!");
            
            if (version != DEFAULT_CERTIFICATE_VERSION)
                throw new X509Exception("Version must be " + (DEFAULT_CERTIFICATE_VERSION + 1) + " (value:" + version +
                                        ")");
            
            if (notBefore.getTime() >= notAfter.getTime())
            {
                System.String message = "Invalid validity notBefore:" + notBefore + " >= notAfter:" + notAfter;
                cat.error(message);
                throw new X509Exception(message);
            }
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void setSignatureAlgorithm(System.String signingAlgorithm)
        {
            this.signingAlgorithm = signingAlgorithm;
            try
            {
                signatureAlgorithmIdentifier = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
                AlgorithmMap.getInstance().getAlgorithmIdentifier(signingAlgorithm, signatureAlgorithmIdentifier);
            }
            catch (br.com.prinodor.asn1.EncodingException e)
            {
                System.String message = "Error while encoding the algorithm identifier for \"" + signingAlgorithm + "\"";
                cat.error(message);
                throw new X509Exception(message, e);
            }
            catch (java.security.NoSuchAlgorithmException e)
            {
                System.String message = "Error while encoding the algorithm identifier for \"" + signingAlgorithm + "\"";
                cat.error(message);
                throw new X509Exception(message, e);
            }
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private br.com.prinodor.pkix.x509.exp.asn1.TBSCertificate getASN1TBSCertificate()
        {
            if (tbsCertificate != null)
                return tbsCertificate;
            
            tbsCertificate = new br.com.prinodor.pkix.x509.exp.asn1.TBSCertificate();
            
            // version:
            tbsCertificate.setVersion((long) version);
            
            // extensions, if necessary
            if (extensions.size() > 0)
                tbsCertificate.setExtensions(extensions.getASN1Extensions());
            
            // validity
            br.com.prinodor.pkix.x509.exp.asn1.Validity validity = new br.com.prinodor.pkix.x509.exp.asn1.Validity();
            // A fresh Time is filled per bound; the second one is created after the first is
            // attached to validity, so the two bounds never share an object.
            br.com.prinodor.pkix.x509.exp.asn1.Time time = new br.com.prinodor.pkix.x509.exp.asn1.Time();
            
            //Defined on 1st.2 of RFC3280.
            java.util.GregorianCalendar calendar = new java.util.GregorianCalendar();
            
            // The year is read in the default time zone of the GregorianCalendar, which decides
            // between the two time encodings below.
            calendar.setTime(notBefore);
            
            // UTCTime has a two-digit year and covers dates only through 2049, so dates in 2050 or
            // later are written as GeneralizedTime. Example: a notAfter in 2049 gives UTCTime, and
            // one in 2050 gives GeneralizedTime.
            if (calendar.get(java.util.Calendar.YEAR) < 2050)
                time.setUtcTime(new br.com.prinodor.asn1.ASN1UTCTime(notBefore));
            else
                time.setGeneralTime(new br.com.prinodor.asn1.ASN1GeneralizedTime(notBefore));
            
            validity.setNotBefore(time);
            time = new br.com.prinodor.pkix.x509.exp.asn1.Time();
            
            calendar.setTime(notAfter);
            
            if (calendar.get(java.util.Calendar.YEAR) < 2050)
                time.setUtcTime(new br.com.prinodor.asn1.ASN1UTCTime(notAfter));
            else
                time.setGeneralTime(new br.com.prinodor.asn1.ASN1GeneralizedTime(notAfter));

            validity.setNotAfter(time);
            tbsCertificate.setValidity(validity);
            // The issuer may still be the empty principal from a constructor, so this check cannot
            // rely on setIssuer alone.
            X509Principal.NameComponent[] issuerComponents = issuer.getComponents();
            
            if (issuerComponents.Length == 0)
                throw new X509Exception("Issuer must be a non-empty distinguished name (DN)");
            
            tbsCertificate.setIssuer(issuer.getX509Name());
            tbsCertificate.setSubject(subject.getX509Name());
            // The same identifier object goes into both the TBS and the outer certificate built by
            // getCertificate.
            tbsCertificate.setSignature(signatureAlgorithmIdentifier);
            tbsCertificate.setSubjectPublicKeyInfo(encodedPublicKey);
            tbsCertificate.setSerialNumber(serialNumber);
            return tbsCertificate;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private br.com.prinodor.pkix.x509.exp.asn1.Certificate getCertificate()
        {
            if (certificate == null)
            {
                if (shouldCheckCertificate)
                    checkCertificateParameters();
                
                certificate = new br.com.prinodor.pkix.x509.exp.asn1.Certificate();
                certificate.setTbsCertificate(getASN1TBSCertificate());
                certificate.setSignatureAlgorithm(signatureAlgorithmIdentifier);
                certificate.setSignature(new br.com.prinodor.asn1.CommomBitString(signature));
            }
            return certificate;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual br.com.prinodor.pkix.x509.exp.asn1.Certificate getASN1Certificate()
        {
            return getCertificate();
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        private sbyte[] getEncodedCertificate()
        {
            if (encodedCertificate == null)
            {
                try
                {
                    br.com.prinodor.pkix.x509.exp.asn1.Certificate cert = getCertificate();
                    encodedCertificate = cert.getBytes();
                }
                catch (br.com.prinodor.asn1.EncodingException encode)
                {
                    System.String message = "Error while encoding certificate";
                    cat.error(message, encode);
                    throw new X509Exception(message, encode);
                }
            }
            return encodedCertificate;
        }

        [JavaThrownExceptions("5;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;java/security/SignatureException;java/security/InvalidKeyException;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void sign(java.security.PrivateKey privateKey, System.String provider)
        {
            java.security.Signature signature;
            if (provider != null)
                signature = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm, provider);
            else
                signature = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm);
            
            signature.initSign(privateKey);
            
            sbyte[] tbsBytes;
            try
            {
                // use the object's method here as we don't need to recalculate this
                // part of the certificate later.
                tbsBytes = getASN1TBSCertificate().getBytes();
            }
            catch (br.com.prinodor.asn1.EncodingException e)
            {
                System.String message = "Unexpected error encoding TBSCertificate";
                cat.error(message, e);
                throw new X509Exception(message, e);
            }
            
            signature.update(tbsBytes);
            this.signature = signature.sign();
            
            // force the cache to be refilled
            encodedCertificate = null;
            certificate = null;
            // After an edit, checks are on, so this rebuild runs checkCertificateParameters: a bad
            // version or validity makes sign throw here after the new signature is already stored.
            getCertificate();
        }

        [JavaThrownExceptions("4;java/security/NoSuchAlgorithmException;java/security/SignatureException;java/security/InvalidKeyException;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual void sign(java.security.PrivateKey privateKey)
        {
            try
            {
                sign(privateKey, null);
            }
            catch (java.security.NoSuchProviderException e)
            {
                System.String message = "Unexpected error : should not happen";
                cat.error(message, e);
                throw new X509Exception(message, e);
            }
        }

        [JavaThrownExceptions("2;java/security/cert/CertificateExpiredException;java/security/cert/CertificateNotYetValidException;")]
        public override void  checkValidity()
        {
            // Checks against the current time.
            java.util.Date offset = new java.util.Date();
            
            checkValidity(offset);
        }

        [JavaThrownExceptions("2;java/security/cert/CertificateExpiredException;java/security/cert/CertificateNotYetValidException;")]
        public override void  checkValidity(java.util.Date date)
        {
            long offset = date.getTime();
            
            if (notBefore.getTime() > offset)
                throw new java.security.cert.CertificateNotYetValidException("Certificate not yet valid (" + notBefore +
                                                                             ")");
            
            if (notAfter.getTime() < offset)
                throw new java.security.cert.CertificateExpiredException("Certificate expired on " + notAfter);
        }

        /// <summary>
        /// Returns the zero-based stored value, so a v3 certificate reports 2.
        /// </summary>
        public override int  getVersion()
        {
            return version;
        }

        public override java.security.Principal getIssuerDN()
        {
            return issuer;
        }

        public override java.security.Principal getSubjectDN()
        {
            return subject;
        }

        [JavaThrownExceptions("1;java/security/cert/CertificateEncodingException;")]
        public override sbyte[] getTBSCertificate()
        {
            if (encodedTbsCertificate == null)
            {
                try
                {
                    encodedTbsCertificate = getASN1TBSCertificate().getBytes();
                }
                catch (br.com.prinodor.asn1.EncodingException be)
                {
                    cat.error("Error encoding certificate", be);
                    throw new java.security.cert.CertificateEncodingException("Error encoding certificate:" +
                                                                              be.getMessage());
                        
                }
                catch (X509Exception e)
                {
                    cat.error("Error encoding certificate", e);
                    throw new java.security.cert.CertificateEncodingException("Error encoding certificate:" +
                                                                              e.getMessage());
                }
            }
            return encodedTbsCertificate;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public virtual br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo getEncodedPublicKey()
        {
            if (publicKey == null && encodedPublicKey == null)
                return null;
            
            if (encodedPublicKey == null)
            {
                br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo ei = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
                try
                {
                    ei.decode(publicKey.getEncoded());
                }
                catch (br.com.prinodor.asn1.DecodingException e)
                {
                    cat.error("Error decoding public key", e);
                    throw new X509Exception("Error decoding publickey", e);
                }
                encodedPublicKey = ei;
            }
            return encodedPublicKey;
        }

        public override sbyte[] getSignature()
        {
            return signature;
        }

        public override System.String getSigAlgName()
        {
            return signingAlgorithm;
        }

        /// <summary>
        /// Both algorithm getters return null until setSignatureAlgorithm or decoding has set the
        /// identifier.
        /// </summary>
        public override System.String getSigAlgOID()
        {
            if (signatureAlgorithmIdentifier != null)
                return signatureAlgorithmIdentifier.getAlgorithm().ToString();
            
            return null;
        }

        public override sbyte[] getSigAlgParams()
        {
            if (signatureAlgorithmIdentifier != null)
                return signatureAlgorithmIdentifier.getParameters().getByteArray();

            return null;
        }

        public override bool[] getSubjectUniqueID()
        {
            return subjectUID;
        }

        public override bool[] getIssuerUniqueID()
        {
            return issuerUID;
        }

        /// <summary>
        /// Looks up the key usage extension by its OID and returns its bits, or null when the
        /// extension is absent.
        /// </summary>
        public override bool[] getKeyUsage()
        {
            br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension keyUsage = (br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension) extensions.getExtension(br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension.OID);
            
            if (keyUsage != null)
                return keyUsage.toBooleanArray();
            
            return null;
        }

        /// <summary>
        /// Copies the extension's OID set into a new list and returns a read-only view of it; this
        /// is null when the extension is absent.
        /// </summary>
        public virtual java.util.List getExtendedKeyUsage()
        {
            br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension extKeyUsage = (br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension) extensions.getExtension(br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension.OID);
            if (extKeyUsage != null)
            {
                java.util.List extKeyUsageList = new java.util.LinkedList(((java.util.Collection) extKeyUsage.getOidSet()));
                return java.util.Collections.unmodifiableList(extKeyUsageList);
            }
            return null;
        }

        /// <summary>
        /// Returns -1 for a non-CA certificate or a missing extension, the path length limit for a
        /// CA, or Int32.MaxValue when a CA has no limit. Example: a CA with pathLenConstraint 0
        /// returns 0.
        /// </summary>
        public override int  getBasicConstraints()
        {
            br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension bc = (br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension) extensions.getExtension(br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension.OID);
            
            int length = - 1;
            if (bc != null && bc.isCa())
            {
                if (bc.getPathLenConstraint() != null)
                    length = bc.getPathLenConstraint().intValue();
                else
                    length = System.Int32.MaxValue; // as in the javadoc
            }
            return length;
        }

        /// <summary>Returns a <code>sbyte[]</code> containing the value for the specified
        /// extension OID.
        /// </summary>
        /// <param name="oid">The OID we want defined extension for.</param>
        public override sbyte[] getExtensionValue(System.String oid)
        {
            return extensions.getExtensionValue(oid);
        }

        public override java.util.Set getNonCriticalExtensionOIDs()
        {
            return extensions.getNonCriticalExtensionOIDs();
        }

        public override java.util.Set getCriticalExtensionOIDs()
        {
            return extensions.getCriticalExtensionOIDs();
        }

        public override bool hasUnsupportedCriticalExtension()
        {
            return extensions.hasUnsupportedCriticalExtension();
        }

        [JavaThrownExceptions("1;java/security/cert/CertificateEncodingException;")]
        public override sbyte[] getEncoded()
        {
            try
            {
                return getEncodedCertificate();
            }
            catch (X509Exception e)
            {
                System.String message = "Error encoding certificate";
                cat.error(message, e);
                throw new java.security.cert.CertificateEncodingException(message + ": " + e.getMessage());
            }
        }

        [JavaThrownExceptions("5;java/security/cert/CertificateException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;java/security/NoSuchProviderException;java/security/SignatureException;")]
        public override void verify(java.security.PublicKey publicKey)
        {
            verify(publicKey, null);
        }

        [JavaThrownExceptions("5;java/security/cert/CertificateException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;java/security/NoSuchProviderException;java/security/SignatureException;")]
        public override void verify(java.security.PublicKey publicKey, System.String provider)
        {
            cat.debug("verifying certificate pubKey:" + publicKey + " provider:" + provider + " signingAlgorithm:" +
                      signingAlgorithm);
            java.security.Signature signature;
            if (provider != null)
                signature = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm, provider);
            else
                signature = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm);
            
            //try to build/encode the certificate
            br.com.prinodor.pkix.x509.exp.asn1.Certificate cert;
            sbyte[] tbsBytes;
            try
            {
                cert = getCertificate();
                // For a decoded certificate this re-encodes the parsed TBS held in the cached
                // object, not the TBS rebuilt from fields by getASN1TBSCertificate.
                tbsBytes = cert.getTbsCertificate().getBytes();
            }
            catch (X509Exception e)
            {
                System.String message = "Error building certificate";
                cat.warn(message, e);
                throw new java.security.cert.CertificateException(message + " :" + e.getMessage());
            }
            catch (br.com.prinodor.asn1.EncodingException enc)
            {
                System.String message = "Error encoding TBSCertificate";
                cat.warn(message, enc);
                throw new java.security.cert.CertificateException(message + " :" + enc.getMessage());
            }
            
            //if the certificate was valid by now, try to verify the signature
            cat.debug("verify: calling initVerify(" + publicKey + ")");
            signature.initVerify(publicKey);
            cat.debug("verify: calling update with tbs");
            signature.update(tbsBytes);
            if (!signature.verify(this.signature))
            {
                cat.debug("verify: wrong signature");
                throw new java.security.cert.CertificateException("Wrong signature");
            }
            cat.debug("verify: signature ok");
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer buff = new java.lang.StringBuffer();
            toString(buff, "");
            return buff.ToString();
        }

        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            sb.append('\n');
            sb.append(tab + "[X509Certificate :\n");
            System.String tab2 = tab + "\t";
            sb.append(tab2 + "Version: v" + (version + 1) + "\n");
            sb.append(tab2 + "Serial Number: 0x" + serialNumber.toString(16) + "\n");
            sb.append(tab2 + "Signature Algorithm: " + signingAlgorithm + "\n");
            sb.append(tab2 + "Issuer: " + issuer + "\n");
            sb.append(tab2 + "Validity:\n");
            sb.append(tab2 + "\tFrom: " + notBefore + "\n");
            sb.append(tab2 + "\tUntil: " + notAfter + "\n");
            sb.append(tab2 + "Subject: " + subject + "\n");
            sb.append(tab2 + "Public Key:\n");
            sb.append(tab2 + "\tAlgorithm: " + publicKey.getAlgorithm() + "\n");
            sb.append(tab2 + "\tEncoded:\n");
            try
            {
                br.com.prinodor.misc.Tools.toHex(sb, tab2 + "\t\t", getEncodedPublicKey().getBytes());
            }
            catch (X509Exception e)
            {
                sb.append(tab2 + "\t\t !Exception decoding key:" + e.getMessage() + "\n");
                cat.error("Error decoding key", e);
            }
            catch (br.com.prinodor.asn1.EncodingException e)
            {
                sb.append(tab2 + "\t\t !Exception encoding key:" + e.getMessage() + "\n");
                cat.error("Error encoding key", e);
            }
            
            sb.append(tab2 + "FingerPrint:\n");
            br.com.prinodor.misc.Tools.toHex(sb, tab2 + "\t", signature);
            sb.append(tab2 + "Extensions: \n");
            extensions.toString(sb, tab2 + "\t");
            sb.append(tab + "]\n");
        }

        /// <summary>
        /// Returns the live object rather than a copy. Edits made through it do not call
        /// invalidateCertificate, so cached encodings and the signature are kept.
        /// </summary>
        public virtual X509Extensions getExtensions()
        {
            return extensions;
        }

        public virtual void setExtensions(X509Extensions extensions)
        {
            this.extensions = extensions;
            invalidateCertificate();
        }

        private static System.String currentProviders()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            java.security.Provider[] providers = java.security.Security.getProviders();
            for (int i = 0; i < providers.Length; i++)
                sb.Append(providers[i].getName() + " ");
            
            return sb.ToString();
        }
    }
}
