/*
 * Holds three big integers x, p and g passed at construction and exposes each through its own
 * getter. The references are stored as given, with no null or range check. The class offers no way
 * to change them after construction.
 */
using System;
using com.ms.vjsharp.cor;
using java.security.spec;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/KeySpec;")]
	public class DHPrivateKeySpec:KeySpec
	{
		private br.com.prinodor.math.BigInteger dh_x;
		private br.com.prinodor.math.BigInteger dh_p;
		private br.com.prinodor.math.BigInteger dh_g;
		
		/// <summary>
		/// Argument order is x, p, g. DHPublicKeySpec uses the same order with y in place of x.
		/// </summary>
		public DHPrivateKeySpec(br.com.prinodor.math.BigInteger x, br.com.prinodor.math.BigInteger p, br.com.prinodor.math.BigInteger g)
		{
			this.dh_x = x;
			this.dh_p = p;
			this.dh_g = g;
		}
		
		public virtual br.com.prinodor.math.BigInteger getX()
		{
			return dh_x;
		}
		
		public virtual br.com.prinodor.math.BigInteger getP()
		{
			return dh_p;
		}
		
		public virtual br.com.prinodor.math.BigInteger getG()
		{
			return dh_g;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual new System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
