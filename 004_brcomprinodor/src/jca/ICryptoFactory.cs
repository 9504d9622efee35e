/*
 * Declares factory methods that hand out JCA engine objects for thirteen engine classes: eight
 * from java.security and five from javax.crypto. Each engine has three overloads. The first takes
 * only an algorithm name. The second adds a provider name as a string. The third adds a
 * java.security.Provider object. The interface holds no state and requires no call order.
 * Implementers decide where the returned objects come from. The JavaThrownExceptions attribute on
 * each method records the Java checked exceptions a caller must be ready for, because C# has no
 * throws clause of its own.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.jca
{
	/// <summary>
	/// JavaInterface and the JavaThrownExceptions attributes below carry Java-side metadata only;
	/// the C# compiler does not enforce the exceptions they list.
	/// </summary>
	[JavaInterface()]
	public interface ICryptoFactory
	{
		/// <summary>
		/// The attribute string starts with a count, followed by that many slash-separated Java
		/// class names, each ended by a semicolon; here the count is 1 and the single entry is
		/// NoSuchAlgorithmException.
		/// </summary>
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(System.String algorithm);
		/// <summary>
		/// Overloads that take a provider name add NoSuchProviderException, so the count becomes 2
		/// with both class names listed.
		/// </summary>
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(System.String algorithm,System.String provider);
		/// <summary>
		/// For the java.security engines, the Provider-object overload declares the same two
		/// exceptions as the provider-name overload.
		/// </summary>
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.AlgorithmParameters createAlgorithmParameters(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.AlgorithmParameters createAlgorithmParameters(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.AlgorithmParameters createAlgorithmParameters(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.KeyFactory createKeyFactory(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.KeyFactory createKeyFactory(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.KeyFactory createKeyFactory(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.KeyPairGenerator createKeyPairGenerator(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.KeyPairGenerator createKeyPairGenerator(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.KeyPairGenerator createKeyPairGenerator(System.String algorithm,java.security.Provider provider);
		/// <summary>
		/// The KeyStore overloads declare KeyStoreException where the other java.security engines
		/// declare NoSuchAlgorithmException; the string parameter is still named algorithm.
		/// </summary>
		[JavaThrownExceptions("1;java/security/KeyStoreException;")]
		java.security.KeyStore createKeyStore(System.String algorithm);
		[JavaThrownExceptions("2;java/security/KeyStoreException;java/security/NoSuchProviderException;")]
		java.security.KeyStore createKeyStore(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/KeyStoreException;java/security/NoSuchProviderException;")]
		java.security.KeyStore createKeyStore(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.MessageDigest createMessageDigest(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.MessageDigest createMessageDigest(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.MessageDigest createMessageDigest(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.SecureRandom createSecureRandom(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.SecureRandom createSecureRandom(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.SecureRandom createSecureRandom(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		java.security.Signature createSignature(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.Signature createSignature(System.String algorithm,System.String provider);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.Signature createSignature(System.String algorithm,java.security.Provider provider);
		/// <summary>
		/// Every Cipher overload also lists NoSuchPaddingException, so even the name-only form has
		/// a count of 2.
		/// </summary>
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;javax/crypto/NoSuchPaddingException;")]
		javax.crypto.Cipher createCipher(System.String algorithm);
		/// <summary>
		/// With a provider name, Cipher declares all three exceptions, which gives the largest
		/// count in this interface, 3.
		/// </summary>
		[JavaThrownExceptions("3;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;javax/crypto/NoSuchPaddingException;")]
		javax.crypto.Cipher createCipher(System.String algorithm,System.String provider);
		/// <summary>
		/// The Provider-object Cipher overload lists NoSuchAlgorithmException and
		/// NoSuchPaddingException but not NoSuchProviderException.
		/// </summary>
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;javax/crypto/NoSuchPaddingException;")]
		javax.crypto.Cipher createCipher(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.KeyAgreement createKeyAgreement(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		javax.crypto.KeyAgreement createKeyAgreement(System.String algorithm,System.String provider);
		/// <summary>
		/// For KeyAgreement, KeyGenerator, Mac and SecretKeyFactory, the Provider-object overload
		/// declares only NoSuchAlgorithmException (count 1), while the provider-name overload of
		/// the same engine declares 2.
		/// </summary>
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.KeyAgreement createKeyAgreement(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.KeyGenerator createKeyGenerator(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		javax.crypto.KeyGenerator createKeyGenerator(System.String algorithm,System.String provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.KeyGenerator createKeyGenerator(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.Mac createMac(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		javax.crypto.Mac createMac(System.String algorithm,System.String provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.Mac createMac(System.String algorithm,java.security.Provider provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.SecretKeyFactory createSecretKeyFactory(System.String algorithm);
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		javax.crypto.SecretKeyFactory createSecretKeyFactory(System.String algorithm,System.String provider);
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		javax.crypto.SecretKeyFactory createSecretKeyFactory(System.String algorithm,java.security.Provider provider);
	} //interface ICryptoFactory
} //namespace br.com.prinodor.jca
