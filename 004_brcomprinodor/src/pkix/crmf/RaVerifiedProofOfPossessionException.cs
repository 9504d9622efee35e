using System;
namespace br.com.prinodor.pkix.crmf
{
	/// <summary>Exception that indicates that this request should be treat
	/// by an RA authority.
	/// </summary>
	public class RaVerifiedProofOfPossessionException:ProofOfPossessionException
	{
        /// <summary>
        /// Default constructor.
        /// </summary>
		public RaVerifiedProofOfPossessionException():base()
		{
		}
		/// <summary>
        /// the constructor used to build an instance of this exception 
        /// and pass the nested exception to the parent creator.
		/// </summary>
		/// <param name= "nestedException">
        /// contains the reference for the
        /// exception nested by this one.</param>
		public RaVerifiedProofOfPossessionException(java.lang.Exception nestedException):base(nestedException)
		{
		}
        /// <summary>
        /// the constructor used to build an instance of this exception
        /// and pass the message to the parent creator
        /// </summary>
        /// <param name="msg">contains the message to be delivered</param>
		public RaVerifiedProofOfPossessionException(String msg):base(msg)
        {
		}
	}
}
