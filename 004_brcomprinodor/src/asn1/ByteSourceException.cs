namespace br.com.prinodor.asn1
{
	
	
    using System;
	
	/// <summary> Excessão disparada quando algum problema ocorre com uma extensão de ByteSource</summary>
	
	public class ByteSourceException : ASN1Exception
	{
		public ByteSourceException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// Passes the underlying Java exception on to ASN1Exception along with the message.
		/// </summary>
		public ByteSourceException(System.String msg, java.lang.Exception nestedException):base(msg, nestedException)
		{
		}
	}
}
