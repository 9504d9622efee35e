using System;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.j128.pbe;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using java.lang;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cmp{
	/// <remarks>
	/// Represents a CMP password based MAC protection (RFC 2510, 5.1.3.1): the MAC key is derived
	/// from the shared password, the salt and the iteration count of the PBMParameter.
	/// </remarks>
	public class CMPPBMProtection:CMPProtection {
		private sbyte[] mac;
		private PBMParameter parameter;
		
		public CMPPBMProtection() {
		}
		
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override void decode(PKIProtection protection, AlgorithmIdentifier alg, CMPProviderConfiguration providerconf){
			Debug.checkParam(protection != null, "protection cannot be null");
			Debug.checkParam(alg != null, "alg cannot be null");
			this.mac = protection.getContent();
			// The parameters are mandatory for this algorithm; without them no key can be derived.
			if(alg.getParameters() == null)
				throw new CMPException("PasswordBasedMac without PBMParameter");
			this.parameter = new PBMParameter();
			try{
				this.parameter.decode(alg.getParameters().getByteArray());
			}
			catch(DecodingException e){
				throw new CMPException(e);
			}
		}
		
		/// <summary>
		/// The MAC is kept as decoded; it can only be sent again as it came, since this protection
		/// holds no password of its own.
		/// </summary>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override PKIProtection getPKIProtection(ProtectedPart protectedPart, CMPProviderConfiguration providerconf){
			if(mac == null)
				throw new CMPException("password based mac not available");
			return new PKIProtection(mac);
		}
		
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override bool verify(CMPProtectionVerificationParameters @params, CMPProviderConfiguration providerconf, sbyte[] protectedPart){
			Debug.checkParam(@params != null, "params cannot be null");
			Debug.checkParam(protectedPart != null, "protectedPart cannot be null");
			char[] password = @params.getPassword();
			if(password == null || mac == null)
				return false;
			// The one-way function and the MAC are named by their OIDs, as the PBM_CMP scheme
			// registers them.
			string owfOid = parameter.getOwf().getAlgorithm().ToString();
			string macOid = parameter.getMac().getAlgorithm().ToString();
			PBM_CMPSchemeAlgSpec algSpec = PBM_CMPSchemeFactory.getAlgSpec(owfOid, macOid);
			if(algSpec == null)
				throw new CMPException("Unsupported PBM algorithms: owf " + owfOid + " mac " + macOid);
			try{
				javax.crypto.Mac m = new PBM_CMPScheme(algSpec).createMac(global::com.ms.vjsharp.lang.StringImpl.getBytes(new string(password)),
					parameter.getSalt().getByteArray(), parameter.getIterationCount().getValue().intValue(), null);
				return Arrays.equals(m.doFinal(protectedPart), mac);
			}
			catch(PBEException e){
				throw new CMPException(e);
			}
		}
		
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override AlgorithmIdentifier getProtectionAlgorithm(CMPProviderConfiguration providerconf){
			AlgorithmIdentifier alg = new AlgorithmIdentifier();
			alg.setAlgorithm(PKIXCMPConstants.ID_PASSWORDBASEDMAC);
			try{
				alg.setParameters(new ASN1Any(parameter));
			}
			catch(EncodingException e){
				throw new CMPException(e);
			}
			return alg;
		}
		
		public override void reset() {
			mac = null;
		}
		
		public override void toString(StringBuffer sb, string tab){
			sb.append("password based mac protection {\n");
			if(parameter != null)
				sb.append(tab + "\tparameter:" + parameter + "\n");
			if(mac != null)
				sb.append(tab + "\tmac:" + Tools.toHex(mac) + "\n");
			sb.append(tab + "}");
		}
	}
}
