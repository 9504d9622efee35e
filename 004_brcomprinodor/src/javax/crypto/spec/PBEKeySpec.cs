/*
 * Keeps its own copy of a password character array, storing an empty array when given null or an
 * empty one. As a result, getPassword never meets a null field and returns a new copy on each
 * call.
 */
using System;
using com.ms.vjsharp.cor;
using java.security.spec;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/KeySpec;")]
	public class PBEKeySpec:KeySpec
	{
		
		private char[] password;
		
		public PBEKeySpec(char[] password)
		{
			// Null and empty input both become the same zero-length array.
			if (password == null || password.Length == 0)
			{
				this.password = new char[0];
			}
			else
			{
				this.password = (char[]) password.Clone();
			}
		}
		
		[JavaFlags(17)]
		public char[] getPassword()
		{
			return (char[]) password.Clone();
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
