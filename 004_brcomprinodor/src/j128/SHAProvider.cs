/*
 * Publishes one MessageDigest engine, SHA1MessageDigestSpi, under the name SHA, and adds aliases
 * so lookups by SHA1, SHA-1 or the dotted identifier 1.3.14.3.2.26, with or without the OID.
 * prefix, reach the same class.
 */
namespace br.com.prinodor.j128
{
	using System;
	using global::com.ms.vjsharp.cor;
	
	public class SHAProvider : java.security.Provider
	{
		private const long serialVersionUID = 2330672559972136003L;
		
		
		[JavaFlags(24)]
		public const System.String INFO = "Provider for SHA Message Digest Algorithm";
		
		public const System.String NAME = "SHAProvider";
		
		public SHAProvider():base("SHAProvider", 2.2, "Provider for SHA Message Digest Algorithm")
		{
			System.String p = "Alg.Alias.";
			// The aliases below map to this SHA entry, not to the class directly.
			this.put("MessageDigest.SHA", java.lang.Class.FromType(typeof(br.com.prinodor.j128.SHA1MessageDigestSpi)).getName());
			this.put(new System.Text.StringBuilder().Append(p).Append("MessageDigest.SHA1").ToString(), "SHA");
			this.put(new System.Text.StringBuilder().Append(p).Append("MessageDigest.SHA-1").ToString(), "SHA");
			this.put(new System.Text.StringBuilder().Append(p).Append("MessageDigest.1.3.14.3.2.26").ToString(), "SHA");
			this.put(new System.Text.StringBuilder().Append(p).Append("MessageDigest.OID.1.3.14.3.2.26").ToString(), "SHA");
		}
	}
}
