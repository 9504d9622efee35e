using System;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
    /// Base class for exceptions related with processing reg info on the client
	/// </summary>
	public class RegInfoException:CRMFException
	{

        /// <summary>
        /// Blank constructor.
        /// </summary>
		public RegInfoException():base()
		{
		}
		/// <summary>
        /// the constructor used to build an instance of this exception 
        /// and pass the nested exception to the parent creator.
		/// </summary>
		/// <param name= "nestedException">
        /// contains the reference for the
        /// exception nested by this one.</param>
		public RegInfoException(java.lang.Exception nestedException):base(nestedException)
		{
		}
        /// <summary>
        /// the constructor used to build an instance of this exception
        /// and pass the message to the parent creator
        /// </summary>
        /// <param name="msg">contains the message to be delivered</param>
        public RegInfoException(String msg) : base(msg)
		{
		}
	}
}
