/*
 * wrap turns a key Handle into wrapped bytes. unwrap turns those bytes, together with the wrapped
 * key's algorithm name and type, back into a Key. Both fail with KeyWrapException.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface KeyWrapStrategy
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
		sbyte[] wrap(Handle key);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
		java.security.Key unwrap(sbyte[] wrappedKey, System.String wrappedKeyAlgorithm, int wrappedKeyType);
	} //interface KeyWrapStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider
