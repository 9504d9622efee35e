namespace br.com.prinodor.ssl
{
	public abstract partial class HandshakeMsg
	{
		public const sbyte MSGTYPE_HELLO_REQUEST = (sbyte) 0;

		public const sbyte MSGTYPE_CLIENT_HELLO = (sbyte) 1;

		public const sbyte MSGTYPE_SERVER_HELLO = (sbyte) 2;

		public const sbyte MSGTYPE_CERTIFICATE = (sbyte) 11;

		public const sbyte MSGTYPE_SERVER_KEY_EXCHANGE = (sbyte) 12;

		public const sbyte MSGTYPE_CERTIFICATE_REQUEST = (sbyte) 13;

		public const sbyte MSGTYPE_SERVER_HELLO_DONE = (sbyte) 14;

		public const sbyte MSGTYPE_CERTIFICATE_VERIFY = (sbyte) 15;

		public const sbyte MSGTYPE_CLIENT_KEY_EXCHANGE = (sbyte) 16;

		public const sbyte MSGTYPE_FINISHED = (sbyte) 20;

		public int length;

		public readonly SSLProviderConfiguration providerConf;

		public HandshakeMsg(SSLProviderConfiguration providerConf)
		{
			this.length = 0;
			this.providerConf = providerConf;
		}

		public abstract sbyte[] getMessage();
	}
}
