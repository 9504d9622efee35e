using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	/// <summary> This class is responsible for validating the algorithm
	/// and the length of the data to be stamped,
	/// according to the profile which it supports.
	///
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	///
	/// </summary>
    [JavaInterfaces(@"2;br/com/prinodor/pkix/tsp/validator/RequestValidator;br/com/prinodor/pkix/tsp/validator/profile/ProfileValidator;")]
	public class HashAlgorithmValidator:RequestValidator, ProfileValidator
	{
		/// <summary>
		/// 
		/// <p>The object (<code>java.lang.String</code>) key represents
		/// the hash algorithm (it must be written with upper letter).</p>
		/// 
		/// <p>The object (<code>java.lang.Integer</code>) value represents
		/// the digest length (in bytes) for such hash algorithm.</p>
		/// 
		/// </summary>
		private java.util.Map hashAlgs;
		
		/// <summary> Validates the stamp request.
		///
		/// </summary>
		/// <throws>HashAlgorithmNotSupportedException if the hash algorithm is not supported. </throws>
		/// <throws>HashAlgorithmLengthMismatchException if the digest length does not match. </throws>
		/// <seealso cref="br.com.prinodor.pkix.tsp.validator.profile.RequestProfileValidator">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"2;br/com/prinodor/pkix/tsp/validator/profile/HashAlgorithmNotSupportedException;br/com/prinodor/pkix/tsp/validator/profile/HashAlgorithmLengthMismatchException;")]
		public virtual void  validateRequest(TSPRequest request)
		{
			// The key lookup is an exact, case-sensitive string match, so the algorithm name must
			// be spelled as it was added, for example "SHA1".
			System.String hashAlg = request.getMessageImprint().getHashAlgorithm();
			
			// This is checked before the length lookup, because an unknown name would give a null
			// value there and the cast would fail.
			if (!hashAlgs.containsKey(hashAlg))
				throw new HashAlgorithmNotSupportedException(this, hashAlg);
			
			// The value is the digest length in bytes that was registered by addHashAlgorithm.
			int hashSupportedLen = ((java.lang.Integer) hashAlgs.get(hashAlg)).intValue();
			// The length of the hashed message is counted in bytes. For example, a 20-byte digest
			// under "MD5", which is registered as 16, is rejected.
			int hashLen = request.getMessageImprint().getHashedMessage().Length;
			
			// Only an exact match passes. A digest that is too short fails just as one that is too
			// long does.
			if (hashSupportedLen != hashLen)
				throw new HashAlgorithmLengthMismatchException(this, hashAlg, hashSupportedLen, hashLen);
		}
		
		/// <summary> Adds a new hash algorithm for this profile.
		///
		/// </summary>
		/// <param name="hashAlgorithm">the hash algorithm to be added (upper case).
		///
		/// </param>
		/// <param name="byteLength">the digest length for this hash algorithm, in bytes.
		///
		/// </param>
		/// <seealso cref="#removeHashAlgorithm">
		///
		/// </seealso>
		public virtual void  addHashAlgorithm(System.String hashAlgorithm, int byteLength)
		{
			// Adding a name that is already present replaces its length, so each algorithm keeps
			// one length.
			hashAlgs.put(hashAlgorithm, new java.lang.Integer(byteLength));
		}
		
		/// <summary> Removes a hash algorithm supported by this profile.
		/// If it doesn't exist, this function does nothing.
		/// </summary>
		/// <param name="hashAlgorithm">the hash algorithm to be removed.
		///
		/// </param>
		/// <seealso cref="#addHashAlgorithm">
		///
		/// </seealso>
		public virtual void  removeHashAlgorithm(System.String hashAlgorithm)
		{
			// Removing a name that was never added leaves the map unchanged.
			hashAlgs.remove(hashAlgorithm);
		}
		
		/// <summary> Returns all hash algorithms supported by this profile.
		///
		/// </summary>
		/// <returns> an array containing all supported hash algorithms.
		///
		/// </returns>
		/// <seealso cref="#getHashAlgorithmLengths">
		///
		/// </seealso>
		public virtual System.String[] getHashAlgorithms()
		{
			java.util.Set algs = hashAlgs.keySet();
			// The order comes from the HashMap, so it is not fixed.
			return (System.String[]) algs.toArray(new System.String[0]);
		}
		
		/// <summary> Returns all hash algorithm lengths supported by this profile.
		///
		/// </summary>
		/// <returns> an array containing all supported hash algorithm's lengths.
		///
		/// </returns>
		/// <seealso cref="#getHashAlgorithms">
		///
		/// </seealso>
		public virtual int[] getHashAlgorithmLengths()
		{
			// This order need not match getHashAlgorithms, so the two arrays cannot be paired by
			// index.
			java.util.Collection coll = hashAlgs.values();
			
			java.lang.Integer[] lengths = (java.lang.Integer[]) coll.toArray(new java.lang.Integer[0]);
			int[] retVal = new int[lengths.Length];
			for (int i = 0; i < retVal.Length; i++)
			{
				retVal[i] = lengths[i].intValue();
			}
			return retVal;
		}
		
		/// <summary> Returns the digest length for a given hash algorithm.
		///
		/// </summary>
		/// <param name="hashAlgorithm">the hash algorithm.
		///
		/// </param>
		/// <returns> the digest length.
		///
		/// </returns>
		public virtual int getHashAlgorithmLength(System.String hashAlgorithm)
		{
			// For a name that was never added, the map returns null and the cast and unboxing fail
			// instead of returning a value.
			return ((java.lang.Integer) hashAlgs.get(hashAlgorithm)).intValue();
		}
		
		/// <summary> Constructs a HashAlgorithmValidator.
		/// </summary>
		public HashAlgorithmValidator()
		{
			// The map starts empty, so every request is rejected until at least one algorithm is
			// added.
			hashAlgs = new java.util.HashMap();
		}

        #region Java compatibility methods
        [JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x00408004)]
        public virtual System.Object MemberwiseClone()
        {
            // This call raises CloneNotSupportedException for a type that does not allow cloning,
            // before the shallow copy is made.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // well... just a check to throw a CloneNotSupportedException if the object is not cloneable
            return base.MemberwiseClone();
        }
        #endregion

    }
}
