using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	/// <summary> A KeyFactory is a simple factory interface for converting back and forth
	/// between keys and key specifications.
	/// 
	/// </summary>
	/// <seealso cref="java.security.KeyFactory">
	/// 
	/// </seealso>
	/// <seealso cref="java.security.Key">
	/// 
	/// </seealso>
	/// <seealso cref="java.security.PublicKey">
	/// 
	/// </seealso>
	/// <seealso cref="java.security.PrivateKey">
	/// 
	/// </seealso>
	[JavaInterface()]
	public interface KeyFactoryStrategy
	{
		/// <summary> Gets the algorithm of this KeyFactory.
		/// 
		/// </summary>
		/// <returns> the algorithm name of this KeyFactory.
		/// 
		/// </returns>
		System.String getAlgorithm();
		
		/// <summary> Gets the key structure supported by this KeyFactory.
		/// 
		/// </summary>
		/// <returns> the type of this KeyFactory.
		/// 
		/// </returns>
		KeyAlgType getKeyAlgType();
		
		/// <summary> Fills the attributes of a public key from the provided key specification.
		/// 
		/// </summary>
		/// <param name="spec">: the specification (key material) of the public key.
		/// 
		/// </param>
		/// <exception cref="InvalidKeySpecException">: the specification is unrecognized by the KeyFactory.
		/// 
		/// </exception>
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		void createAttributesPublic(TemplateAttributeMap map, java.security.spec.KeySpec spec);
		
		/// <summary> Fills the attributes of a private key from the provided key specification.
		/// 
		/// </summary>
		/// <param name="spec">: the specification (key material) of the private key.
		/// 
		/// </param>
		/// <exception cref="InvalidKeySpecException">: the specification is unrecognized by the KeyFactory.
		/// 
		/// </exception>
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		void createAttributesPrivate(TemplateAttributeMap map, java.security.spec.KeySpec spec);
		
		/// <summary> Returns a specification (key material) of the given key object..
		/// 
		/// </summary>
		/// <param name="kobj"> the key.
		/// 
		/// </param>
		/// <exception cref="InvalidKeySpecException"> if the requested key specification is
		/// inappropriate for the given key
		/// (e.g., the algorithms
		/// associated with the key have different
		/// prime moduli).
		/// 
		/// </exception>
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		java.security.spec.KeySpec extractSpecPublic(br.com.prinodor.pkcs.pkcs11.jcryptoki.PublicKeyObject kobj);
		
		/// <summary> Returns a specification (key material) of the given key object..
		/// 
		/// </summary>
		/// <param name="kobj"> the key.
		/// 
		/// </param>
		/// <exception cref="InvalidKeySpecException"> if the requested key specification is
		/// inappropriate for the given key
		/// (e.g., the algorithms
		/// associated with the key have different
		/// prime moduli).
		/// 
		/// </exception>
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		java.security.spec.KeySpec extractSpecPrivate(br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject kobj);
		
		/// <summary>
		/// The KeySpec class that extractSpecPublic returns.
		/// </summary>
		java.lang.Class getSpecClassPublic();
		
		/// <summary>
		/// The KeySpec class that extractSpecPrivate returns.
		/// </summary>
		java.lang.Class getSpecClassPrivate();
		
		/// <summary>
		/// Appends a description to sb, with each line indented by tab.
		/// </summary>
		void toString(java.lang.StringBuffer sb, System.String tab);
	} //interface KeyFactoryStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider
