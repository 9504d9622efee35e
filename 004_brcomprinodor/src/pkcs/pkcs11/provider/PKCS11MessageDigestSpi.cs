/*
 * Computes message digests on a PKCS#11 token through the provider's pluggable digest-engine
 * interface. Each digest runs through a PKCS11DigestConsumer, which forwards input to the token
 * and writes its output into one ResultBuffer that stays with the instance. The `reseted` flag
 * makes the work lazy: every update or digest call first calls checkReset, which builds a new
 * consumer and, if needed, opens a session. Finishing a digest clears the flag, so the next call
 * starts a fresh operation on the token. The token session is kept and reused across digests for
 * as long as it stays open.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider {
    public class PKCS11MessageDigestSpi : br.com.prinodor.j128.provider.StructuredMessageDigestSpi
    {
        /// <summary>
        /// One logger for the class, taken from the "JCryptoki" category in the static constructor
        /// and used to record failed digest operations before they are rethrown.
        /// </summary>
        new private static org.apache.log4j.Category cat;
        new private readonly br.com.prinodor.pkcs.pkcs11.MechanismType mec;
        new private readonly br.com.prinodor.pkcs.pkcs11.provider.TokenContext context;
        new private readonly int digestLen;
        /// <summary>
        /// Head of the consumer chain for the current digest. It is replaced on every reset and
        /// stays null until the first reset, which checkReset makes sure happens before any use.
        /// </summary>
        new private br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer frontConsumer;
        /// <summary>
        /// Gets the token's digest output. This one buffer is kept across resets and handed to each
        /// new consumer; engineDigest reads it back after a flush.
        /// </summary>
        private readonly br.com.prinodor.pkcs.pkcs11.provider.buffer.ResultBuffer digestResult = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ResultBuffer();
        /// <summary>
        /// True from a reset until a digest is finished. While false, the next update or digest
        /// call first resets and starts a new token operation.
        /// </summary>
        private bool reseted = false;
        /// <summary>
        /// Token session kept between digests. engineReset opens a new one only when this is null
        /// or already closed.
        /// </summary>
        private br.com.prinodor.pkcs.pkcs11.jcryptoki.Session session;
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public PKCS11MessageDigestSpi(br.com.prinodor.pkcs.pkcs11.MechanismType mec, int digestLen, br.com.prinodor.pkcs.pkcs11.provider.TokenContext context):
            base(mec.getDescription()) {
            // The license check runs before any field is set, so a failed check stops construction
            // without a half-built engine.
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            this.mec = mec;
            this.context = context;
            this.digestLen = digestLen;
        }
        
        /// <summary>
        /// Used when the framework builds the engine by reflection. The base class must return a
        /// PKCS11MessageDigestEngineInfo and a PKCS11Provider here, or the casts throw.
        /// </summary>
        public PKCS11MessageDigestSpi()
            : base("PKCS11MessageDigest") {
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11MessageDigestEngineInfo engineInfo = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11MessageDigestEngineInfo)this.getEngineInformation();
            this.mec = engineInfo.getDigestMechanism();
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider provider = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider)this.getProvider();
            this.context = provider.getTokenContext();
            this.digestLen = engineInfo.getDigestLen();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int engineGetDigestLength() {
            return this.digestLen;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineUpdate(sbyte input) {
            this.checkReset();
            {
                // The single byte is wrapped in a one-element array and sent through the array
                // overload, so both paths share one consumer.
                sbyte[] singleByte = {
                    input
                    };
                this.engineUpdate(singleByte, 0, 1);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineUpdate(sbyte[] input, int offset, int len) {
            this.checkReset();
            br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef inputBufferRef = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(input, offset, len);
            try {
                // The reference covers only input[offset .. offset+len), so with offset 4 and len
                // 10 the consumer sees bytes 4 through 13.
                this.frontConsumer.consume(inputBufferRef);
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11MessageDigestSpi.cat.error(((object)("Error during digest operation")), ((java.lang.Throwable)e));
                // engineUpdate cannot declare a checked exception, so consumer failures are logged
                // and rethrown unchecked.
                throw new java.lang.RuntimeException("Error during digest operation:" + (object)e);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] engineDigest() {
            this.checkReset();
            try {
                // Flushing pushes buffered input to the token and ends the operation, so the
                // finished digest lands in digestResult.
                this.frontConsumer.flush();
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11MessageDigestSpi.cat.error(((object)("Error during digest operation")), ((java.lang.Throwable)e));
                throw new java.lang.RuntimeException("Error during digest operation:" + (object)e);
            }
            sbyte[] result = this.digestResult.getRest();
            // Clearing the flag makes the next call start a new digest instead of feeding the
            // finished one.
            this.reseted = false;
            return result;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/DigestException;")]
        public override int engineDigest(sbyte[] buf, int offset, int len) {
            this.checkReset();
            br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef outputBufferRef = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(buf, offset, len);
            // The caller's region is set as the preferred output, so the flushed digest is written
            // straight into buf at offset.
            this.digestResult.setPrefBuffer(outputBufferRef);
            try {
                this.frontConsumer.flush();
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11MessageDigestSpi.cat.error(((object)("Error during digest operation")), ((java.lang.Throwable)e));
                throw new java.security.DigestException("Error during digest operation:" + (object)e);
            }
            // If the result buffer still holds bytes after the flush, the output did not all go
            // into the caller's region, and the call fails instead of returning a partial count.
            if (this.digestResult.getLen() > 0) {
                throw new java.security.DigestException("Error during digest operation:");
            }
            // Returns how many bytes went into buf. For example, a 20-byte digest written into a
            // 32-byte region gives 20.
            int usedLen = outputBufferRef.getUsedLen();
            this.reseted = false;
            return usedLen;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineReset() {
            try {
                if (this.session == null || this.session.isClosed()) {
                    // Passes false to getSession, as every session request in this document does.
                    this.session = this.context.getSession(false);
                }
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
                ((java.lang.Throwable)e).printStackTrace();
                throw new java.lang.RuntimeException("Error opening session in token");
            }
            // Binds the token's function table, the session handle and the mechanism into the
            // parameters the new consumer uses for its digest calls.
            br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestParams digestParams = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestParams(this.context.getFunctions(), this.session.getHandle(), this.mec, null);
            this.frontConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestConsumer(this.digestResult, digestParams);
            this.reseted = true;
        }
        
        /// <summary>
        /// Gives lazy initialisation: the first call after construction or after a finished digest
        /// triggers engineReset.
        /// </summary>
        private void checkReset() {
            if (!this.reseted) {
                this.engineReset();
            }
        }
        static PKCS11MessageDigestSpi() {
            cat = org.apache.log4j.Category.getInstance("JCryptoki");
        }
    }
}
