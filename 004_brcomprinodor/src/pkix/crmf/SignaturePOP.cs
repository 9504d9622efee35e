/*
 * Builds and checks a signature proof of possession for a CRMF certificate request. An instance is
 * built in one of two ways: decoded from a POPOSigningKey structure, which supplies the signature,
 * algorithm, parameters and strategy, or given an algorithm name, private key and strategy so that
 * it can sign. encodeValue asks the strategy for an optional signing-key input and signs either
 * its encoding or the encoded certificate request. It then wraps the signature and the algorithm
 * identifier in a POPOSigningKey. verify lets the strategy check the template first, then checks
 * the stored signature against the strategy's signature input and public key. The signature is
 * cached, so clearSignature must be called after changing the key, algorithm or request.
 */
using System;

using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.jca;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.crmf
{
    public class SignaturePOP : CRMFProofOfPossession
    {
        /// <summary>
        /// Only message added to a failed verify result, for a signature that does not match.
        /// </summary>
        private const String WRONG_SIGNATURE_MESSAGE = "Wrong signature";
        
        private String signingAlgorithm;
        private java.security.PrivateKey privateKey;
        private java.security.spec.AlgorithmParameterSpec paramsSpec;
        /// <summary>
        /// Supplies the optional POPOSigningKeyInput when encoding, and the template check,
        /// signature input and public key when verifying; decoded instances get it from
        /// SignaturePOPStrategy.getInstance.
        /// </summary>
        private SignaturePOPStrategy strat;
        /// <summary>
        /// Cached signature bytes. While null, encodeValue calls sign. Once set, by sign or decode,
        /// they are reused as they are.
        /// </summary>
        private sbyte[] signature;

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public SignaturePOP(POPOSigningKey poposk, CRMFProviderConfiguration providerConf) : base(1)
        {
            // Fills algorithm, parameters, signature and strategy from the structure; privateKey
            // stays null, which works because a decoded signature is never re-signed by
            // encodeValue.
            decode(poposk, providerConf);
        }

        public SignaturePOP(String algorithm, java.security.PrivateKey privateKey, SignaturePOPStrategy strat) : base(1)
        {                        
            this.signingAlgorithm = algorithm;            
            this.privateKey = privateKey;
            this.strat = strat;
            // Starting with no signature makes the first encodeValue sign.
            this.signature = null;
        }
        
        public SignaturePOP(String algorithm, java.security.PrivateKey privateKey,
                            SignaturePOPStrategy strat,
                            java.security.spec.AlgorithmParameterSpec spec)
            : this(algorithm, privateKey, strat) {        
            // The spec is applied to the Signature in both sign and verify, and is also encoded
            // into the algorithm identifier.
            this.paramsSpec = spec;
        }
        
        /// <summary>
        /// None of the setters clear the cached signature, so call this after changing the
        /// algorithm, key or request, or stale bytes get encoded.
        /// </summary>
        public virtual void clearSignature() {
            this.signature = null;
        }
        
        public virtual void setSigningAlgorithm(String signingAlgorithm) {
            this.signingAlgorithm = signingAlgorithm;
        }

        public virtual String getSigningAlgorithm() {
            return signingAlgorithm;
        }

        public virtual void setPrivateKey(java.security.PrivateKey privateKey) {
            this.privateKey = privateKey;
        }

        public virtual void setStrategy(SignaturePOPStrategy strat) {
            this.strat = strat;
        }

        public virtual sbyte[] getSignature() {
            return signature;
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        private void sign(sbyte[] input, CRMFProviderConfiguration providerConf) {
            // Steps run in this order: create the Signature through the provider configuration,
            // initSign, optional parameters, update, sign. Each checked exception is wrapped in a
            // CRMFException, and the result is stored in the signature field rather than returned.
            java.security.Signature sig;
            try
            {
                sig = providerConf.getSigPOPSignatureFactory().createSignature(signingAlgorithm);
            }
            catch (java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating signature", e);
            }

            try
            {
                sig.initSign(privateKey);
            }
            catch (java.security.InvalidKeyException e)
            {
                throw new CRMFException("Invalid public key", e);
            }

            // Parameters are set only when a spec was given, and only after initSign.
            if (paramsSpec != null)
            {
                try
                {
                    sig.setParameter(paramsSpec);
                }
                catch (java.security.InvalidAlgorithmParameterException e)
                {
                    throw new CRMFException("Invalid parameters", e);
                }
            }

            try
            {
                sig.update(input);
                signature = sig.sign();
            }
            catch (java.security.SignatureException e)
            {
                throw new CRMFException("Error signing", e);
            }
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        /// <exception cref="br.com.prinodor.asn1.EncodingException"/>
        private AlgorithmIdentifier getAlgorithmIdentifier() {
            // Without a spec, AlgorithmMap maps the algorithm name straight to an identifier; with
            // a spec, the spec is first turned into AlgorithmParameters so that its values are
            // carried in the identifier.
            AlgorithmIdentifier algId = new AlgorithmIdentifier();
            AlgorithmMap am = AlgorithmMap.getInstance();
            try {
                if (paramsSpec == null) {
                    am.getAlgorithmIdentifier(signingAlgorithm, algId);
                } else {
                    java.security.AlgorithmParameters algParams = CryptoFactory.getFactory().createAlgorithmParameters(signingAlgorithm);
                    algParams.init(paramsSpec);
                    am.getAlgorithmIdentifier(algParams, algId);
                }
            } catch (java.security.NoSuchAlgorithmException e) {
                throw new CRMFException("Invalid signing algorithm", e);
            } catch (java.security.spec.InvalidParameterSpecException e) {
                throw new CRMFException("Invalid algorithm spec", e);
            } catch (java.io.IOException e) {
                throw new CRMFException(e);
            }
            return algId;
        }

        /// <exception cref="br.com.prinodor.asn1.EncodingException"/>
        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public override br.com.prinodor.asn1.ASN1Object encodeValue(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf) {
            POPOSigningKey poposk = new POPOSigningKey();
            // A null result from the strategy selects signing over the whole encoded certificate
            // request instead of a separate input structure.
            POPOSigningKeyInput poposki = strat.getPOPOSigningKeyInput(certRequest.getCertTemplate(), providerConf);
            sbyte[] sigInput;

            if (poposki != null) {
                // The input structure is embedded in the output so that a verifier can rebuild the
                // same signed bytes.
                poposk.setPoposkInput(poposki);
                try {
                    sigInput = poposki.getBytes();
                } catch (br.com.prinodor.asn1.EncodingException e) {
                    throw new CRMFException("Error encoding signature input", e);
                }
            } else {
                try {
                    sigInput = certRequest.getCertificateRequest().getBytes();
                } catch (br.com.prinodor.asn1.EncodingException e) {
                    throw new CRMFException("Error encoding signature input", e);
                }
            }

            // An existing signature is reused even if sigInput differs from what it was computed
            // over.
            if (this.signature == null)
                sign(sigInput, providerConf);

            poposk.setSignature(new br.com.prinodor.asn1.CommomBitString(this.signature));

            // Built after signing, so an identifier error leaves the new signature cached.
            poposk.setAlgorithmIdentifier(getAlgorithmIdentifier());

            return poposk;
        }

        public override void toStringValue(java.lang.StringBuffer sb, String tab) {
            // The private key is printed only as its identity hash code, never its content.
            sb.append("\n").append(tab).append("signingAlgorithm:").append(signingAlgorithm).append("\n");

            if (privateKey != null)
                sb.append(tab).append("privateKey present ref=").append(java.lang.System.identityHashCode(privateKey)).append("\n");
            else
                sb.append(tab).append("privateKey not present");

            sb.append(tab).append("paramsSpec: ").append(paramsSpec).append("\n");

            sb.append(tab).append("strategy:");

            // strat must be non-null here, which holds for decoded instances and for instances
            // built with a strategy.
            strat.toString(sb, tab + "\t");
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public override POPVerifyResult verify(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams @params) {
            // The strategy's template check runs first; any non-zero result is returned as it is,
            // without checking the signature.
            POPVerifyResult result = strat.verify(certRequest.getCertTemplate(), providerConf);
            if (result.getResult() != 0)
                return result;

			sbyte[] signatureInput;
			try {
				// The strategy decides which bytes were signed and may use the verification
				// parameters to do so.
				signatureInput = strat.getSignatureInput(certRequest, providerConf, @params);
			} catch (br.com.prinodor.asn1.EncodingException e) {
				throw new CRMFException("Error encoding signature input", e);
			}

			// The verification key comes from the template via the strategy, not from this
			// object's private key.
			java.security.PublicKey publicKey = strat.getPublicKey(certRequest.getCertTemplate());
			
			java.security.Signature sig;
			try
			{
				sig = providerConf.getSigPOPSignatureFactory().createSignature(signingAlgorithm);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new CRMFException("Error creating signature", e);
			}
			
			try
			{
				sig.initVerify(publicKey);
			}
			catch (java.security.InvalidKeyException e)
			{
				throw new CRMFException("Invalid public key", e);
			}

			// The same spec used for signing must be set here, or verification runs with different
			// parameters.
			if (paramsSpec != null)
			{
				try
				{
					sig.setParameter(paramsSpec);
				}
				catch (java.security.InvalidAlgorithmParameterException e)
				{
					throw new CRMFException("Invalid parameters", e);
				}
			}

			try
			{
				sig.update(signatureInput);
				// A match gives result 0; a mismatch gives result 1 with WRONG_SIGNATURE_MESSAGE;
				// a malformed signature throws a CRMFException instead.
				if (sig.verify(signature))
					return new POPVerifyResult(0);

				POPVerifyResult badResult = new POPVerifyResult(1);
				badResult.addMessage(WRONG_SIGNATURE_MESSAGE);
				return badResult;
			}
			catch (java.security.SignatureException e)
			{
				throw new CRMFException("Error verifying signature", e);
			}
		}

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        private void decode(POPOSigningKey poposk, CRMFProviderConfiguration providerConf)
        {
            AlgorithmMap am = AlgorithmMap.getInstance();
            // Recovers the algorithm name from the encoded identifier; sign and verify use this
            // name to create the Signature.
            this.signingAlgorithm = am.getAlgorithm(poposk.getAlgorithmIdentifier());

            try {
                // A spec class is registered only for algorithms with parameters; when none is
                // registered, paramsSpec stays null.
                java.lang.Class specCls = am.getSpecClass(this.signingAlgorithm);
                if (specCls != null) {
                    java.security.AlgorithmParameters
                        @params = CryptoFactory.getFactory().createAlgorithmParameters(this.signingAlgorithm);
                    // The raw parameter bytes from the identifier are parsed into
                    // AlgorithmParameters and then converted into the registered spec class.
                    @params.init(poposk.getAlgorithmIdentifier().getParameters().getByteArray());
                    this.paramsSpec = @params.getParameterSpec(specCls);
                }
            } catch (java.lang.ClassNotFoundException) {
                throw new CRMFException("Could not instantiate params for  algorithm " + this.signingAlgorithm);
            } catch (java.security.NoSuchAlgorithmException) {
                throw new CRMFException("Could not instantiate algorithm parameters for algorithm " + this.signingAlgorithm);
            } catch (java.io.IOException ) {
                throw new CRMFException("Could not initialize algorithm parameters for algorithm " + this.signingAlgorithm);
            } catch (java.security.spec.InvalidParameterSpecException) {
                throw new CRMFException("could not retrieve spec for algorithm " + this.signingAlgorithm);
            }

            // The signature comes from the bit string's content, and the strategy is chosen from
            // the same decoded structure.
            this.signature = poposk.getSignature().getContent();
            this.strat = SignaturePOPStrategy.getInstance(poposk, providerConf);
        }
    }
}
