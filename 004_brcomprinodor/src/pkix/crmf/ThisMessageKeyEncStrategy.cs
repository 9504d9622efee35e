/*
 * Handles key-encipherment proof of possession in which the requester's private key travels inside
 * the request, encrypted for the CA. On the client side, the key-pair constructor is used and
 * fillPOPOPrivKey encrypts the key's encoding with the CA public key into the thisMessage field.
 * On the CA side, the constructor takes the encrypted bytes; verify decrypts them with the CA
 * private key through extractPrivateKey. It then checks the recovered key against the template's
 * public key by encrypting and decrypting a random block. The recovered key is cached in
 * privateKey, so later extraction calls skip decryption.
 */
using System;

using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.asn1;
using br.com.prinodor.jca;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.crmf
{
    public class ThisMessageKeyEncStrategy : KeyEnciphermentPOPStrategy
    {
        private const String MISSING_PUBLIC_KEY_MESSAGE = "missing public key";

        /// <summary>
        /// Number of random bytes encrypted with the public key and decrypted with the private key
        /// in verify.
        /// </summary>
        private const int TEST_BLOCK_SIZE = 32;

        /// <summary>
        /// Encrypted private key: given to the CA-side constructor, or produced by fillPOPOPrivKey
        /// on the client side.
        /// </summary>
        private sbyte[] encKey;
        private java.security.PrivateKey privateKey;		
        private java.security.PublicKey caPublicKey;

		
        /// <summary>
        /// CA-side instance; privateKey stays null until extractPrivateKey decrypts encKey.
        /// </summary>
        public ThisMessageKeyEncStrategy(sbyte[] encKey) : base(1) {
            this.encKey = encKey;
        }

        /// <summary>
        /// Client-side instance; encKey stays null until fillPOPOPrivKey runs.
        /// </summary>
        public ThisMessageKeyEncStrategy(java.security.PrivateKey privateKey,
                                         java.security.PublicKey caPublicKey)
            : base(1) {
            this.privateKey = privateKey;
            this.caPublicKey = caPublicKey;
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>	
        public virtual java.security.PrivateKey extractPrivateKey(java.security.PrivateKey caPrivateKey, CRMFProviderConfiguration providerConf, String keyAlg) {

			// Decryption happens only when no key is cached. The cipher follows the CA private
			// key's algorithm, the decrypted bytes are read as PKCS#8, and keyAlg selects the key
			// factory.
			if (privateKey == null) {

				javax.crypto.Cipher c;
				try {
					c = providerConf.getKeyEncCipherFactory().createCipher(caPrivateKey.getAlgorithm());
				} catch (java.security.GeneralSecurityException e) {
					throw new CRMFException("Error creating key decryption cipher", e);
				}

				try {
					c.init(javax.crypto.Cipher.DECRYPT_MODE, caPrivateKey);
				} catch (java.security.InvalidKeyException e) {
					throw new CRMFException("Invalid CA private key", e);				
				}

				c.update(encKey);
				sbyte[] enc;
				try {
					enc = c.doFinal();
				} catch (java.security.GeneralSecurityException e) {
					throw new CRMFException("Error decrypting private key", e);
				}
				
				java.security.spec.PKCS8EncodedKeySpec pkcs8EncodedKeySpec =
					new java.security.spec.PKCS8EncodedKeySpec(enc);

				java.security.KeyFactory kf;
				try {
					kf = providerConf.getKeyEncKeyFactoryFactory().createKeyFactory(keyAlg);
				} catch (java.security.GeneralSecurityException e) {
					throw new CRMFException("Error creating private key factory", e);
				}
				try {
					privateKey = kf.generatePrivate(pkcs8EncodedKeySpec);
				} catch (java.security.spec.InvalidKeySpecException) {
					throw new CRMFException("Invalid encoded private key");
				}
			}

			return privateKey;
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public override POPVerifyResult verify(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams verParams) {

			// Verify whether the public and private keys match, 
			// by encrypting & decrypting a random message
			java.security.PublicKey pubKey = certRequest.getCertTemplate().getPublicKey();
			if (pubKey == null) {
				POPVerifyResult result = new POPVerifyResult(1);
				result.addMessage(MISSING_PUBLIC_KEY_MESSAGE);
				return result;
			}
			// The returned key is ignored; the call matters because it fills privateKey, which is
			// used for decryption below. keyAlg is the template public key's algorithm.
			extractPrivateKey(verParams.getCaPrivateKey(), providerConf, pubKey.getAlgorithm());

			sbyte[] str = new sbyte[TEST_BLOCK_SIZE];
			java.util.Random rnd;
			try {
				rnd = providerConf.getSecureRandomFactory().createSecureRandom();
			} catch (java.security.GeneralSecurityException e) {
				throw new CRMFException("Error creating SecureRandom", e);
			}
			// The test block comes from the configured secure random source, so each verification
			// uses fresh data.
			rnd.nextBytes(str);

			sbyte[] encStr;
			javax.crypto.Cipher c;
			try {
				// One cipher, chosen by the client public key's algorithm, serves both directions
				// and is reinitialized for decryption below.
				c = providerConf.getKeyEncPOPClientCipherFactory().createCipher(pubKey.getAlgorithm());
			} catch (java.security.GeneralSecurityException e) {
				throw new CRMFException("Error creating public key cipher", e);
			}
			try {
					c.init(javax.crypto.Cipher.ENCRYPT_MODE, pubKey);
					c.update(str);
					encStr = c.doFinal();
				} catch (java.security.InvalidKeyException e) {
					throw new CRMFException("Invalid client public key", e);
				} catch (javax.crypto.IllegalBlockSizeException e) {
					throw new CRMFException("Error encrypting test block", e);
				} catch (javax.crypto.BadPaddingException e) {
					throw new CRMFException("Error encrypting test block", e);
				}

			sbyte[] decStr;
			try {
				// Reinitializing with the recovered private key means the round trip succeeds only
				// if the two keys form a pair.
				c.init(javax.crypto.Cipher.DECRYPT_MODE, privateKey);
				c.update(encStr);
				decStr = c.doFinal();
			} catch (java.security.InvalidKeyException e) {
				throw new CRMFException("Invalid client private key", e);
			} catch (javax.crypto.IllegalBlockSizeException e) {
				throw new CRMFException("Error decrypting test block", e);
			} catch (javax.crypto.BadPaddingException e) {
				throw new CRMFException("Error decrypting test block", e);
			}

			// Different bytes give result 1 with a message; a key that does not match can also
			// make doFinal fail above, which surfaces as a CRMFException.
			if (!Arrays.equals(str, decStr)) {
				POPVerifyResult result = new POPVerifyResult(1);
				result.addMessage("User private and public keys don't match");
				return result;
			}

			return new POPVerifyResult(0);
		}

        public override void toStringValue(java.lang.StringBuffer sb, String tab) {
            // Only the encrypted key is dumped in hex; a decrypted privateKey is never printed.
            if (encKey != null) {
                sb.append("\n").append(tab).append("[ThisMessage\n");
                sb.append(tab).append("\tencrypted private key:");
                Tools.toHex(sb, tab + "\t\t", encKey);
                sb.append("\n").append(tab).append("]");
            } else
                sb.append("[ThisMessage: no encoded key]");
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public override void fillPOPOPrivKey(POPOPrivKey popPrivKey, CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf) {
            
			// Needs privateKey and caPublicKey from the client-side constructor; the key's
			// standard encoding is encrypted with a cipher for the CA key's algorithm.
			sbyte[] encodedPrivKey = privateKey.getEncoded();
			javax.crypto.Cipher c;
			
			try {
				c = providerConf.getKeyEncCipherFactory().createCipher(caPublicKey.getAlgorithm());
			} catch (java.security.GeneralSecurityException e) {
				throw new CRMFException("Erro creating private key encryption cipher", e);
			}
			
			try {
				c.init(javax.crypto.Cipher.ENCRYPT_MODE, caPublicKey);
				c.update(encodedPrivKey);
				// Kept in encKey so that toStringValue can show it afterwards.
				encKey = c.doFinal();
			} catch (java.security.InvalidKeyException e) {
				throw new CRMFException("Invalid CA public key", e);
			} catch (javax.crypto.BadPaddingException e) {
				throw new CRMFException("Error encrypting private key", e);
			} catch (javax.crypto.IllegalBlockSizeException e) {
				throw new CRMFException("Error encrypting private key", e);
			}
			
            popPrivKey.setThisMessage(new br.com.prinodor.asn1.CommomBitString(encKey));
        }
    }
}
