using System;
namespace br.com.prinodor.pkix.crmf
{
	
	public class ProofOfPossessionException:CRMFException
	{
		/// <summary>
		/// Acts as a nested exception. Reference to the original exception 
        /// that is being encapsulated by this exception.
		/// </summary>
		private java.lang.Exception nestedException;
		
        /// <summary>
        /// Blank constructor.
        /// </summary>
		public ProofOfPossessionException():base()
		{
		}
		/// <summary>
        /// the constructor used to build an instance of this exception 
        /// and pass the nested exception to the parent creator.
		/// </summary>
		/// <param name= "nestedException">
        /// contains the reference for the
        /// exception nested by this one.</param>
		public ProofOfPossessionException(java.lang.Exception nestedException):base()
		{
			// Base is called without arguments, so the wrapped exception is kept only in this
			// field and is shown only through PrintStackTrace.
			this.nestedException = nestedException;
		}
        /// <summary>
        /// the constructor used to build an instance of this exception
        /// and pass the message to the parent creator
        /// </summary>
        /// <param name="msg">contains the message to be delivered</param>
        public ProofOfPossessionException(String msg) : base(msg)
		{
		}
		/*<summary>Print the embedded stack trace followed by the stack trace
		* of this exception</summary>
		*/
		public override void  printStackTrace()
		{
			// The nested trace prints first and this exception's own trace follows it; without a
			// nested exception only the own trace is printed.
			if (nestedException != null)
			{
				nestedException.printStackTrace();
				base.printStackTrace();
			}
			else
				base.printStackTrace();
		}
	}
}
