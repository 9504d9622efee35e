/*
 * Builds DataConsumer chains that carry out RSA with PKCS#1 v1.5 padding on a PKCS#11 token. Each
 * create method checks which mechanisms the token offers. It prefers RSA_PKCS, where the token
 * pads and unpads itself, and otherwise falls back to raw RSA_X_509 with software padding via
 * PKCS1EncDataTransformStrategy or PKCS1DecDataTransformStrategy. A chain is built from its end
 * inward: each consumer wraps the next one, and the returned DataBlockBuffer is the first to
 * receive data, splitting it into blocks. Block sizes are keySize minus 11 on the padded side and
 * keySize on the raw side, because PKCS#1 v1.5 padding takes at least 11 bytes.
 */
using org.apache.log4j;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using java.security;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    public class RSAPKCSCipherChainFactory : RSACipherChainFactory
    {
        /// <summary>
        /// Shared logger; debug messages name which chain variant was chosen.
        /// </summary>
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(RSAPKCSCipherChainFactory));

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        [JavaFlags(4)]
        public override DataConsumer createPrivateEncrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize, SecureRandom secureRandom)
        {
            RSAPKCSCipherChainFactory rSAPKCSCipherChainFactory = this;
            if (RSAPKCSCipherChainFactory.cat.isDebugEnabled())
            {
                RSAPKCSCipherChainFactory.cat.debug("creating RSA_PKCS_PRIV_ENCRYPT chain");
            }
            // RSA_PKCS is tested first, so a token that offers both mechanisms always gets the
            // token-padded chain.
            if (context.hasMechanism(MechanismType.RSA_PKCS))
            {
                // A private-key encryption is done as a single-part sign, so the token applies
                // padding and the private key. The buffer caps each block at keySize - 11 bytes;
                // for a 128-byte modulus that is 117.
                DataConsumer dataConsumer = new PKCS11SinglePartSignConsumer(endConsumer, rSAPKCSCipherChainFactory.createSignParams(context, MechanismType.RSA_PKCS, key));
                dataConsumer = new DataBlockBuffer(keySize - 11, dataConsumer);
                return dataConsumer;
            }
            if (context.hasMechanism(MechanismType.RSA_X_509))
            {
                // Fallback path: data flows from the buffer, to the padding filter that pads each
                // block in software, to a raw sign-recover with the private key, and then on to
                // endConsumer.
                PKCS11SignRecoverParams pkcS11SignRecoverParams = rSAPKCSCipherChainFactory.createRecoverParams(context, key);
                DataConsumer dataConsumer = new PKCS11SignRecoverConsumer(endConsumer, pkcS11SignRecoverParams);
                dataConsumer = new DataTransformFilter(new PKCS1EncDataTransformStrategy(2, keySize, secureRandom), dataConsumer);
                return new DataBlockBuffer(keySize - 11, dataConsumer);
            }
            // Builds the message "One of these mechanisms must be supported :" followed by the two
            // mechanism names separated by a comma.
            throw new ChainFactoryException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("One of these mechanisms must be supported :").append(MechanismType.RSA_PKCS).ToString()).append(", ").ToString()).append(MechanismType.RSA_X_509).ToString());
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        [JavaFlags(4)]
        public override DataConsumer createPrivateDecrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize)
        {
            RSAPKCSCipherChainFactory rSAPKCSCipherChainFactory = this;
            if (context.hasMechanism(MechanismType.RSA_PKCS))
            {
                if (RSAPKCSCipherChainFactory.cat.isDebugEnabled())
                {
                    RSAPKCSCipherChainFactory.cat.debug("creating RSA_PKCS_HAS_PKCS_DECRYPT chain");
                }
                // Mode 2 is the mode every decrypt chain in this class uses for createParams, and
                // mode 1 is the mode the encrypt chains use.
                PKCS11CipherParams pKCS11CipherParams = rSAPKCSCipherChainFactory.createParams(MechanismType.RSA_PKCS, context, key, 2);
                DataConsumer dataConsumer = new PKCS11SinglePartCipherConsumer(endConsumer, pKCS11CipherParams);
                // Input arrives as whole ciphertext blocks, so the buffer splits it at the full
                // key size and the token removes the padding.
                return new DataBlockBuffer(keySize, dataConsumer);
            }
            if (context.hasMechanism(MechanismType.RSA_X_509))
            {
                if (RSAPKCSCipherChainFactory.cat.isDebugEnabled())
                {
                    RSAPKCSCipherChainFactory.cat.debug("creating RSA_PKCS_HAS_X509_DECRYPT chain");
                }
                PKCS11CipherParams pKCS11CipherParams = rSAPKCSCipherChainFactory.createParams(MechanismType.RSA_X_509, context, key, 2);
                // The chain is built back to front: the raw RSA_X_509 decrypt runs first, and its
                // output then passes through the padding-stripping filter on its way to
                // endConsumer. This is the reverse of the encrypt order.
                DataConsumer dataConsumer = new DataTransformFilter(new PKCS1DecDataTransformStrategy(2), endConsumer);
                dataConsumer = new PKCS11SinglePartCipherConsumer(dataConsumer, pKCS11CipherParams);
                return new DataBlockBuffer(keySize, dataConsumer);
            }
            throw new ChainFactoryException("This algorithm requires the mechanisms RSA_X_509 or RSA_PKCS");
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        public override DataConsumer createPublicEncrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize, SecureRandom secureRandom)
        {
            RSAPKCSCipherChainFactory rSAPKCSCipherChainFactory = this;
            if (context.hasMechanism(MechanismType.RSA_PKCS))
            {
                if (RSAPKCSCipherChainFactory.cat.isDebugEnabled())
                {
                    RSAPKCSCipherChainFactory.cat.debug("creating RSA_PKCS_HAS_PKCS_ENCRYPT chain");
                }
                // The token pads, so plaintext is cut into blocks of keySize - 11 bytes and each
                // block goes straight to the cipher consumer.
                PKCS11CipherParams pKCS11CipherParams = rSAPKCSCipherChainFactory.createParams(MechanismType.RSA_PKCS, context, key, 1);
                DataConsumer dataConsumer = new PKCS11SinglePartCipherConsumer(endConsumer, pKCS11CipherParams);
                return new DataBlockBuffer(keySize - 11, dataConsumer);
            }
            if (context.hasMechanism(MechanismType.RSA_X_509))
            {
                if (RSAPKCSCipherChainFactory.cat.isDebugEnabled())
                {
                    RSAPKCSCipherChainFactory.cat.debug("creating RSA_PKCS_HAS_X509_ENCRYPT chain");
                }
                PKCS11CipherParams pKCS11CipherParams = rSAPKCSCipherChainFactory.createParams(MechanismType.RSA_X_509, context, key, 1);
                // The padding filter sits in front of the raw RSA_X_509 encrypt, so each block of
                // at most keySize - 11 bytes is padded in software before the token sees it.
                DataConsumer dataConsumer = new PKCS11SinglePartCipherConsumer(endConsumer, pKCS11CipherParams);
                dataConsumer = new DataTransformFilter(new PKCS1EncDataTransformStrategy(2, keySize, secureRandom), dataConsumer);
                return new DataBlockBuffer(keySize - 11, dataConsumer);
            }
            throw new ChainFactoryException("This algorithm requires the mechanisms RSA_X_509 or RSA_PKCS");
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        [JavaFlags(4)]
        public override DataConsumer createPublicDecrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize)
        {
            RSAPKCSCipherChainFactory rSAPKCSCipherChainFactory = this;
            if (RSAPKCSCipherChainFactory.cat.isDebugEnabled())
            {
                RSAPKCSCipherChainFactory.cat.debug("creating RSA_PKCS_PUB_DECRYPT chain");
            }
            // There is no RSA_PKCS branch here. Public-key decryption always uses a raw
            // verify-recover followed by software unpadding, so RSA_X_509 is required.
            rSAPKCSCipherChainFactory.checkHasX509RSA(context);
            PKCS11SignRecoverParams pkcS11SignRecoverParams = rSAPKCSCipherChainFactory.createRecoverParams(context, key);
            // Built back to front: verify-recover with the public key runs first, and the
            // recovered block is then unpadded before reaching endConsumer.
            DataConsumer dataConsumer = new DataTransformFilter(new PKCS1DecDataTransformStrategy(2), endConsumer);
            dataConsumer = new PKCS11VerifyRecoverConsumer(dataConsumer, pkcS11SignRecoverParams);
            return new DataBlockBuffer(keySize, dataConsumer);
        }

        [JavaFlags(4)]
        public override int getBlockSizeEncrypt(int modulusSize)
        {
            // Plaintext capacity of one padded block. For example, a 256-byte modulus gives 245
            // bytes.
            return modulusSize - 11;
        }

        [JavaFlags(4)]
        public override int getBlockSizeDecrypt(int modulusSize)
        {
            // Ciphertext blocks are exactly the modulus length.
            return modulusSize;
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        private void checkHasX509RSA(TokenContext context)
        {
            if (!context.hasMechanism(MechanismType.RSA_X_509))
                throw new ChainFactoryException("This algorithm requires RSA_X_509 mechanism");
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        private void checkHasPKCSRSA(TokenContext context)
        {
            if (!context.hasMechanism(MechanismType.RSA_PKCS))
                throw new ChainFactoryException("This algorithm requires RSA_PKCS mechanism");
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        private PKCS11CipherParams createParams(MechanismType mec, TokenContext context, Handle key, int mode)
        {
            SessionHandle sessionHandle;
            try
            {
                // Any CryptokiException raised while opening or fetching the session is rewrapped
                // as a ChainFactoryException, the only checked exception the create methods
                // declare.
                sessionHandle = context.getSession(false).getHandle();
            }
            catch (CryptokiException ex)
            {
                throw new ChainFactoryException("Error opening token session", ex);
            }
            return new PKCS11CipherParams(context.getFunctions(), sessionHandle, mec, null, key, mode);
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        private PKCS11SignParams createSignParams(TokenContext context, MechanismType mec, Handle keyHandle)
        {
            try
            {
                return new PKCS11SignParams(context.getFunctions(), context.getSession(false).getHandle(), mec, null, keyHandle);
            }
            catch (CryptokiException ex)
            {
                throw new ChainFactoryException("Error opening token session", ex);
            }
        }

        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        private PKCS11SignRecoverParams createRecoverParams(TokenContext context, Handle key)
        {
            SessionHandle sessionHandle;
            try
            {
                sessionHandle = context.getSession(false).getHandle();
            }
            catch (CryptokiException ex)
            {
                throw new ChainFactoryException("Error opening token session", ex);
            }
            // Recover parameters always name RSA_X_509, so sign-recover and verify-recover work on
            // raw blocks, and padding is handled by the surrounding filters.
            return new PKCS11SignRecoverParams(context.getFunctions(), sessionHandle, MechanismType.RSA_X_509, null, key);
        }

        [JavaFlags(4)]
        public override OutputSizeCalculator createOutputSizeCalculatorEncrypt(int keySize)
        {
            // Encrypt sizing maps plaintext blocks of keySize - 11 bytes to output blocks of
            // keySize bytes. The decrypt calculator below does the reverse.
            return new RSAPKCSOutputSizeCalculator(keySize, true);
        }

        [JavaFlags(4)]
        public override OutputSizeCalculator createOutputSizeCalculatorDecrypt(int keySize)
        {
            return new RSAPKCSOutputSizeCalculator(keySize, false);
        }
    }
}
