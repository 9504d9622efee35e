/*
 * Holds a CMP Diffie-Hellman based MAC read from a received message and checks it. decode stores
 * the MAC bytes and parses the algorithm parameters into a DHBMParameter. verify then derives a
 * key from a DH agreement and recomputes the MAC over the caller's encoded protected part.
 * getPKIProtection and getProtectionAlgorithm only give back what decode stored, so decode must
 * come first. reset drops the MAC but keeps the parameters.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.jca;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using java.lang;
using java.security;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cmp{
	/// <remarks>
	/// Represents a CMP Diffie-Hellman based MAC protection (RFC 2510, 5.1.3.2): the MAC key is
	/// the one-way function of the DH secret shared by the sender's and the recipient's keys.
	/// </remarks>
	public class CMPDHBMProtection:CMPProtection {
		/// <summary>
		/// Received MAC bytes. This is null before decode and after reset, and then verify returns
		/// false and getPKIProtection throws.
		/// </summary>
		private sbyte[] mac;
		private DHBMParameter parameter;
		
		public CMPDHBMProtection() {
		}
		
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override void decode(PKIProtection protection, AlgorithmIdentifier alg, CMPProviderConfiguration providerconf){
			Debug.checkParam(protection != null, "protection cannot be null");
			Debug.checkParam(alg != null, "alg cannot be null");
			// Stored before the parameter check, so a decode that fails still replaces the
			// previous MAC.
			this.mac = protection.getContent();
			if(alg.getParameters() == null)
				throw new CMPException("DHBasedMac without DHBMParameter");
			this.parameter = new DHBMParameter();
			try{
				// The parameters arrive as an ASN1Any, and its encoded bytes are parsed again as a
				// DHBMParameter.
				this.parameter.decode(alg.getParameters().getByteArray());
			}
			catch(DecodingException e){
				throw new CMPException(e);
			}
		}
		
		/// <summary>
		/// The MAC is kept as decoded and sent again as it came.
		/// </summary>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override PKIProtection getPKIProtection(ProtectedPart protectedPart, CMPProviderConfiguration providerconf){
			if(mac == null)
				throw new CMPException("DH based mac not available");
			return new PKIProtection(mac);
		}
		
		/// <summary>
		/// The shared secret comes from the recipient's private DH key and the sender's public key
		/// of the parameters; the MAC key is the one-way function of that secret.
		/// </summary>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override bool verify(CMPProtectionVerificationParameters @params, CMPProviderConfiguration providerconf, sbyte[] protectedPart){
			Debug.checkParam(@params != null, "params cannot be null");
			Debug.checkParam(protectedPart != null, "protectedPart cannot be null");
			// A missing key or MAC gives false rather than an exception, whereas unknown
			// algorithms below do throw.
			if(@params.getPrivateDHKey() == null || @params.getPublicKey() == null || mac == null)
				return false;
			AlgorithmMap algMap = AlgorithmMap.getInstance();
			string owfAlg = algMap.getAlgorithm(parameter.getOwf());
			string macAlg = algMap.getAlgorithm(parameter.getMac());
			if(owfAlg == null || macAlg == null)
				throw new CMPException("Unsupported DHBM algorithms: owf " + parameter.getOwf().getAlgorithm() + " mac " + parameter.getMac().getAlgorithm());
			try{
				javax.crypto.KeyAgreement ka = CryptoFactory.getFactory().createKeyAgreement("DH");
				ka.init(@params.getPrivateDHKey());
				ka.doPhase(@params.getPublicKey(), true);
				// The raw DH secret is hashed with the one-way function and the digest becomes the
				// MAC key, so the key length follows the hash, for example 20 bytes for SHA-1.
				sbyte[] baseKey = providerconf.getCertStatusMessageDigestFactory().createMessageDigest(owfAlg).digest(ka.generateSecret());
				javax.crypto.Mac m = providerconf.getDhbmProtMacFactory().createMac(macAlg);
				m.init(new javax.crypto.spec.SecretKeySpec(baseKey, macAlg));
				// Arrays.equals is false for any difference in length or in any byte.
				return Arrays.equals(m.doFinal(protectedPart), mac);
			}
			catch(GeneralSecurityException e){
				throw new CMPException(e);
			}
		}
		
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override AlgorithmIdentifier getProtectionAlgorithm(CMPProviderConfiguration providerconf){
			AlgorithmIdentifier alg = new AlgorithmIdentifier();
			alg.setAlgorithm(PKIXCMPConstants.ID_DHBASEDMAC);
			try{
				alg.setParameters(new ASN1Any(parameter));
			}
			catch(EncodingException e){
				throw new CMPException(e);
			}
			return alg;
		}
		
		public override void reset() {
			// parameter is kept, so getProtectionAlgorithm still works after a reset.
			mac = null;
		}
		
		public override void toString(StringBuffer sb, string tab){
			sb.append("DH based mac protection {\n");
			if(parameter != null)
				sb.append(tab + "\tparameter:" + parameter + "\n");
			if(mac != null)
				sb.append(tab + "\tmac:" + Tools.toHex(mac) + "\n");
			sb.append(tab + "}");
		}
	}
}
