/*
 * Labels encoded key bytes as X.509; storing and copying the bytes are handled by EncodedKeySpec.
 */
using System;

namespace java.security.spec
{
	public class X509EncodedKeySpec : EncodedKeySpec
	{
	
		public X509EncodedKeySpec(sbyte[] encodedKey):base(encodedKey)
		{
		}
		
		public override sbyte[] getEncoded()
		{
			return base.getEncoded();
		}
		
		public sealed override String getFormat()
		{
			return "X.509";
		}
	}
}
