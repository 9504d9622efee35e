namespace br.com.prinodor.ssl
{
    using Sfx;

	public abstract partial class Handshake
	{
		public KeyBlock keyBlock;

		public HelloRequestMsg helloRequestMsg;

		public ClientHelloMsg clientHelloMsg;

		public ServerHelloMsg serverHelloMsg;

		public CertificateMsg serverCertificateMsg;

		public ServerHelloDoneMsg serverHelloDoneMsg;

		public CertificateRequestMsg certificateRequestMsg;

		public CertificateMsg clientCertificateMsg;

		public ClientKeyExchangeMsg clientKeyExchangeMsg;

		public ServerKeyExchangeMsg serverKeyExchangeMsg;

		public CertificateVerifyMsg certificateVerifyMsg;

		public FinishedMsg clientFinishedMsg;

		public FinishedMsg serverFinishedMsg;

		public Machine machine;

		public SSLManager sslManager;

		public sbyte keyBlockID;

		public Ciphersuite ciphersuite;

		public CompressionMethod compressionMethod;

		public sbyte[] masterSecret;

		public SSLProviderConfiguration providerConf;

        public Handshake(SSLManager sslManager, SSLProviderConfiguration providerConf)
        {
			this.sslManager = sslManager;
			this.machine = sslManager.getSSLSocket().machine;
			this.providerConf = providerConf;
			Log.println((sbyte) 4, "Handshake Protocol initialized...");
		}

		public abstract sbyte readHandshakeMsg(Messages messages);

		public abstract sbyte writeHandshakeMsg(Messages messages);

		public virtual sbyte writeMsg(Messages messages)
		{
			sbyte state = (sbyte) 2;
			messages.contentType = (sbyte) 22;
			while ((state = this.writeHandshakeMsg(messages)) == (sbyte) 2)
			{
			}
			return state;
		}

		public virtual sbyte[] getMasterSecret()
		{
			return this.masterSecret;
		}

		public virtual Ciphersuite getCiphersuite()
		{
			return this.ciphersuite;
		}

		public virtual CompressionMethod getCompressionMethod()
		{
			return this.compressionMethod;
		}

		public virtual KeyBlock getKeyBlock()
		{
			return this.keyBlock;
		}

		public virtual void reset()
		{
			this.masterSecret = null;
			this.keyBlock = null;
			this.ciphersuite = null;
			this.compressionMethod = null;
			this.clientHelloMsg = null;
			this.serverHelloMsg = null;
			this.serverCertificateMsg = null;
			this.serverHelloDoneMsg = null;
			this.certificateRequestMsg = null;
			this.clientCertificateMsg = null;
			this.clientKeyExchangeMsg = null;
			this.serverKeyExchangeMsg = null;
			this.certificateVerifyMsg = null;
			this.clientFinishedMsg = null;
			this.serverFinishedMsg = null;
		}
	}
}
