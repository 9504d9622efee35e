/*
 * Defines an exception type derived from GeneralSecurityException that can be built with no
 * details or with a message passed to its base.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.security;
namespace javax.crypto
{
	
	public class BadPaddingException:java.security.GeneralSecurityException
	{
		private const long serialVersionUID = - 5315033893984728443;
		
		public BadPaddingException()
		{
		}
		
		public BadPaddingException(System.String msg):base(msg)
		{
		}
	}
}
