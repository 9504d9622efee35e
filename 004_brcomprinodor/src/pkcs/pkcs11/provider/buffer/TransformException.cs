/*
 * A DataConsumerException subtype carrying a message and, in the second constructor, a Java cause
 * exception.
 */
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkcs.pkcs11.provider.buffer;

#region Using Directives

#endregion

public class TransformException : DataConsumerException
{
    public TransformException(string msg):base(msg)
	{
	}
	
	public TransformException(string msg, java.lang.Exception e):base(msg, e)
	{
	}
}
