/*
 * Provides signature-based protection for CMP messages, holding the private key, algorithm name,
 * optional algorithm parameters and the signature bytes. A sending side builds it from a private
 * key, and getPKIProtection signs the protected part once and caches the result. A receiving side
 * calls decode with the received protection and AlgorithmIdentifier, then verify checks the stored
 * signature against a public key. AlgorithmMap converts between AlgorithmIdentifier values and
 * algorithm names, parameters and parameter spec classes in both directions.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.jca;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using java.io;
using java.lang;
using java.security;
using org.apache.log4j;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cmp{
	/// <remarks>
	/// Represents a CMP signature protection as 8.5.1 of <a href="ftp://ftp.rfc-editor.org/in-notes/rfc2510.txt"> RFC 2510</a>
	/// </remarks>
	/// <version>$Revision: 1.36 $</version>
	public class CMPSignatureProtection:CMPProtection {
		/// <summary>
		/// Cached signature bytes: null until getPKIProtection signs or decode fills it, and
		/// cleared again by reset.
		/// </summary>
		private sbyte[] signature;
		private PrivateKey privateKey;
		private string signatureAlgorithm;
		/// <summary>
		/// Optional parameters; when set they are applied to the Signature as a spec and take
		/// precedence over the name in getProtectionAlgorithm.
		/// </summary>
		private AlgorithmParameters algorithmParameters;
		/// <param name="protection"/>
		/// <param name="alg"/>
		/// <exception cref="br.com.prinodor.pkix.cmp.CMPException"/>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override void decode(PKIProtection protection, AlgorithmIdentifier alg, CMPProviderConfiguration providerconf){
			Debug.checkParam(protection != null, "protection cannot be null");
			Debug.checkParam(alg != null, "alg cannot be null");
			// The received bytes become the signature that verify later checks, and that
			// getPKIProtection returns unchanged because it is no longer null.
			this.signature = protection.getContent();
			AlgorithmMap algMap = AlgorithmMap.getInstance();
			this.signatureAlgorithm = algMap.getAlgorithm(alg);
			// An identifier that AlgorithmMap cannot name is rejected here, before any signing or
			// verifying is attempted.
			if(signatureAlgorithm == null)
				throw new CMPException("Unsupported signature algorithm:" + alg.getAlgorithm());
			this.algorithmParameters = null;
			// Parameters are optional: if decoding them fails, the field stays null and
			// verification runs without calling setParameter.
			try{
				this.algorithmParameters = algMap.getAlgorithmParameters(alg);
			}
			catch(EncodingException){
			}
			catch(NoSuchAlgorithmException){
			}
			catch(java.io.IOException){
			}
		}
		/// <param name="protectedPart"/>
		/// <param name="providerconf"/>
		/// <exception cref="br.com.prinodor.pkix.cmp.CMPException"/>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override PKIProtection getPKIProtection(ProtectedPart protectedPart, CMPProviderConfiguration providerconf){
			// Signing happens only when nothing is cached, so later calls return the same bytes
			// even for a different protectedPart until reset is called.
			if(signature == null){
				try{
					Signature sig = providerconf.getSigProtSignatureFactory().createSignature(signatureAlgorithm);
					sig.initSign(privateKey);
					if(algorithmParameters != null){
						Class c;
						// A spec class is needed to turn the parameters into a form the Signature
						// accepts; if none is known, signing fails instead of silently dropping
						// the parameters.
						c = AlgorithmMap.getInstance().getSpecClass(signatureAlgorithm);
						if(c != null){
							sig.setParameter(algorithmParameters.getParameterSpec(c));
						}
						else{
							throw new CMPException("algorithmParameters :" + algorithmParameters + " does not have associated Spec class" + "");
						}
					}
					// The bytes signed are the encoding of the protected part, which verify must
					// receive unchanged for the check to pass.
					sbyte[] message = protectedPart.getBytes();
					sig.update(message);
					sbyte[] sign = sig.sign();
					this.signature = sign;
				}
				catch(GeneralSecurityException cause){
					throw new CMPException(cause);
				}
				catch(EncodingException cause){
					throw new CMPException(cause);
				}
				catch(ClassNotFoundException cause){
					throw new CMPException(cause);
				}
			}
			return new PKIProtection(signature);
		}
		/// <summary>Creates a new CMPSignatureProtection object</summary>
		/// <remarks>Creates a new CMPSignatureProtection object</remarks>
		public CMPSignatureProtection() {
		}
		/// <summary>Creates a new CMPSignatureProtection object with the given key</summary>
		/// <remarks>Creates a new CMPSignatureProtection object with the given key</remarks>
		/// <param name="privateKey">Key to generate a signature.</param>
		public CMPSignatureProtection(PrivateKey privateKey) {
			this.privateKey = privateKey;
			// The algorithm name defaults to the key's own algorithm name; setSignatureAlgorithm
			// can replace it before signing.
			signatureAlgorithm = privateKey.getAlgorithm();
		}
		/// <summary>Creates a new CMPSignatureProtection object with the given key</summary>
		/// <remarks>Creates a new CMPSignatureProtection object with the given key</remarks>
		/// <param name="privateKey">Key to generate a signature.</param>
		/// <param name="signatureAlgorithm">Signature Algorithm.</param>
		public CMPSignatureProtection(PrivateKey privateKey, string signatureAlgorithm) {
			this.privateKey = privateKey;
			this.signatureAlgorithm = signatureAlgorithm;
		}
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override bool verify(CMPProtectionVerificationParameters @params, CMPProviderConfiguration providerconf, sbyte[] protectedPart){
			Debug.checkParam(@params != null, "params cannot be null");
			Debug.checkParam(protectedPart != null, "protectedPart cannot be null");
			try{
				// Verification uses its own signature factory from the configuration, separate
				// from the one used for signing.
				Signature sig = providerconf.getSigProtVerSignatureFactory().createSignature(signatureAlgorithm);
				cat.debug("verify: publicKey:" + Tools.toHex(@params.getPublicKey().getEncoded()));
				sig.initVerify(@params.getPublicKey());
				// Parameters are applied the same way as in getPKIProtection, so both sides
				// configure the Signature identically.
				if(algorithmParameters != null){
					Class c;
					c = AlgorithmMap.getInstance().getSpecClass(signatureAlgorithm);
					if(c != null){
						sig.setParameter(algorithmParameters.getParameterSpec(c));
					}
					else{
						throw new CMPException("Unsuppoted algorithm parameters:" + algorithmParameters);
					}
				}
				cat.debug("verify: protectedPart:" + Tools.toHex(protectedPart));
				cat.debug("verify: signature:" + Tools.toHex(signature));
				sig.update(protectedPart);
				// A signature that does not match yields false; only provider and class-loading
				// errors are turned into CMPException.
				bool res = sig.verify(signature);
				cat.debug("verify: verify res:" + (res ? "true" : "false"));
				return res;
			}
			catch(GeneralSecurityException e){
				cat.debug("verify: verify not OK", e);
				throw new CMPException(e);
			}
			catch(ClassNotFoundException e){
				cat.debug("verify: verify not OK", e);
				throw new CMPException(e);
			}
		}
		/// <param name="sb"/>
		/// <param name="tab"/>
		/// <exception cref="java.lang.NullPointerException"/>
		public override void toString(StringBuffer sb, string tab){
			Debug.checkParam(sb != null, "sb cannot be null");
			Debug.checkParam(tab != null, "tab cannot be null");
			sb.append("signature protection {\n");
			if(signatureAlgorithm != null)
				sb.append(tab + "\tsignature algorithm:" + signatureAlgorithm + "\n");
			if(algorithmParameters != null){
				try{
					sb.append(tab + "\t\tparams:" + Tools.toHex(algorithmParameters.getEncoded()) + "\n");
				}
				catch(java.io.IOException e){
					sb.append(tab + "\t\tcould not encode params:" + e.getMessage() + "\n");
				}
			}
			if(signature != null)
				sb.append(tab + "\tsignature:" + Tools.toHex(signature) + "\n");
			if(privateKey != null){
				try{
					// Only a SHA1 digest of the encoded key is printed, which lets two keys be
					// told apart without writing the key bytes into the text.
					MessageDigest md = CryptoFactory.getFactory().createMessageDigest("SHA1");
					sbyte[] hash = md.digest(privateKey.getEncoded());
					sb.append(tab + "\tprivate key hash:" + Tools.toHex(hash) + "\n");
				}
				catch(NoSuchAlgorithmException e){
					sb.append(tab + "\tcould not calculate private key" + " hash :" + e.getMessage() + "\n");
				}
			}
			sb.append(tab + "}");
		}
		public virtual string getSignatureAlgorithm(){
			return signatureAlgorithm;
		}
		public virtual void setSignatureAlgorithm(string signatureAlgorithm){
			// Null, empty or blank names are ignored and the current name is kept; otherwise the
			// trimmed value is stored, so "  SHA1withRSA " becomes "SHA1withRSA".
			if(signatureAlgorithm != null)
				if(!(signatureAlgorithm = signatureAlgorithm.Trim()).Equals(""))
					this.signatureAlgorithm = signatureAlgorithm;
		}
		/// <exception cref="java.lang.NullPointerException"/>
		public virtual void setPrivateKey(PrivateKey key){
			Debug.checkParam(key != null, "key cannot be null");
			privateKey = key;
		}
		/// <param name="providerconf"/>
		/// <exception cref="br.com.prinodor.pkix.cmp.CMPException"/>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override AlgorithmIdentifier getProtectionAlgorithm(CMPProviderConfiguration providerconf){
			AlgorithmMap algMap = AlgorithmMap.getInstance();
			AlgorithmIdentifier alg = new AlgorithmIdentifier();
			try{
				// When parameters are present they determine the identifier; otherwise it is
				// derived from the algorithm name alone.
				if(algorithmParameters != null)
					algMap.getAlgorithmIdentifier(algorithmParameters, alg);
				else algMap.getAlgorithmIdentifier(signatureAlgorithm, alg);
			}
			catch(EncodingException e){
				throw new CMPException(e);
			}
			catch(NoSuchAlgorithmException e){
				throw new CMPException(e);
			}
			catch(java.io.IOException e){
				throw new CMPException(e);
			}
			return alg;
		}
		/// <summary>Clears the signature buffer</summary>
		/// <remarks>Clears the signature buffer</remarks>
		public override void reset() {
			// Clearing the cache makes the next getPKIProtection call sign again; it also discards
			// a signature that decode stored.
			signature = null;
		}
		/// <summary>Retrieves the signature encoded</summary>
		/// <remarks>Retrieves the signature encoded</remarks>
		/// <returns>Signature</returns>
		public virtual sbyte[] getSignature() {
			return signature;
		}
		/// <summary>
		/// Logger that verify uses to write the key, data, signature and result at debug level.
		/// </summary>
		private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(CMPSignatureProtection)); 
	}
}
