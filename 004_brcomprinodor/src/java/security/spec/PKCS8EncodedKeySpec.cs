using System;

namespace java.security.spec
{
	/// <summary>
	/// Adds only the "PKCS#8" format name. Copying of the bytes comes from EncodedKeySpec.
	/// </summary>
	public class PKCS8EncodedKeySpec:EncodedKeySpec
	{
	    /**
	     * @param encodedKey
	     *            the key, which is assumed to be encoded according to the
	     *            PKCS#8 standard.
	     */
		public PKCS8EncodedKeySpec(sbyte[] encodedKey): base(encodedKey)
		{
		}
		
		public override sbyte[] getEncoded()
		{
			return base.getEncoded();
		}
		
		/// <summary>
		/// Sealed, so no subclass can report another format.
		/// </summary>
		public sealed override String getFormat()
		{
			return "PKCS#8";
		}
		
	}
}
