using java.lang;
using java.io;
using java.security;
using javax.crypto;
using java.security.spec;
using javax.crypto.spec;
using br.com.prinodor.j128;

namespace br.com.prinodor.j128
{
	/// <summary> This class is the Service Provider Interface for secret key factories of the 
	/// IDEA algorithm. <P>
	/// 
	/// Because this type of keys are "transparent" (i.e., they have a known
	/// IDEA format), the nonsensitive key information can be obtained using
	/// <tt>getKeySpec()</tt>.
	/// </summary>
	public class IDEASecretKeyFactorySpi:SecretKeyFactorySpi
	{
		/// <summary> Constructs a IDEA key factory.</summary>
		public IDEASecretKeyFactorySpi()
		{	
			// Creating the factory fails with a SecurityException unless the CryptoLib license is
			// granted.
			License.checkJ128CryptoLibLicense();
		}

		
		/// <summary> Generates a <tt>SecretKey</tt> object from the provided key
		/// specification (key material).
		/// 
		/// </summary>
		/// <param name="keySpec">the specification (key material) of the secret key.
		/// 
		/// </param>
		/// <returns>the secret key.
		/// 
		/// </returns>
		/// <exception cref=""> InvalidKeySpecException if the given key specification
		/// is inappropriate for this secret-key factory to produce a
		/// secret key.
		/// 
		/// </exception>
		public override SecretKey engineGenerateSecret(KeySpec keySpec)
		{
			try 
			{
				// Only SecretKeySpec is accepted, and the spec's algorithm name is not compared.
				// Its bytes still have to pass IDEASecretKey's minimum of 5 bytes.
				if (keySpec is SecretKeySpec)
				{
					return new IDEASecretKey(((SecretKeySpec) keySpec).getEncoded());
				}
				else
				{
					throw new InvalidKeyException("Inappropriate key " + "specification: use translate(Key) instead");
				}
			}
			catch (InvalidKeyException invalidKeyException)
			{
				// Both a wrong spec type and a key rejected by IDEASecretKey surface as
				// InvalidKeySpecException, carrying the original message.
				throw new InvalidKeySpecException("Inappropriate key " + "specification: " + invalidKeyException.getMessage());
			}
		}
		
		
		
		/// <summary> Returns a specification (key material) of the given key
		/// object. <tt>keySpec</tt> identifies the specification class in which
		/// the key material should be returned.
		/// 
		/// </summary>
		/// <param name="key">the key.
		/// 
		/// </param>
		/// <param name="keySpec">the specification class in which
		/// the key material should be returned.
		/// 
		/// </param>
		/// <returns>the underlying key specification (key material) in an
		/// appropriate format.
		/// 
		/// </returns>
		/// <exception cref=""> InvalidKeySpecException if the requested key specification
		/// is inappropriate for the given key (e.g., the algorithms or
		/// formats underlying the key and the key specification object
		/// are not compatible).
		/// 
		/// </exception>
		public override KeySpec engineGetKeySpec(SecretKey key, java.lang.Class keySpec)
		{		
			try 
			{
				if (key is IDEASecretKey)
				{
					// SecretKeySpec is looked up by name. A ClassNotFoundException is turned into
					// an InvalidKeySpecException in the catch below.
					java.lang.Class secretKeySpec = java.lang.Class.forName("javax.crypto.spec.SecretKeySpec");
					
					IDEASecretKey idea_key = (IDEASecretKey) key;					
					// This is true when keySpec is SecretKeySpec or a subclass of it, but a plain
					// SecretKeySpec is always returned. Keys that are not IDEASecretKey, and any
					// other spec class, fall through to the throw.
					if (secretKeySpec.isAssignableFrom(keySpec))
						return new SecretKeySpec(idea_key.getEncoded(), "IDEA");
				}

				throw new InvalidKeySpecException("Inappropriate key specification");
			}
			catch (java.lang.ClassNotFoundException classNotFoundException)
			{
				throw new InvalidKeySpecException("Unsupported key " + "specification: " + classNotFoundException.getMessage());
			}
		}

		
		
		/// <summary> Translates a key object, whose provider may be unknown or
		/// potentially untrusted, into a corresponding key object of this key
		/// factory.
		/// 
		/// </summary>
		/// <param name="key">the key whose provider is unknown or untrusted.
		/// 
		/// </param>
		/// <returns>the translated key.
		/// 
		/// </returns>
		/// <exception cref=""> InvalidKeyException if the given key cannot be processed
		/// by this key factory.
		/// 
		/// </exception>
		public override SecretKey engineTranslateKey(SecretKey key)
		{
			// A null key, or a key whose getEncoded returns null, fails here before the length
			// checks. The 32-byte upper bound is applied only in this method, not in the
			// IDEASecretKey constructor or in the key generator.
			sbyte[] keyData = key.getEncoded();
			
			// key length in bits should be between 40 and 256 (inclusive)
			if (keyData.Length < 5)
				throw new InvalidKeyException("small key length - less than 40 bits");
			else if (keyData.Length > 32)
				throw new InvalidKeyException("probably not a IDEA key - more than 256 bits");
			else 
				return new IDEASecretKey(keyData);
		}
	}
}
