using System;
using br.com.prinodor.pkcs.pkcs7;

namespace br.com.prinodor.pkcs.pkcs12
{
	
	
	/// <summary>Class which encapsulates an exception related to PKCS 12.</summary>
	public class PKCS12Exception:PKCS7MessageException
	{
		/// <summary>Creates a new instance of this class with the specified
		/// message and nested exception.
		/// 
		/// </summary>
		/// <param name="msg">text identifying the reason for this exception.
		/// </param>
		/// <param name="nestedException">another exception to be nested within this one.
		/// </param>
		public PKCS12Exception(System.String msg, java.lang.Exception nestedException):base(msg, nestedException)
		{
		}

        /// <summary>Creates a new instance of this class with the specified
        /// message.
        /// 
        /// </summary>
        /// <param name="msg">text identifying the reason for this exception.
        /// </param>
        public PKCS12Exception(System.String msg)
            : base(msg)
        {
        }
    }
}
