using System;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Hex text of byte arrays for the log and toString output of the PKCS#11 classes.
	/// </summary>
	public class HexTool
	{
		/// <summary>
		/// The bytes as one hex string; null gives "null".
		/// </summary>
		public static System.String toHex(sbyte[] data)
		{
			if (data == null)
				return "null";
			return BaseConvertion.toHex(data);
		}

		/// <summary>
		/// Appends the bytes as hex, 16 bytes a line, each line starting with tab.
		/// </summary>
		public static void toHex(sbyte[] data, java.lang.StringBuffer sb, System.String tab)
		{
			for (int i = 0; i < data.Length; i += 16)
			{
				sbyte[] line = new sbyte[java.lang.Math.min(16, data.Length - i)];
				java.lang.System.arraycopy(data, i, line, 0, line.Length);
				sb.append(tab).append(BaseConvertion.toHex(line)).append("\n");
			}
		}
	} //class HexTool
} //namespace br.com.prinodor.pkcs.pkcs11
