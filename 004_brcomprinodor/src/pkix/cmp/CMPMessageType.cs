namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// Message type codes by body name, the same codes as the constants of CMPMessage.
	/// </summary>
	public class CMPMessageType
	{
		public const int TYPE_REVOCATIONRESPONSE = CMPMessage.REVOCATION_RESPONSE;
	}
}
