/*
 * Builds the processing chain for an unpadded CBC block cipher on a PKCS#11 token. If the token
 * offers the CBC mechanism, data goes straight to a multi-part cipher consumer. If it offers only
 * ECB, the chaining is assembled in software from a CBCFilter, block buffers, and a splitter or
 * retainer that feeds blocks back as the chaining value. AlgorithmParameters are first turned into
 * a spec, and the block size and IV are read from that spec. createResult then packs the head
 * consumer with the block size and a copy of the IV.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.strategies{
    
    
public class CBCNoPadSymmCipherChainFactory : CBCSymmCipherChainFactory {
        
        public CBCNoPadSymmCipherChainFactory(SymmetricCipherChainParams chainParams, BlockSizeCalculator blockSizeCalculator, ParamsTranslator paramsTranslator) :
        base(chainParams, blockSizeCalculator, paramsTranslator) {
        }
        
        /// <summary>
        /// Without parameters there is no IV, so this overload always fails.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
public override CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.SecureRandom secureRandom) {
            throw new ChainFactoryException("Symmetric CBC algorithms require an InitializationVector");
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
public override CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.spec.AlgorithmParameterSpec paramSpec, java.security.SecureRandom secureRandom) {
            int blockSize = this.calcBlockSize(paramSpec);
            br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef iv = this.extractIV(paramSpec);
            // The token's own CBC mechanism is tried first; ECB is only a fallback.
            if (context.hasMechanism(this.chainParams.getCBCMec()))
            {
                br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams pkcs11params = this.createCipherParams(context, paramSpec, key, mode, this.chainParams.getCBCMec());
                return this.createResult(new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11MultiPartCipherConsumer(endConsumer, pkcs11params), blockSize, iv);
            }
            if (context.hasMechanism(this.chainParams.getECBMec()))
            {
                br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams pkcs11params = this.createCipherParams(context, paramSpec, key, mode, this.chainParams.getECBMec());
                // When mode is 1, data passes through the CBC filter before the ECB cipher. The
                // splitter sends each ECB output block both to endConsumer and back to the
                // filter's IV consumer as the next chaining value.
                if (mode == 1)
                {
                    br.com.prinodor.pkcs.pkcs11.provider.buffer.SplitFilter sf = new br.com.prinodor.pkcs.pkcs11.provider.buffer.SplitFilter(endConsumer);
                    br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer esConsum = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11MultiPartCipherConsumer(sf, pkcs11params);
                    br.com.prinodor.pkcs.pkcs11.provider.buffer.CBCFilter cbcf = new br.com.prinodor.pkcs.pkcs11.provider.buffer.CBCFilter(esConsum, iv);
                    sf.addConsumer(cbcf.getIvConsumer());
                    // The outer DataBlockBuffer groups incoming data into blockSize chunks before
                    // it reaches the filter.
                    return this.createResult(new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(blockSize, cbcf.getFilterConsumer()), blockSize, iv);
                }
                else
                {
                    // In other modes the chain is built from its end backwards. ECB output goes
                    // through a block buffer to endConsumer. The retainer wraps the ECB consumer
                    // and is also handed the filter's IV consumer.
                    br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer outputConsum = new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(blockSize, endConsumer);
                    br.com.prinodor.pkcs.pkcs11.provider.buffer.CBCFilter cbcf = new br.com.prinodor.pkcs.pkcs11.provider.buffer.CBCFilter(outputConsum, iv);
                    outputConsum = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11MultiPartCipherConsumer(outputConsum, pkcs11params);
                    outputConsum = new br.com.prinodor.pkcs.pkcs11.provider.buffer.BlockRetainer(outputConsum, cbcf.getIvConsumer());
                    return this.createResult(new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(blockSize, outputConsum), blockSize, iv);
                }
            }
            // Reached when the token supports neither mechanism.
            throw new ChainFactoryException(new System.Text.StringBuilder().Append("This algorithm requires one of these mechanisms:").Append(this.chainParams.getDescription()).ToString());
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
public override CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.AlgorithmParameters @params, java.security.SecureRandom secureRandom) {
            // Converts the AlgorithmParameters to a spec and reuses the spec overload, so both
            // paths share the same mechanism checks.
            return this.createChain(context, endConsumer, mode, key, keyType, this.translateToSpec(@params), secureRandom);
        }
        
        /// <summary>
        /// An IV that is null or zero length is reported as null. Otherwise its full array is
        /// extracted into the result.
        /// </summary>
        private CipherChainFactoryResult createResult(br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer consumer, int blockSize, br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef iv) {
            SimpleOutputSizeCalculator osc = new SimpleOutputSizeCalculator(blockSize, false);
            sbyte[] arrayRef;
            if ((iv != null) 
                        && (iv.getLen() > 0))
            {
                arrayRef = iv.extractCompleteArray();
            }
            else
            {
                arrayRef = null;
            }
            return new CipherChainFactoryResult(consumer, osc, blockSize, arrayRef);
        }
    }
}
