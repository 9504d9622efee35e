using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	
	
	/// <summary> A version validator for requests and tokens, according to <i>TSP</i> standards.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
    [JavaInterfaces(@"3;br/com/prinodor/pkix/tsp/validator/RequestValidator;br/com/prinodor/pkix/tsp/validator/TokenValidator;br/com/prinodor/pkix/tsp/validator/profile/ProfileValidator;")]
	public class VersionValidator:RequestValidator, TokenValidator, ProfileValidator
	{
		/// <summary>
		/// The set holds boxed Integer values, so lookups must also box the version to match by
		/// equality.
		/// </summary>
		java.util.Set versions;
		
		/// <summary> Constructs a VersionValidator.</summary>
		public VersionValidator()
		{
			// The set starts empty, so every version is rejected until one is added.
			versions = new java.util.HashSet();
		}
		
		/// <summary> Validates the request.
		/// 
		/// </summary>
		/// <seealso cref="TSPRequest">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/VersionNotSupportedException;")]
		public virtual void  validateRequest(TSPRequest request)
		{
			// The request version is always checked. No version is treated as optional.
			validate(request.getVersion());
		}
		
		/// <summary> Validates a token, according to version of the token info.</summary>
		/// <seealso cref="TSPToken">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/VersionNotSupportedException;")]
		public virtual void  validateToken(TSPToken token, TokenValidatorParams param)
		{
			validate(token.getTokenInfo().getVersion());
		}
		
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/VersionNotSupportedException;")]
		private void  validate(int version)
		{
			// Boxing the version lets it match the Integer values stored by addVersion.
			if (!versions.contains(new java.lang.Integer(version)))
				throw new VersionNotSupportedException(this, version);
		}
		
		/// <summary> Adds a supported version.
		/// </summary>
		/// <param name="version">the version to be added.
		/// </param>
		/// <seealso cref="#removeVersion">
		/// 
		/// </seealso>
		public virtual void  addVersion(int version)
		{
			versions.add(new java.lang.Integer(version));
		}
		
		/// <summary> Removes the given version from the list of supported version. If the version was
		/// not suported before, this function does nothing.
		/// </summary>
		/// <param name="version">the version to be removed.
		/// </param>
		/// <seealso cref="#addVersion">
		/// 
		/// </seealso>
		public virtual void  removeVersion(int version)
		{
			versions.remove(new java.lang.Integer(version));
		}
		
		/// <summary> Returns an array of all the supported versions.
		/// </summary>
		public virtual int[] getVersions()
		{
			java.util.Set vers = versions;
			java.lang.Integer[] arr = (java.lang.Integer[]) vers.toArray(new java.lang.Integer[0]);
			int[] retVal = new int[arr.Length];
			for (int i = 0; i < retVal.Length; i++)
			{
				retVal[i] = arr[i].intValue();
			}
			return retVal;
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
