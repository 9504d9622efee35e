using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	
	using SignerInformation = br.com.prinodor.pkcs.pkcs7.SignerInformation;
	
	
	/// <summary> This class is responsible for validating the signature algorithm used
	/// to sign tokens, according to the profile which it supports.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
    [JavaInterfaces(@"2;br/com/prinodor/pkix/tsp/validator/TokenValidator;br/com/prinodor/pkix/tsp/validator/profile/ProfileValidator;")]
	public class SignatureAlgorithmValidator:TokenValidator, ProfileValidator
	{
		/// <summary> Validates a token.
		///
		/// </summary>
		/// <throws>  SignatureAlgorithmException if the validation fails. </throws>
		/// <seealso cref="TSPToken">
		///
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/SignatureAlgorithmException;")]
		public virtual void  validateToken(TSPToken token, TokenValidatorParams param)
		{
			// Only the signer's information is examined. The signature itself is not verified
			// here.
			SignerInformation si = token.getSignerInformation();
			
			System.String msgDigAlg = si.getMessageDigestAlgorithm();
			System.String encAlg = si.getEncryptionAlgorithm();
			
			// The allowed digest algorithms are grouped by encryption algorithm, so a digest is
			// accepted only together with its encryption algorithm.
			java.util.Set algs = (java.util.Set)signatureAlgorithms.get(encAlg);
			
			if (algs == null || !algs.contains(msgDigAlg))
				throw new SignatureAlgorithmException(this, SignatureAlgorithmException.SIGNATURE_ALGORITHM_NOT_SUPPORTED, msgDigAlg + encAlg);
			
			// The key length is taken from the size of the signature: a 256-byte signature gives
			// 2048 bits. This holds for RSA, where the signature is the same size as the modulus.
			int bits = 8 * si.getEncryptedDigest().Length;
			// An encryption algorithm that has digest entries but no key lengths still fails here.
			java.util.Set keys = (java.util.Set)keyLengths.get(encAlg);
			
			if (keys == null || !keys.contains(new java.lang.Integer(bits)))
				throw new SignatureAlgorithmException(this, SignatureAlgorithmException.KEY_LENGTH_NOT_SUPPORTED, encAlg + bits);
		}
		
		/// <summary> Adds a signature algorithm composed by an encryption algorithm and
		/// a message digest algorithm.
		///
		/// </summary>
		/// <param name="encryptionAlgorithm">the encryption algorithm.
		///
		/// </param>
		/// <param name="messageDigestAlgorithm">the message digest algorithm.
		///
		/// </param>
		/// <seealso cref="#removeSignatureAlgorithm">
		///
		/// </seealso>
		public virtual void  addSignatureAlgorithm(System.String encryptionAlgorithm, System.String messageDigestAlgorithm)
		{
			// The set for an algorithm is created when it is first needed, so the map never holds
			// a null value.
			java.util.Set algs = (java.util.Set)signatureAlgorithms.get(encryptionAlgorithm);
			
			if (algs == null)
			{
				algs = new java.util.HashSet();
				signatureAlgorithms.put(encryptionAlgorithm, algs);
			}
			
			algs.add(messageDigestAlgorithm);
		}
		
		/// <summary> Removes a signature algorithm composed by an encryption algorithm and
		/// a message digest algorithm.
		///
		/// </summary>
		/// <param name="encryptionAlgorithm">the encryption algorithm.
		///
		/// </param>
		/// <param name="messageDigestAlgorithm">the message digest algorithm.
		///
		/// </param>
		/// <seealso cref="#addSignatureAlgorithm">
		///
		/// </seealso>
		public virtual void  removeSignatureAlgorithm(System.String encryptionAlgorithm, System.String messageDigestAlgorithm)
		{
			java.util.Set algs = (java.util.Set)signatureAlgorithms.get(encryptionAlgorithm);
			
			if (algs == null)
				return ;
			
			algs.remove(messageDigestAlgorithm);
			
			// The key is dropped once its set is empty, so getSignatureAlgorithms lists only
			// algorithms that still have a digest.
			if (algs.size() == 0)
				signatureAlgorithms.remove(encryptionAlgorithm);
		}
		
		/// <summary> Returns a list of the encryption algorithms supported.
		///
		/// </summary>
		/// <returns> an array with all supported encryption algorithms.
		///
		/// </returns>
		/// <seealso cref="#getMessageDigestAlgorithms">
		///
		/// </seealso>
		public virtual System.String[] getSignatureAlgorithms()
		{
			java.util.Set algs = signatureAlgorithms.keySet();
			return (System.String[]) algs.toArray(new System.String[0]);
		}
		
		/// <summary> Returns a list of the message digest algorithms supported with
		/// a given encryption algorithm.
		///
		/// </summary>
		/// <returns> an array with all the message digest algorithms supported.
		///
		/// </returns>
		/// <seealso cref="#getSignatureAlgorithms">
		/// 
		/// </seealso>
		public virtual System.String[] getMessageDigestAlgorithms(System.String encryptionAlgorithm)
		{
			java.util.Set algs = (java.util.Set)signatureAlgorithms.get(encryptionAlgorithm);
			
			// An unknown algorithm gives null, not an empty array.
			if (algs == null)
				return null;
			
			return (System.String[]) algs.toArray(new System.String[0]);
		}
		
		/// <summary> Adds a key length (in bits) supported for a given encryption algorithm.
		///
		/// </summary>
		/// <param name="encryptionAlgorithm">the encryption algorithm.
		///
		/// </param>
		/// <param name="length">the key length.
		///
		/// </param>
		/// <seealso cref="#removeKeyLength">
		///
		/// </seealso>
		public virtual void  addKeyLength(System.String encryptionAlgorithm, int length)
		{
			java.util.Set encs = (java.util.Set)keyLengths.get(encryptionAlgorithm);
			
			if (encs == null)
			{
				encs = new java.util.HashSet();
				keyLengths.put(encryptionAlgorithm, encs);
			}
			
			// Lengths are stored as Integer so that the check at validation time, which also
			// builds an Integer, can find them by equality.
			encs.add(new java.lang.Integer(length));
		}
		
		/// <summary> Removes a key length supported for a given encryption algorithm.
		///
		/// </summary>
		/// <param name="encryptionAlgorithm">the encryption algorithm.
		///
		/// </param>
		/// <param name="length">the key length.
		///
		/// </param>
		/// <seealso cref="#addKeyLength">
		///
		/// </seealso>
		public virtual void  removeKeyLength(System.String encryptionAlgorithm, int length)
		{
			java.util.Set encs = (java.util.Set)keyLengths.get(encryptionAlgorithm);
			
			if (encs == null)
				return ;
			
			encs.remove(new java.lang.Integer(length));
			
			// An empty set is removed, so keys without lengths never stay in the map.
			if (encs.size() == 0)
				keyLengths.remove(encryptionAlgorithm);
		}
		
		/// <summary> Returns a list of the encryption algorithms for signatures supported.
		///
		/// </summary>
		/// <returns> an array with all the encryption algorithms.
		///
		/// </returns>
		/// <seealso cref="#getKeyLengths">
		///
		/// </seealso>
		public virtual System.String[] getKeyLengthAlgorithms()
		{
			java.util.Set algs = keyLengths.keySet();
			return (System.String[]) algs.toArray(new System.String[0]);
		}
		
		/// <summary> Returns a list of the key lengths supported for a given encryption algorithm.
		///
		/// </summary>
		/// <returns> an array with all the key lengths.
		///
		/// </returns>
		/// <seealso cref="#getKeyLengthAlgorithms">
		///
		/// </seealso>
		public virtual int[] getKeyLengths(System.String encryptionAlgorithm)
		{
			java.util.Set encs = (java.util.Set)keyLengths.get(encryptionAlgorithm);
			
			// An unknown algorithm gives null, not an empty array.
			if (encs == null)
				return null;
			
			java.lang.Integer[] lengths = (java.lang.Integer[]) encs.toArray(new java.lang.Integer[0]);
			int[] retVal = new int[lengths.Length];
			for (int i = 0; i < retVal.Length; i++)
			{
				retVal[i] = lengths[i].intValue();
			}
			return retVal;
		}
		
		/// <summary>
		/// The first map goes from an encryption name to a set of digest names. The second goes
		/// from an encryption name to a set of key lengths in bits.
		/// </summary>
		private java.util.Map signatureAlgorithms;
		private java.util.Map keyLengths;
		
		/// <summary> Constructs a SignatureAlgorithmValidator.</summary>
		public SignatureAlgorithmValidator()
		{
			signatureAlgorithms = new java.util.HashMap();
			keyLengths = new java.util.HashMap();
		}

        #region Java compatibility methods
        [JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x00408004)]
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // well... just a check to throw a CloneNotSupportedException if the object is not cloneable
            return base.MemberwiseClone();
        }
        #endregion
	}
}
