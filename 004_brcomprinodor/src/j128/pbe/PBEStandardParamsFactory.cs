/*
 * Converts PBE parameters between an ASN.1-encoded byte value and a PBEParameterSpec holding only
 * salt and iteration count, turning decoding or encoding failures into PBEException. Subclasses
 * supply just the alias set.
 */
namespace br.com.prinodor.j128.pbe
{
	
	using System;
	using javax.crypto.spec;
	public abstract class PBEStandardParamsFactory:PBEParameterValueFactory
	{
		
		public abstract java.util.Set getAliasSet();

        /// <exception cref="br.com.prinodor.j128.pbe.PBEException">
        /// if there is any DataFormatException incapsulate it in a PBE exception</exception>
		public virtual PBEParameterSpec createParams(sbyte[] value, System.String alias)
		{
			br.com.prinodor.pkcs.pkcs5.asn1.PBEParameter paramASN1 = new br.com.prinodor.pkcs.pkcs5.asn1.PBEParameter();
			try
			{
				paramASN1.decode(value);
			}
			catch (br.com.prinodor.asn1.DecodingException e)
			{
				// The decoding error is kept as the nested exception, so
				// PBEException.printStackTrace prints it first.
				throw new PBEException("Error decoding parameter value", e);
			}
			
			// Scheme parameters are left null, so PBECipherSpi.engineInit looks up the scheme
			// factory by the cipher alias.
			return new J128PBEParameterSpec(paramASN1.getSalt().getByteArray(), paramASN1.getIterationCount().getValue().intValue(), null);
		}
		
	    /// <exception cref="br.com.prinodor.j128.pbe.PBEException">
        ///  Thrown if there is any exception encoding</exception>
		public virtual sbyte[] encodeValue(PBEParameterSpec spec)
		{
			br.com.prinodor.pkcs.pkcs5.asn1.PBEParameter p = new br.com.prinodor.pkcs.pkcs5.asn1.PBEParameter();
			p.setSalt(spec.getSalt());
			p.setIterationCount(spec.getIterationCount());
			try
			{
				return ((br.com.prinodor.asn1.ASN1Object) p).getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new PBEException("Error encoding parameter value", e);
			}
		}
	}
}
