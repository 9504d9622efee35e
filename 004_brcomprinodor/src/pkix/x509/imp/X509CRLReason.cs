/*
 * Wraps a numeric CRL revocation reason code, converts it to and from the CRLReason ASN.1 object,
 * and maps it to a readable name through a static table. The codes are plain ints, so any value is
 * accepted, but only the codes in the table have a name.
 */
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.imp {
    public class X509CRLReason {
        public const int UNSPECIFIED = 0;
        public const int KEY_COMPROMISE = 1;
        public const int CACOMPROMISE = 2;
        public const int AFFILIATION_CHANGED = 3;
        public const int SUPERSEDED = 4;
        public const int CESSATION_OF_OPERATION = 5;
        public const int CERTIFICATE_HOLD = 6;
        /// <summary>
        /// No constant is defined for 7, so the codes jump from 6 to 8 and getReasonName returns
        /// null for a reason of 7.
        /// </summary>
        public const int REMOVE_FROM_CRL = 8;
        public const int PRIVILEGE_WITHDRAWN = 9;
        public const int AACOMPROMISE = 10;
        /// <summary>
        /// This map is filled by the static constructor, so getReasonName returns the name of each
        /// defined code and null for codes that are absent.
        /// </summary>
        private static readonly Map names = (Map)(new java.util.HashMap());

        /// <summary>
        /// Runs once before the class is first used, so names is complete before any getReasonName
        /// call.
        /// </summary>
        static X509CRLReason() {
            names.put(new java.lang.Integer(UNSPECIFIED), "unspecified");
            names.put(new java.lang.Integer(KEY_COMPROMISE), "keyCompromise");
            names.put(new java.lang.Integer(CACOMPROMISE), "cACompromise");
            names.put(new java.lang.Integer(AFFILIATION_CHANGED), "affiliationChanged");
            names.put(new java.lang.Integer(SUPERSEDED), "superseded");
            names.put(new java.lang.Integer(CESSATION_OF_OPERATION), "cessationOfOperation");
            names.put(new java.lang.Integer(CERTIFICATE_HOLD), "certificateHold");
            names.put(new java.lang.Integer(REMOVE_FROM_CRL), "removeFromCRL");
            names.put(new java.lang.Integer(PRIVILEGE_WITHDRAWN), "privilegeWithdrawn");
            names.put(new java.lang.Integer(AACOMPROMISE), "aACompromise");
        }
        private int reason;

        /// <summary>
        /// The code is stored as given, without checking that it is one of the constants above.
        /// </summary>
        public X509CRLReason(int reason) {
            this.reason = reason;
        }

        public X509CRLReason(CRLReason reason) {
            // The ASN.1 value is read as an Integer object and narrowed to int with intValue.
            this.reason = reason.getValue().intValue();
        }

        public virtual int getReason() {
            return reason;
        }

        public virtual string getReasonName() {
            return (string)names.get(new java.lang.Integer(reason));
        }

        public override string ToString() {
            // Builds "[X509CRLReason reason: (code) name]"; for code 1 this gives "[X509CRLReason
            // reason: (1) keyCompromise]".
            return new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("[X509CRLReason reason: (").append(reason).ToString()).append(") ").ToString()).append(getReasonName()).ToString()).append("]").ToString();
        }

        public virtual CRLReason getCRLReason() {
            // Widens the stored int to long to build a new CRLReason, so for an int-range code the
            // CRLReason constructor and getCRLReason round-trip to the same value.
            return new CRLReason((long)reason);
        }

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
