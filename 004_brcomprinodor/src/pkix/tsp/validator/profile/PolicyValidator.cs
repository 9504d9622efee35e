using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	
	/// <summary> A policy validator for requests and tokens, according to <i>TSP</i> standards.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
    [JavaInterfaces(@"3;br/com/prinodor/pkix/tsp/validator/RequestValidator;br/com/prinodor/pkix/tsp/validator/TokenValidator;br/com/prinodor/pkix/tsp/validator/profile/ProfileValidator;")]
	public class PolicyValidator:RequestValidator, TokenValidator, ProfileValidator
	{
		/// <summary>
		/// The set starts empty, so any policy that is checked is rejected until one is added.
		/// Matching depends on how TSPPolicy defines equality.
		/// </summary>
		java.util.Set policies;
		
		/// <summary> Constructs a PolicyValidator.</summary>
		public PolicyValidator()
		{
			policies = new java.util.HashSet();
		}
		
		/// <summary> Validates the request.
		/// 
		/// </summary>
		/// <seealso cref="TSPRequest">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/PolicyNotSupportedException;")]
		public virtual void  validateRequest(TSPRequest request)
		{
			// A request without a policy is accepted, because the policy is optional in a request.
			if (request.hasReqPolicy())
				validate(request.getReqPolicy());
		}
		
		/// <summary> Validates a token, according to the policy of the token info.
		/// 
		/// </summary>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/PolicyNotSupportedException;")]
		public virtual void  validateToken(TSPToken token, TokenValidatorParams param)
		{
			// A token is always checked, because a token's info always carries a policy.
			validate(token.getTokenInfo().getPolicy());
		}
		
		
		/// <summary> Validates the given policy.
		/// </summary>
		/// <param name="policy">the policy to be validated.
		/// </param>
		/// <seealso cref="PolicyNotSupportedException">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/PolicyNotSupportedException;")]
		public virtual void  validate(TSPPolicy policy)
		{
			// Membership uses the HashSet, so TSPPolicy must keep equals and hashCode consistent
			// for a match to be found.
			if (!policies.contains(policy))
				throw new PolicyNotSupportedException(this, policy);
		}
		
		/// <summary> Adds the given policy as a supported policy.
		/// </summary>
		/// <param name="policy">the policy to be added.
		/// </param>
		/// <seealso cref="#removePolicy">
		/// 
		/// </seealso>
		public virtual void  addPolicy(TSPPolicy policy)
		{
			// Adding a policy that is equal to one already present has no effect.
			policies.add(policy);
		}
		
		/// <summary> Removes the given policy from the list of supported policies. If the policy was
		/// not suported before, this function does nothing.
		/// </summary>
		/// <param name="policy">the policy to be removed.
		/// </param>
		/// <seealso cref="#addPolicy">
		/// 
		/// </seealso>
		public virtual void  removePolicy(TSPPolicy policy)
		{
			policies.remove(policy);
		}
		
		/// <summary> Gets all supported policies.
		/// </summary>
		/// <returns> an array with all supported policies.
		/// </returns>
		public virtual TSPPolicy[] getPolicies()
		{
			java.util.Set pols = policies;
			// The array is a copy, so changing it does not change the supported set.
			return (TSPPolicy[]) pols.toArray(new TSPPolicy[0]);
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
