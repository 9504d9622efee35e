/*
 * Holds the CMP failure-information bits as a 27-entry boolean array indexed by the public
 * constants. It converts them to and from the ASN.1 PKIFailureInfo one named bit at a time. The
 * constants, the names table and the slot order all line up: index 9 is BAD_POP in the array,
 * badPOP in names, and isBadPOP/setBadPOP on the ASN.1 side. The per-flag getters and setters each
 * read or write one slot, getFlags lists the indices that hold a given value, and toString prints
 * the names of the flags that are set.
 */
using br.com.prinodor.pkix.cmp.asn1;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.cmp {
    public class CMPFailureInfo {
        /// <summary>
        /// Each constant is the index into both flags and names, and they run without gaps from 0
        /// to 26. Adding a flag means giving it the next number, raising NUM_FLAGS, and appending
        /// its name at the same position in names.
        /// </summary>
        public const int BAD_ALGORITHM = 0;
        public const int BAD_MESSAGE_CHECK = 1;
        public const int BAD_REQUEST = 2;
        public const int BAD_TIME = 3;
        public const int BAD_CERT_ID = 4;
        public const int BAD_DATA_FORMAT = 5;
        public const int WRONG_AUTHORITY = 6;
        public const int INCORRECT_DATA = 7;
        public const int MISSING_TIME_STAMP = 8;
        public const int BAD_POP = 9;
        public const int CERT_REVOKED = 10;
        public const int CERT_CONFIRMED = 11;
        public const int WRONG_INTEGRITY = 12;
        public const int BAD_RECIPIENT_NONCE = 13;
        public const int TIME_NOT_AVAILABLE = 14;
        public const int UNACCEPTED_POLICY = 15;
        public const int UNACCEPTED_EXTENSION = 16;
        public const int ADD_INFO_NOT_AVAILABLE = 17;
        public const int BAD_SENDER_NONCE = 18;
        public const int BAD_CERT_TEMPLATE = 19;
        public const int SIGNER_NOT_TRUSTED = 20;
        public const int TRANSACTION_ID_IN_USE = 21;
        public const int UNSUPPORTED_VERSION = 22;
        public const int NOT_AUTHORIZED = 23;
        public const int SYSTEM_UNAVAILABLE = 24;
        public const int SYSTEM_FAILURE = 25;
        public const int DUPLICATE_CERT_REQ = 26;
        /// <summary>
        /// Array length for flags; it equals the number of constants above and the length of names.
        /// </summary>
        public const int NUM_FLAGS = 27;
        /// <summary>
        /// Display names in constant order, used by getName, getFlagName and toString. Some are
        /// shortened, so index 24 prints as systemUnavail.
        /// </summary>
        private static readonly string[] names = { "badAlg", "badMessageCheck", "badRequest", "badTime", "badCertId", "badDataFormat", "wrongAuthority", "incorrectData", "missingTimeStamp", "badPOP", "certRevoked", "certConfirmed", "wrongIntegrity", "badRecipientNonce", "timeNotAvailable", "unacceptedPolicy", "unacceptedExtension", "addInfoNotAvailable", "badSenderNonce", "badCertTemplate", "signerNotTrusted", "transactionIdInUse", "unsupportedVersion", "notAuthorized", "systemUnavail", "systemFailure", "duplicateCertReq" };
        /// <summary>
        /// One slot per constant. Both constructors allocate it with NUM_FLAGS entries, all false
        /// until set.
        /// </summary>
        private bool[] flags;

        public static string getName(int flagNum)
        {
            // Out-of-range numbers, negative or 27 and above, return null instead of throwing.
            if (flagNum < 0 || flagNum >= names.Length)
                return (string) null;
            return names[flagNum];
        }

        /// <summary>
        /// Does no range check, so an index outside 0 to 26 throws from the array access. toString
        /// calls it only with loop indices below NUM_FLAGS.
        /// </summary>
        public static string getFlagName(int code)
        {
            return names[code];
        }

        /// <summary>
        /// Reads each of the 27 named bits into its slot. The result mirrors the ASN.1 value
        /// completely, and getPKIFailureInfo on the new object rebuilds the same bit settings.
        /// </summary>
        public CMPFailureInfo(br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo failureInfo)
        {
            flags = new bool[NUM_FLAGS];
            flags[BAD_ALGORITHM] = failureInfo.isBadAlg();
            flags[BAD_MESSAGE_CHECK] = failureInfo.isBadMessageCheck();
            flags[BAD_REQUEST] = failureInfo.isBadRequest();
            flags[BAD_TIME] = failureInfo.isBadTime();
            flags[BAD_CERT_ID] = failureInfo.isBadCertId();
            flags[BAD_DATA_FORMAT] = failureInfo.isBadDataFormat();
            flags[WRONG_AUTHORITY] = failureInfo.isWrongAuthority();
            flags[INCORRECT_DATA] = failureInfo.isIncorrectData();
            flags[MISSING_TIME_STAMP] = failureInfo.isMissingTimeStamp();
            flags[BAD_POP] = failureInfo.isBadPOP();
            flags[CERT_REVOKED] = failureInfo.isCertRevoked();
            flags[CERT_CONFIRMED] = failureInfo.isCertConfirmed();
            flags[WRONG_INTEGRITY] = failureInfo.isWrongIntegrity();
            flags[BAD_RECIPIENT_NONCE] = failureInfo.isBadRecipientNonce();
            flags[TIME_NOT_AVAILABLE] = failureInfo.isTimeNotAvailable();
            flags[UNACCEPTED_POLICY] = failureInfo.isUnacceptedPolicy();
            flags[UNACCEPTED_EXTENSION] = failureInfo.isUnacceptedExtension();
            flags[ADD_INFO_NOT_AVAILABLE] = failureInfo.isAddInfoNotAvailable();
            flags[BAD_SENDER_NONCE] = failureInfo.isBadSenderNonce();
            flags[BAD_CERT_TEMPLATE] = failureInfo.isBadCertTemplate();
            flags[SIGNER_NOT_TRUSTED] = failureInfo.isSignerNotTrusted();
            flags[TRANSACTION_ID_IN_USE] = failureInfo.isTransactionIdInUse();
            flags[UNSUPPORTED_VERSION] = failureInfo.isUnsupportedVersion();
            flags[NOT_AUTHORIZED] = failureInfo.isNotAuthorized();
            flags[SYSTEM_UNAVAILABLE] = failureInfo.isSystemUnavail();
            flags[SYSTEM_FAILURE] = failureInfo.isSystemFailure();
            flags[DUPLICATE_CERT_REQ] = failureInfo.isDuplicateCertReq();
        }

        /// <summary>
        /// Inverse of the constructor: it creates a new PKIFailureInfo on every call and writes
        /// every slot, true or false, into its named bit. Later changes to this instance do not
        /// alter a value already returned.
        /// </summary>
        public virtual br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo getPKIFailureInfo()
        {
            PKIFailureInfo pkiFailureInfo = new PKIFailureInfo();
            pkiFailureInfo.setBadAlg(flags[BAD_ALGORITHM]);
            pkiFailureInfo.setBadMessageCheck(flags[BAD_MESSAGE_CHECK]);
            pkiFailureInfo.setBadRequest(flags[BAD_REQUEST]);
            pkiFailureInfo.setBadTime(flags[BAD_TIME]);
            pkiFailureInfo.setBadCertId(flags[BAD_CERT_ID]);
            pkiFailureInfo.setBadDataFormat(flags[BAD_DATA_FORMAT]);
            pkiFailureInfo.setWrongAuthority(flags[WRONG_AUTHORITY]);
            pkiFailureInfo.setIncorrectData(flags[INCORRECT_DATA]);
            pkiFailureInfo.setMissingTimeStamp(flags[MISSING_TIME_STAMP]);
            pkiFailureInfo.setBadPOP(flags[BAD_POP]);
            pkiFailureInfo.setCertRevoked(flags[CERT_REVOKED]);
            pkiFailureInfo.setCertConfirmed(flags[CERT_CONFIRMED]);
            pkiFailureInfo.setWrongIntegrity(flags[WRONG_INTEGRITY]);
            pkiFailureInfo.setBadRecipientNonce(flags[BAD_RECIPIENT_NONCE]);
            pkiFailureInfo.setTimeNotAvailable(flags[TIME_NOT_AVAILABLE]);
            pkiFailureInfo.setUnacceptedPolicy(flags[UNACCEPTED_POLICY]);
            pkiFailureInfo.setUnacceptedExtension(flags[UNACCEPTED_EXTENSION]);
            pkiFailureInfo.setAddInfoNotAvailable(flags[ADD_INFO_NOT_AVAILABLE]);
            pkiFailureInfo.setBadSenderNonce(flags[BAD_SENDER_NONCE]);
            pkiFailureInfo.setBadCertTemplate(flags[BAD_CERT_TEMPLATE]);
            pkiFailureInfo.setSignerNotTrusted(flags[SIGNER_NOT_TRUSTED]);
            pkiFailureInfo.setTransactionIdInUse(flags[TRANSACTION_ID_IN_USE]);
            pkiFailureInfo.setUnsupportedVersion(flags[UNSUPPORTED_VERSION]);
            pkiFailureInfo.setNotAuthorized(flags[NOT_AUTHORIZED]);
            pkiFailureInfo.setSystemUnavail(flags[SYSTEM_UNAVAILABLE]);
            pkiFailureInfo.setSystemFailure(flags[SYSTEM_FAILURE]);
            pkiFailureInfo.setDuplicateCertReq(flags[DUPLICATE_CERT_REQ]);
            return pkiFailureInfo;
        }

        /// <summary>
        /// All 27 flags start false, so getFlags(true) on a new instance returns an empty array and
        /// toString prints no names.
        /// </summary>
        public CMPFailureInfo()
        {
            flags = new bool[NUM_FLAGS];
        }

        /// <summary>
        /// The accessors use longer names than the ASN.1 type, such as getBadAlgorithm here against
        /// isBadAlg there, but both address index 0.
        /// </summary>
        public virtual bool getBadAlgorithm()
        {
            return flags[BAD_ALGORITHM];
        }

        /// <summary>
        /// Each setter changes only its own slot and leaves the other 26 untouched.
        /// </summary>
        public virtual void setBadAlgorithm(bool value)
        {
            flags[BAD_ALGORITHM] = value;
        }

        public virtual bool getBadMessageCheck()
        {
            return flags[BAD_MESSAGE_CHECK];
        }

        public virtual void setBadMessageCheck(bool value)
        {
            flags[BAD_MESSAGE_CHECK] = value;
        }

        public virtual bool getBadRequest()
        {
            return flags[BAD_REQUEST];
        }

        public virtual void setBadRequest(bool value)
        {
            flags[BAD_REQUEST] = value;
        }

        public virtual bool getBadTime()
        {
            return flags[BAD_TIME];
        }

        public virtual void setBadTime(bool value)
        {
            flags[BAD_TIME] = value;
        }

        public virtual bool getBadCertId()
        {
            return flags[BAD_CERT_ID];
        }

        public virtual void setBadCertId(bool value)
        {
            flags[BAD_CERT_ID] = value;
        }

        public virtual bool getBadDataFormat()
        {
            return flags[BAD_DATA_FORMAT];
        }

        public virtual void setBadDataFormat(bool value)
        {
            flags[BAD_DATA_FORMAT] = value;
        }

        public virtual bool getWrongAuthority()
        {
            return flags[WRONG_AUTHORITY];
        }

        public virtual void setWrongAuthority(bool value)
        {
            flags[WRONG_AUTHORITY] = value;
        }

        public virtual bool getIncorrectData()
        {
            return flags[INCORRECT_DATA];
        }

        public virtual void setIncorrectData(bool value)
        {
            flags[INCORRECT_DATA] = value;
        }

        public virtual bool getMissingTimeStamp()
        {
            return flags[MISSING_TIME_STAMP];
        }

        public virtual void setMissingTimeStamp(bool value)
        {
            flags[MISSING_TIME_STAMP] = value;
        }

        public virtual bool getBadPOP()
        {
            return flags[BAD_POP];
        }

        public virtual void setBadPOP(bool value)
        {
            flags[BAD_POP] = value;
        }

        public virtual bool getCertRevoked()
        {
            return flags[CERT_REVOKED];
        }

        public virtual void setCertRevoked(bool value)
        {
            flags[CERT_REVOKED] = value;
        }

        public virtual bool getCertConfirmed()
        {
            return flags[CERT_CONFIRMED];
        }

        public virtual void setCertConfirmed(bool value)
        {
            flags[CERT_CONFIRMED] = value;
        }

        public virtual bool getWrongIntegrity()
        {
            return flags[WRONG_INTEGRITY];
        }

        public virtual void setWrongIntegrity(bool value)
        {
            flags[WRONG_INTEGRITY] = value;
        }

        public virtual bool getBadRecipientNonce()
        {
            return flags[BAD_RECIPIENT_NONCE];
        }

        public virtual void setBadRecipientNonce(bool value)
        {
            flags[BAD_RECIPIENT_NONCE] = value;
        }

        public virtual bool getTimeNotAvailable()
        {
            return flags[TIME_NOT_AVAILABLE];
        }

        public virtual void setTimeNotAvailable(bool value)
        {
            flags[TIME_NOT_AVAILABLE] = value;
        }

        public virtual bool getUnacceptedPolicy()
        {
            return flags[UNACCEPTED_POLICY];
        }

        public virtual void setUnacceptedPolicy(bool value)
        {
            flags[UNACCEPTED_POLICY] = value;
        }

        public virtual bool getUnacceptedExtension()
        {
            return flags[UNACCEPTED_EXTENSION];
        }

        public virtual void setUnacceptedExtension(bool value)
        {
            flags[UNACCEPTED_EXTENSION] = value;
        }

        public virtual bool getAddInfoNotAvailable()
        {
            return flags[ADD_INFO_NOT_AVAILABLE];
        }

        public virtual void setAddInfoNotAvailable(bool value)
        {
            flags[ADD_INFO_NOT_AVAILABLE] = value;
        }

        public virtual bool getBadSenderNonce()
        {
            return flags[BAD_SENDER_NONCE];
        }

        public virtual void setBadSenderNonce(bool value)
        {
            flags[BAD_SENDER_NONCE] = value;
        }

        public virtual bool getBadCertTemplate()
        {
            return flags[BAD_CERT_TEMPLATE];
        }

        public virtual void setBadCertTemplate(bool value)
        {
            flags[BAD_CERT_TEMPLATE] = value;
        }

        public virtual bool getSignerNotTrusted()
        {
            return flags[SIGNER_NOT_TRUSTED];
        }

        public virtual void setSignerNotTrusted(bool value)
        {
            flags[SIGNER_NOT_TRUSTED] = value;
        }

        public virtual bool getTransactionIdInUse()
        {
            return flags[TRANSACTION_ID_IN_USE];
        }

        public virtual void setTransactionIdInUse(bool value)
        {
            flags[TRANSACTION_ID_IN_USE] = value;
        }

        public virtual bool getUnsupportedVersion()
        {
            return flags[UNSUPPORTED_VERSION];
        }

        public virtual void setUnsupportedVersion(bool value)
        {
            flags[UNSUPPORTED_VERSION] = value;
        }

        public virtual bool getNotAuthorized()
        {
            return flags[NOT_AUTHORIZED];
        }

        public virtual void setNotAuthorized(bool value)
        {
            flags[NOT_AUTHORIZED] = value;
        }

        /// <summary>
        /// Named getSystemUnavailable here, while the ASN.1 side uses isSystemUnavail and names
        /// holds systemUnavail; all three refer to index 24.
        /// </summary>
        public virtual bool getSystemUnavailable()
        {
            return flags[SYSTEM_UNAVAILABLE];
        }

        public virtual void setSystemUnavailable(bool value)
        {
            flags[SYSTEM_UNAVAILABLE] = value;
        }

        public virtual bool getSystemFailure()
        {
            return flags[SYSTEM_FAILURE];
        }

        public virtual void setSystemFailure(bool value)
        {
            flags[SYSTEM_FAILURE] = value;
        }

        public virtual bool getDuplicateCertReq()
        {
            return flags[DUPLICATE_CERT_REQ];
        }

        /// <summary>
        /// Index 26 is the last slot, NUM_FLAGS minus one.
        /// </summary>
        public virtual void setDuplicateCertReq(bool value)
        {
            flags[DUPLICATE_CERT_REQ] = value;
        }

        /// <summary>
        /// Returns, in ascending order, the indices whose flag equals value, so getFlags(false)
        /// lists the unset ones. With only BAD_TIME (3) and CERT_REVOKED (10) set, getFlags(true)
        /// gives {3, 10} and getFlags(false) gives the other 25 indices.
        /// </summary>
        public virtual int[] getFlags(bool value)
        {
            // Boxed indices are collected first because the count is not known until the scan
            // ends. The second loop then unboxes them into an array of exactly that size.
            List list = new ArrayList(NUM_FLAGS);
            for (int index = 0; index < NUM_FLAGS; ++index)
            {
                if (flags[index] == value)
                    list.add((object) new Integer(index));
            }

            int length = list.size();
            int[] numArray = new int[length];
            for (int index = 0; index < numArray.Length; ++index)
                numArray[index] = ((Integer) list.get(index)).intValue();
            return numArray;
        }

        public override string ToString()
        {
            StringBuffer stringBuffer = new StringBuffer();
            // Delegates to the indented overload with an empty indent.
            toString(stringBuffer, "");
            return stringBuffer.ToString();
        }

        /// <summary>
        /// Prints only the flags that are true, by name, each followed by a comma and a space. A
        /// new indented line starts before every third printed name.
        /// </summary>
        public virtual void toString(StringBuffer sb, string tab)
        {
            sb.append("{\n");
            int num = 0;
            for (int index = 0; index < NUM_FLAGS; ++index)
            {
                if (flags[index])
                {
                    // num counts printed flags, not indices, so a line break comes before the 1st,
                    // 4th, 7th and later set flags. With flags 0, 2, 5 and 9 set and an empty tab,
                    // badAlg, badRequest and badDataFormat share one line and badPOP starts the
                    // next.
                    if (num % 3 == 0)
                        sb.append(new StringBuffer().append(new StringBuffer().append("\n")
                                                               .append(tab).ToString()).append("\t").ToString());
                    sb.append(new StringBuffer().append(getFlagName(index)).append(", ").ToString());
                    ++num;
                }
            }

            // The closing brace goes on its own line at the caller's indent. With no flags set,
            // the output is the opening brace line, an empty line, and the closing brace.
            sb.append(new StringBuffer().append(new StringBuffer().append("\n")
                                                   .append(tab).ToString()).append("}").ToString());
        }
    }
}
