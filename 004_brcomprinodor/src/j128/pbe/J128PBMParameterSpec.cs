/*
 * Holds the salt and iteration count of a PBEParameterSpec plus the PBMSchemeParameters that
 * CMPKDFParamsFactory builds from the MAC and one-way-function OIDs and reads back when encoding.
 */
using System;
using PBEParameterSpec = javax.crypto.spec.PBEParameterSpec;
namespace br.com.prinodor.j128.pbe{
	public class J128PBMParameterSpec:PBEParameterSpec
	{
		public virtual PBMSchemeParameters getSchemeParams()
		{
			return params_Renamed;
		}
		private PBMSchemeParameters params_Renamed;
		
		public J128PBMParameterSpec(SByte[] salt, int iterationCount, PBMSchemeParameters params_Renamed):base(salt, iterationCount)
		{
			InitBlock(params_Renamed);
		}
		private void  InitBlock(PBMSchemeParameters params_Renamed)
		{
			this.params_Renamed = params_Renamed;
		}
	}
}
