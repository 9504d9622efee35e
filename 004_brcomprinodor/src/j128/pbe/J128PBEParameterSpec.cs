/*
 * Extends the standard PBEParameterSpec with an optional PBESchemeParameters object and renders
 * all three values as indented text for logging.
 */
using System;
using Tools = br.com.prinodor.misc.Tools;
using PBEParameterSpec = javax.crypto.spec.PBEParameterSpec;
namespace br.com.prinodor.j128.pbe{
	public class J128PBEParameterSpec:PBEParameterSpec
	{
		public virtual PBESchemeParameters getSchemeParams()
		{
			return params_Renamed;
		}
		private PBESchemeParameters params_Renamed;
		
		public J128PBEParameterSpec(SByte[] salt, int iterationCount, PBESchemeParameters params_Renamed):base(salt, iterationCount)
		{
			InitBlock(params_Renamed);
		}
		
		/// <summary>
		/// Copies the salt and iteration count from a plain spec and leaves the scheme parameters
		/// null, which toString reports as no custom params.
		/// </summary>
		public J128PBEParameterSpec(PBEParameterSpec spec):this(spec.getSalt(), spec.getIterationCount(), null)
		{
		}

		/// <summary>
		/// Appends a nested block to sb, adding tab characters to tab for each deeper level; the
		/// salt is written as hex, and the scheme parameters write themselves one level deeper.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[J128ParameterSpec\n");
			sb.append(tab + "\tsalt:");
			Tools.toHex(sb, tab + "\t\t", getSalt());
			sb.append(tab + "\titeration count:" + getIterationCount() + "\n");
			if (params_Renamed != null)
			{
				sb.append(tab + "\tcustom params:");
				params_Renamed.toString(sb, tab + "\t\t");
				sb.append("\n" + tab + "]");
			}
			else
			{
				sb.append(tab + "\tno custom params.");
			}
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer buf = new java.lang.StringBuffer();
			toString(buf, "");
			return buf.ToString();
		}
		private void  InitBlock(PBESchemeParameters params_Renamed)
		{
			this.params_Renamed = params_Renamed;
		}
	}
}
