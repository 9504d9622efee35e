/*
 * Implements a javax.crypto cipher SPI whose work is done by a chain of data consumers built for a
 * key held on a PKCS#11 token. Initialising for encrypt or decrypt asks the CipherChainFactory for
 * a chain that ends in the shared ResultBuffer and records the block size, IV and output size
 * calculator it returns; any other mode builds a KeyWrapStrategy, which engineWrap and
 * engineUnwrap then use. Update and doFinal push input into the chain's front consumer and take
 * output either from the ResultBuffer or straight into the caller's array. inputPos and outputPos
 * count bytes since the last cipher init for output size estimates. A consumer error caught by the
 * array-returning update is stored and reported by later calls until the next cipher init.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider {
    
    
    public class PKCS11CipherSpi : br.com.prinodor.j128.provider.StructuredCipherSpi {
        
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PKCS11CipherSpi));
        
        /// <summary>
        /// Running total of input bytes passed through update and doFinal since the last cipher
        /// init; resetFlow zeroes it.
        /// </summary>
        private int inputPos = 0;
        
        /// <summary>
        /// Running total of output bytes handed back since the last cipher init; bytes still held
        /// in resultBuffer are not in this count and are added separately in engineGetOutputSize.
        /// </summary>
        private int outputPos = 0;
        
        private readonly CipherChainFactory chainFactory;
        
        private readonly TokenContext tokenContext;
        
        /// <summary>
        /// Sink at the end of every chain: it is passed to createChain, reset at each cipher init,
        /// and either drained with getRest or pointed at a caller's array with setPrefBuffer.
        /// </summary>
        private readonly br.com.prinodor.pkcs.pkcs11.provider.buffer.ResultBuffer resultBuffer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ResultBuffer();
        
        /// <summary>
        /// Head of the chain from the last cipher init; update and doFinal need an encrypt or
        /// decrypt init first to set it.
        /// </summary>
        private br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer frontConsumer;
        
        /// <summary>
        /// Set only by the array-returning engineUpdate when the chain fails; later update and
        /// doFinal calls check it first, and only resetError during a cipher init clears it.
        /// </summary>
        private bool errorOcurred;
        
        /// <summary>
        /// The consumer exception caught alongside errorOcurred; its text goes into the exceptions
        /// later calls throw.
        /// </summary>
        private java.lang.Exception delayedException;
        
        private readonly KeyWrapStrategyFactory keyWrapStrategyFactory;
        
        /// <summary>
        /// Built by a key wrap init (any mode other than 1 or 2); engineWrap and engineUnwrap use
        /// it, so that init has to come first.
        /// </summary>
        private KeyWrapStrategy keyWrapStrategy;
        
        /// <summary>
        /// Taken from the chain factory result at cipher init; 0 until then.
        /// </summary>
        private int blockSize;
        
        /// <summary>
        /// IV chosen by the chain factory at cipher init; a key wrap init leaves it unchanged.
        /// </summary>
        private sbyte[] iv;
        
        /// <summary>
        /// Supplied by the chain factory; engineGetOutputSize delegates to it, so it needs a cipher
        /// init first.
        /// </summary>
        private OutputSizeCalculator outputSizeCalculator;
        
        /// <summary>
        /// Set only when init is given an AlgorithmParameters object; the other two init overloads
        /// clear it.
        /// </summary>
        private java.security.AlgorithmParameters lastParameters;
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public PKCS11CipherSpi(CipherChainFactory chainFactory, KeyWrapStrategyFactory keyWrapStrategyFactory, TokenContext tokenContext) {
            this.chainFactory = chainFactory;
            this.tokenContext = tokenContext;
            this.keyWrapStrategyFactory = keyWrapStrategyFactory;
        }
        
        /// <summary>
        /// Framework constructor: after the license check it pulls both factories from this
        /// engine's PKCS11CipherEngineInfo and the token context from its PKCS11Provider.
        /// </summary>
        public PKCS11CipherSpi() {
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append("PKCS11CipherSpi() alias:").append(this.getAlias()).ToString())));
            }
            // The engine information has to be a PKCS11CipherEngineInfo and the provider a
            // PKCS11Provider; any other type makes these casts throw InvalidCastException.
            PKCS11CipherEngineInfo info = ((PKCS11CipherEngineInfo)(this.getEngineInformation()));
            this.chainFactory = info.getChainFactory();
            PKCS11Provider provider = ((PKCS11Provider)(this.getProvider()));
            this.tokenContext = provider.getTokenContext();
            this.keyWrapStrategyFactory = info.getKeyWrapStrategyFactory();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        public override void engineSetMode(string mode) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineSetMode(\"").append(mode).ToString()).append("\")").ToString())));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;javax/crypto/NoSuchPaddingException;")]
        public override void engineSetPadding(string padding) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineSetPadding(\"").append(padding).ToString()).append("\")").ToString())));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int engineGetBlockSize() {
            return this.blockSize;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int engineGetOutputSize(int inputLen) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineGetOutputSize(").append(inputLen).ToString()).append(")").ToString())));
            }
            int i = 0;
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineGetOutputSize(").append(inputLen).ToString()).append(")=").ToString()).append(i).ToString())));
            }
            // The calculator gets the total input including this call, the new input alone, and
            // the output produced so far including bytes still buffered: after 20 bytes in and 16
            // out with 4 buffered, inputLen 10 gives (30, 10, 20).
            return this.outputSizeCalculator.getOutputSize((inputLen + this.inputPos), inputLen, (this.outputPos + this.resultBuffer.getLen()));
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] engineGetIV() {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)("engineGetIV()")));
            }
            return this.iv;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override java.security.AlgorithmParameters engineGetParameters() {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)("engineGetParameters()")));
            }
            return this.lastParameters;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override void engineInit(int opmode, java.security.Key key, java.security.SecureRandom random) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineInit(").append(opmode).ToString()).append(",").ToString()).append(((object)(key))).ToString()).append(",").ToString()).append(((object)(random))).ToString()).append(")").ToString())));
            }
            // Cleared because this overload has no AlgorithmParameters object to report.
            this.lastParameters = null;
            if (((opmode == 1) 
                        || (opmode == 2))) {
                this.engineInitCipher(opmode, key, random);
            }
            else {
                this.engineInitKeyWrap(opmode, key);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(int opmode, java.security.Key key, java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineInit(").append(opmode).ToString()).append(",").ToString()).append(((object)(key))).ToString()).append(",").ToString()).append(((object)(@params))).ToString()).append(",").ToString()).append(((object)(random))).ToString())));
            }
            // A spec is not an AlgorithmParameters object, so engineGetParameters reports null
            // after this init.
            this.lastParameters = null;
            if (((opmode == 1) 
                        || (opmode == 2))) {
                this.engineInitCipher(opmode, key, @params, random);
            }
            else {
                this.engineInitKeyWrap(opmode, key, @params);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(int opmode, java.security.Key key, java.security.AlgorithmParameters @params, java.security.SecureRandom random) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineInit(").append(opmode).ToString()).append(",").ToString()).append(((object)(key))).ToString()).append(",").ToString()).append(((object)(@params))).ToString()).append(",").ToString()).append(((object)(random))).ToString()).append(")").ToString())));
            }
            // Stored before the chain or strategy is built, so it stays set even if that step then
            // throws.
            this.lastParameters = @params;
            if (((opmode == 1) 
                        || (opmode == 2))) {
                this.engineInitCipher(opmode, key, @params, random);
            }
            else {
                this.engineInitKeyWrap(opmode, key, @params);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] engineUpdate(sbyte[] input, int inputOffset, int inputLen) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineUpdate(input.length=").append(input.Length).ToString()).append(",").ToString()).append(inputOffset).ToString()).append(",").ToString()).append(inputLen).ToString()).append(") : ").ToString()).append(this.getFlow()).ToString())));
            }
            // Once an earlier call has failed, input is dropped and an empty array returned
            // without touching the chain.
            if (this.errorOcurred) {
                return new sbyte[0];
            }
            try {
                this.frontConsumer.consume(new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(input, inputOffset, inputLen));
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                cat.error(((object)("Error during cipher update")), ((java.lang.Throwable)(e)));
                this.errorOcurred = true;
                this.delayedException = e;
            }
            // getRest drains the buffered output, so the same bytes are not returned again.
            sbyte[] result = this.resultBuffer.getRest();
            // Example: 10 bytes in and 8 bytes returned add 10 to inputPos and 8 to outputPos.
            this.updateFlow(inputLen, result.Length);
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineUpdate() : res:").append(((result != null) ? new java.lang.StringBuffer().append("").append(result.Length).ToString() : "(null)")).ToString()).append(" ").ToString()).append(this.getFlow()).ToString())));
            }
            return result;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;javax/crypto/ShortBufferException;")]
        public override int engineUpdate(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineUpdate(input.length=").append(input.Length).ToString()).append(",").ToString()).append(inputOffset).ToString()).append(",").ToString()).append(inputLen).ToString()).append(",").ToString()).append(output.Length).ToString()).append(",").ToString()).append(outputOffset).ToString()).append(") ").ToString()).append(this.getFlow()).ToString())));
            }
            // Reports a failure stored by an earlier array-returning update; that stored error is
            // not cleared here.
            if (this.errorOcurred) {
                throw new javax.crypto.ShortBufferException(new java.lang.StringBuffer().append("Error occurred during cipher operation :").append(((object)(this.delayedException))).ToString());
            }
            // The target covers everything from outputOffset to the array's end: a 64-byte array
            // at offset 16 offers 48 bytes.
            br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef outRef = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(output, outputOffset, (output.Length - outputOffset));
            // Points resultBuffer at the caller's array before consuming, so the chain writes into
            // it directly.
            this.resultBuffer.setPrefBuffer(outRef);
            try {
                this.frontConsumer.consume(new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(input, inputOffset, inputLen));
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                cat.error(((object)("Error during cipher update")), ((java.lang.Throwable)(e)));
                // Unlike the array form, this thrown failure is not stored, so errorOcurred stays
                // as it was.
                throw new javax.crypto.ShortBufferException(new java.lang.StringBuffer().append("Error occurred during cipher operation :").append(((object)(e))).ToString());
            }
            // Only bytes actually written into outRef count toward the result and outputPos.
            int outSize = outRef.getUsedLen();
            this.updateFlow(inputLen, outSize);
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineUpdate() : res=").append(outSize).ToString()).append(" ").ToString()).append(this.getFlow()).ToString())));
            }
            return outSize;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;javax/crypto/IllegalBlockSizeException;javax/crypto/BadPaddingException;")]
        public override sbyte[] engineDoFinal(sbyte[] input, int inputOffset, int inputLen) {
            if (cat.isDebugEnabled()) {
                // The log tolerates a null input by printing -1 as its length.
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineDoFinal(input.length=").append(((input == null) 
                                    ? -1 : input.Length)).ToString()).append(",").ToString()).append(inputOffset).ToString()).append(",").ToString()).append(inputLen).ToString()).append(") : ").ToString()).append(this.getFlow()).ToString())));
            }
            // A failure stored by an earlier update surfaces here as BadPaddingException carrying
            // its text.
            if (this.errorOcurred) {
                throw new javax.crypto.BadPaddingException(new java.lang.StringBuffer().append("Erro during cipher operation:").append(((object)(this.delayedException))).ToString());
            }
            try {
                this.frontConsumer.consume(new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(input, inputOffset, inputLen));
                // The flush has to follow consume so this call's input is part of the final
                // output.
                this.frontConsumer.flush();
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                cat.error(((object)("Error during cipher update")), ((java.lang.Throwable)(e)));
                // Chain failures during the final step are reported as BadPaddingException.
                throw new javax.crypto.BadPaddingException(new java.lang.StringBuffer().append("Error during cipher update:").append(((object)(e))).ToString());
            }
            sbyte[] result = this.resultBuffer.getRest();
            // Neither doFinal form resets the chain, flow counters or error state; only the next
            // cipher init does.
            this.updateFlow(inputLen, result.Length);
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineDoFinal() : res:").append(((result != null) ? new java.lang.StringBuffer().append("").append(result.Length).ToString() : "(null)")).ToString()).append(" ").ToString()).append(this.getFlow()).ToString())));
            }
            return result;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("3;javax/crypto/ShortBufferException;javax/crypto/IllegalBlockSizeException;javax/crypto/BadPaddingException;")]
        public override int engineDoFinal(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineDoFinal(input.length=").append(input.Length).ToString()).append(",").ToString()).append(inputOffset).ToString()).append(",").ToString()).append(inputLen).ToString()).append(",").ToString()).append(output.Length).ToString()).append(",").ToString()).append(outputOffset).ToString()).append(") ").ToString()).append(this.getFlow()).ToString())));
            }
            if (this.errorOcurred) {
                // A stored update failure is reported as BadPaddingException here as well.
                throw new javax.crypto.BadPaddingException(new java.lang.StringBuffer().append("Erro during cipher operation:").append(((object)(this.delayedException))).ToString());
            }
            br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef outRef = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(output, outputOffset, (output.Length - outputOffset));
            this.resultBuffer.setPrefBuffer(outRef);
            try {
                this.frontConsumer.consume(new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(input, inputOffset, inputLen));
                this.frontConsumer.flush();
            }
            catch (br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException e) {
                cat.error(((object)("Error during cipher update")), ((java.lang.Throwable)(e)));
                // Unlike the array-returning doFinal, a chain failure here surfaces as
                // ShortBufferException.
                throw new javax.crypto.ShortBufferException(new java.lang.StringBuffer().append("Error occurred during cipher operation :").append(((object)(e))).ToString());
            }
            // The return value counts only bytes the chain wrote into the caller's array.
            int outSize = outRef.getUsedLen();
            this.updateFlow(inputLen, outSize);
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineDoFinal() : res=").append(outSize).ToString()).append(" ").ToString()).append(this.getFlow()).ToString())));
            }
            return outSize;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;javax/crypto/IllegalBlockSizeException;java/security/InvalidKeyException;")]
        public override sbyte[] engineWrap(java.security.Key key) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineWrap(").append(((object)(key))).ToString()).append(")").ToString())));
            }
            sbyte[] result;
            try {
                result = this.keyWrapStrategy.wrap(this.getKeyHandle(key));
            }
            catch (KeyWrapException e) {
                cat.error(((object)("Error wrapping key")), ((java.lang.Throwable)(e)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error wrapping key:").append(((object)(e))).ToString());
            }
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append("engineWrap(): res.length:").append(result.Length).ToString())));
            }
            return result;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/NoSuchAlgorithmException;")]
        public override java.security.Key engineUnwrap(sbyte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineUnwrap(wrappedKey.length=").append(wrappedKey.Length).ToString()).append(",").ToString()).append(wrappedKeyAlgorithm).ToString()).append(",").ToString()).append(wrappedKeyType).ToString()).append(")").ToString())));
            }
            java.security.Key result;
            try {
                result = this.keyWrapStrategy.unwrap(wrappedKey, wrappedKeyAlgorithm, this.translateKeyType(wrappedKeyType));
            }
            catch (KeyWrapException e) {
                cat.error(((object)("Error wrapping key")), ((java.lang.Throwable)(e)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error unwrapping key:").append(((object)(e))).ToString());
            }
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineUnwrap(res=").append(((object)(result))).ToString()).append(")").ToString())));
            }
            return result;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override int engineGetKeySize(java.security.Key key) {
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineGetKeySize(").append(((object)(key))).ToString()).append(")").ToString())));
            }
            int keySize = 0;
            if (cat.isDebugEnabled()) {
                cat.debug(((object)(new java.lang.StringBuffer().append("engineGetKeySize() res:").append(keySize).ToString())));
            }
            return keySize;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        private void engineInitCipher(int opmode, java.security.Key key, java.security.SecureRandom secureRandom) {
            // The buffer is emptied before the new chain is built so output left over from an
            // earlier operation cannot mix with the new one.
            this.resultBuffer.reset();
            CipherChainFactoryResult result;
            try {
                result = this.chainFactory.createChain(this.tokenContext, this.resultBuffer, opmode, this.getKeyHandle(key), this.getKeyType(key), secureRandom);
            }
            catch (ChainFactoryException cfe) {
                // A failed chain build becomes InvalidKeyException; frontConsumer and the other
                // fields keep their previous values, though resultBuffer has already been reset.
                cat.error(((object)("Error creating consumer chain")), ((java.lang.Throwable)(cfe)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error creating consumer chain").append(((object)(cfe))).ToString());
            }
            this.frontConsumer = result.consumer;
            this.blockSize = result.blockSize;
            this.outputSizeCalculator = result.outputSizeCalculator;
            this.iv = result.iv;
            // Error state and flow counters are cleared only after the chain is in place, so a
            // failed init leaves them as they were.
            this.resetError();
            this.resetFlow();
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        private void engineInitKeyWrap(int opmode, java.security.Key key) {
            cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineInitKeyWrap(").append(opmode).ToString()).append(",").ToString()).append(((object)(key))).ToString()).append(")").ToString())));
            try {
                this.keyWrapStrategy = this.keyWrapStrategyFactory.createKeyWrapStrategy(this.tokenContext, this.getKeyHandle(key));
            }
            catch (KeyWrapStrategyFactoryException kwsfe) {
                // Factory failures become InvalidKeyException.
                cat.error(((object)("Error creating key wrap strategy")), ((java.lang.Throwable)(kwsfe)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error creating key wrap strategy:").append(((object)(kwsfe))).ToString());
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        private void engineInitCipher(int opmode, java.security.Key key, java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom secureRandom) {
            this.resultBuffer.reset();
            CipherChainFactoryResult result;
            try {
                result = this.chainFactory.createChain(this.tokenContext, this.resultBuffer, opmode, this.getKeyHandle(key), this.getKeyType(key), @params, secureRandom);
            }
            catch (ChainFactoryException cfe) {
                cat.error(((object)("Error creating consumer chain")), ((java.lang.Throwable)(cfe)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error creating consumer chain").append(((object)(cfe))).ToString());
            }
            this.frontConsumer = result.consumer;
            this.blockSize = result.blockSize;
            this.outputSizeCalculator = result.outputSizeCalculator;
            this.iv = result.iv;
            this.resetError();
            this.resetFlow();
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        private void engineInitKeyWrap(int opmode, java.security.Key key, java.security.spec.AlgorithmParameterSpec @params) {
            cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineInitKeyWrap(").append(opmode).ToString()).append(",").ToString()).append(((object)(key))).ToString()).append(",").ToString()).append(((object)(@params))).ToString()).append(")").ToString())));
            try {
                this.keyWrapStrategy = this.keyWrapStrategyFactory.createKeyWrapStrategy(this.tokenContext, this.getKeyHandle(key), @params);
            }
            catch (KeyWrapStrategyFactoryException kwsfe) {
                cat.error(((object)("Error creating key wrap strategy")), ((java.lang.Throwable)(kwsfe)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error creating key wrap strategy:").append(((object)(kwsfe))).ToString());
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        private void engineInitCipher(int opmode, java.security.Key key, java.security.AlgorithmParameters @params, java.security.SecureRandom secureRandom) {
            this.resultBuffer.reset();
            CipherChainFactoryResult result;
            try {
                result = this.chainFactory.createChain(this.tokenContext, this.resultBuffer, opmode, this.getKeyHandle(key), this.getKeyType(key), @params, secureRandom);
            }
            catch (ChainFactoryException cfe) {
                cat.error(((object)("Error creating consumer chain")), ((java.lang.Throwable)(cfe)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error creating consumer chain").append(((object)(cfe))).ToString());
            }
            this.frontConsumer = result.consumer;
            this.blockSize = result.blockSize;
            this.outputSizeCalculator = result.outputSizeCalculator;
            this.iv = result.iv;
            this.resetError();
            this.resetFlow();
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        private void engineInitKeyWrap(int opmode, java.security.Key key, java.security.AlgorithmParameters @params) {
            cat.debug(((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("engineInitKeyWrap(").append(opmode).ToString()).append(",").ToString()).append(((object)(key))).ToString()).append(",").ToString()).append(((object)(@params))).ToString()).append(")").ToString())));
            try {
                this.keyWrapStrategy = this.keyWrapStrategyFactory.createKeyWrapStrategy(this.tokenContext, this.getKeyHandle(key), @params);
            }
            catch (KeyWrapStrategyFactoryException kwsfe) {
                cat.error(((object)("Error creating key wrap strategy")), ((java.lang.Throwable)(kwsfe)));
                throw new java.security.InvalidKeyException(new java.lang.StringBuffer().append("Error creating key wrap strategy:").append(((object)(kwsfe))).ToString());
            }
        }
        
        /// <summary>
        /// Formats the counters for logs, e.g. inputPos 20 and outputPos 16 give "flow(20,16)".
        /// </summary>
        private string getFlow() {
            return new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("flow(").append(this.inputPos).ToString()).append(",").ToString()).append(this.outputPos).ToString()).append(")").ToString();
        }
        
        private void resetFlow() {
            this.inputPos = 0;
            this.outputPos = 0;
        }
        
        private void resetError() {
            this.errorOcurred = false;
            this.delayedException = null;
        }
        
        /// <summary>
        /// Adds one call's byte counts to the running totals that engineGetOutputSize uses.
        /// </summary>
        private void updateFlow(int input, int output) {
            this.inputPos = (this.inputPos + input);
            this.outputPos = (this.outputPos + output);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        private Handle getKeyHandle(java.security.Key key) {
            if ((key is KeyHandle)) {
                KeyHandle pkcsKey = ((KeyHandle)(key));
                return ((br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject)(pkcsKey.getKeyObject())).getHandle();
            }
            else {
                throw new java.security.InvalidKeyException("Invalid Key: must implement KeyHandle interface");
            }
        }
        
        /// <summary>
        /// PrivateKey is tested first, so a key implementing both PrivateKey and PublicKey gets 3;
        /// a key that is neither gets 4.
        /// </summary>
        private int getKeyType(java.security.Key key) {
            if ((key is java.security.PrivateKey)) {
                return 3;
            }
            else if ((key is java.security.PublicKey)) {
                return 2;
            }
            else {
                return 4;
            }
        }
        
        /// <summary>
        /// Maps the caller's key type code onto the codes getKeyType uses: 0 becomes 2 (its
        /// PublicKey code), 1 becomes 3 (its PrivateKey code), and any other value, negatives
        /// included, becomes 4.
        /// </summary>
        private int translateKeyType(int jceKeyTypeCode) {
            switch (jceKeyTypeCode) {
                case 0:
                    return 2;
                case 1:
                    return 3;
            }
            return 4;
        }
    }
}
