/*
 * Turns a fixed Base64 public key into a java.security.PublicKey on request: getPublicKey decodes
 * the text to bytes and builds an RSAPublicKey from them. If those bytes are rejected as a key, it
 * returns null instead of throwing.
 */
using System;
using br.com.prinodor.misc;

namespace br.com.prinodor.j128
{
	public sealed class J128200PublicKey
	{


		private const System.String PUBLIC_KEY = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDySt1vBafARTbwqbsW7pW0Cb7Ei1hn+WU537q31l6QOrH5mXtKJhBl2HJ5japEgBqgEMy1v245QXyE0LvWAs+FQRcxS+V2amfF1nvg9r57779X1dXyPXXBjly10J/G9rMgUUdmaK29IsoY06Cx10oMBTuj6/0Z7b6CXk96g0O4WwIDAQAB";
		
		public static java.security.PublicKey getPublicKey()
		{
		    // The constant is turned into bytes first because the Base64 decoder takes a byte
		    // array.
		    sbyte[] content = Base64.base64Decode(global::com.ms.vjsharp.lang.StringImpl.getBytes(PUBLIC_KEY)); 
		    
		    java.security.PublicKey rsaPublicKey = null;
		    try
		    {
		        rsaPublicKey = new RSAPublicKey(content);
		    }
		    catch (java.security.InvalidKeyException ike)
		    {
		        // The failure is only printed, so callers must handle a null result.
		        ike.printStackTrace();
		    }
		    
		    return rsaPublicKey;
		}


		/// <summary> Creates and returns a copy of this object.</summary>
		public System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		/// <summary> Returns a string representation of this object.</summary>
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
