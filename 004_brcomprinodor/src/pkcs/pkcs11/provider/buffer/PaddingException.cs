using System;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	
	/// <summary> Thrown to indicate an error in adding/removing padding.
	/// </summary>
	public class PaddingException:DataConsumerException
	{
		public PaddingException(System.String msg):base(msg)
		{
		}
	}
}
