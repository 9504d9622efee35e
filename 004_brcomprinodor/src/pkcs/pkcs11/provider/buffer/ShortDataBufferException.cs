using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	/// <summary>
	/// Thrown when an attempted read operation fails because the provided buffer is
	/// too small.
	/// </summary>
	public class ShortDataBufferException : DataConsumerException
	{
		/// <summary>
		/// Constructs and returns a new instance of <code>ShortDataBufferException</code>.
		/// </summary>
		public ShortDataBufferException(System.String msg) : base(msg)
		{
		}
	}
}
