/*
 * Converts between the encoded bytes of a PBMParameter and a J128PBMParameterSpec. A PBMParameter
 * holds a salt, a one-way-function algorithm, an iteration count and a MAC algorithm. Decoding
 * reads the two algorithm OIDs and asks PBM_CMPSchemeFactory for the matching algorithm spec,
 * which is wrapped in PBM_CMPSchemeParams. Encoding reverses this, reading the OIDs back from that
 * spec. Both directions rethrow codec failures as PBEException, keeping the original cause.
 */
using System;
using br;
using br.com;
using br.com.prinodor;
using br.com.prinodor.asn1;
using br.com.prinodor.j128.pbe;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using System.Web;
using PBEParameterSpec = javax.crypto.spec.PBEParameterSpec;
namespace br.com.prinodor.j128.pbe{
	public class CMPKDFParamsFactory : PBEParameterValueFactory
	{
		/// <summary>
		/// Decodes value into a PBMParameter, then chooses the scheme only from its OWF and MAC
		/// OIDs through PBM_CMPSchemeFactory; the salt and iteration count are copied into the
		/// returned spec unchanged.
		/// </summary>
		public virtual PBEParameterSpec createParams(SByte[] value, System.String alias)
		{
			PBMParameter params_Renamed = new PBMParameter();
			try
			{
				params_Renamed.decode(value);
			}
			catch (DecodingException e)
			{
				throw new PBEException("Error decoding parameter value", e);
			}
			SByte[] salt = params_Renamed.getSalt().getByteArray();
			System.String owfOid = params_Renamed.getOwf().getAlgorithm().ToString();
			int iterationCount = params_Renamed.getIterationCount().getValue().intValue();
			System.String macOid = params_Renamed.getMac().getAlgorithm().ToString();
			PBM_CMPSchemeAlgSpec pbmSchemeAlgSpec = PBM_CMPSchemeFactory.getAlgSpec(owfOid, macOid);
			PBMSchemeParameters pbmSchemeParams = new PBM_CMPSchemeParams(pbmSchemeAlgSpec);
			return new J128PBMParameterSpec(salt, iterationCount, pbmSchemeParams);
		}
		
		public virtual SByte[] encodeValue(PBEParameterSpec pbeParamSpec)
		{
			// Both casts need a spec built the way createParams builds one; any other
			// PBEParameterSpec or scheme-parameter type throws InvalidCastException here.
			J128PBMParameterSpec spec = (J128PBMParameterSpec) pbeParamSpec;
			PBM_CMPSchemeParams params_Renamed = (PBM_CMPSchemeParams) spec.getSchemeParams();
			PBM_CMPSchemeAlgSpec algSpec = params_Renamed.getAlgSpec();
			System.String macOid = algSpec.getMacOid();
			System.String owfOid = algSpec.getDigestOid();
			
			int iterationCount = spec.getIterationCount();
			SByte[] salt = spec.getSalt();
			PBMParameter pbmParams = new PBMParameter();
			pbmParams.setSalt(salt);
			AlgorithmIdentifier owfAlg = new AlgorithmIdentifier();
			owfAlg.setAlgorithm(owfOid);
			// Each algorithm identifier gets an explicit ASN.1 NULL as its parameters, here for
			// the OWF and below for the MAC.
			owfAlg.setParameters(new ASN1Any(ASN1Null.getCachedBytes()));
			pbmParams.setOwf(owfAlg);
			pbmParams.setIterationCount(iterationCount);
			AlgorithmIdentifier bmacAlg = new AlgorithmIdentifier();
			bmacAlg.setAlgorithm(macOid);
			bmacAlg.setParameters(new ASN1Any(ASN1Null.getCachedBytes()));
			pbmParams.setMac(bmacAlg);
			try
			{
				return pbmParams.getBytes();
			}
			catch (EncodingException e)
			{
				throw new PBEException("Error encoding parameter value", e);
			}
		}
		
		public virtual java.util.Set getAliasSet()
		{
			return PBM_CMPSchemeFactory.staticGetAliasSet();
		}
	}
}
