/*
 * Holds the shared state and key derivation for one side of a handshake. Subclasses implement
 * readHandshakeMsg and writeHandshakeMsg and store each parsed or sent message in the public
 * fields, which FinishedMsg later rehashes. writeMsg drives writeHandshakeMsg until it stops
 * asking for more. genMasterSecret turns the pre-master secret into the 48-byte master secret and
 * saves it on the socket's session. genKeyBlock derives this side's keys from masterSecret, so
 * callers must assign masterSecret first. reset clears the per-handshake fields for a new
 * negotiation.
 */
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

		/// <summary>
		/// Selects which side's keys KeyBlock produces; the client constructor sets 1.
		/// </summary>
		public sbyte keyBlockID;

		public Ciphersuite ciphersuite;

		public CompressionMethod compressionMethod;

		public sbyte[] masterSecret;

		public SSLProviderConfiguration providerConf;

        public Handshake(SSLManager sslManager, SSLProviderConfiguration providerConf)
        {
			this.sslManager = sslManager;
			// The state machine comes from the socket, so the socket must be set up before a
			// handshake is created.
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
			// Each writeHandshakeMsg call appends one message. A return of 2 asks for the next one
			// in the same batch, and any other code ends the loop and is returned.
			while ((state = this.writeHandshakeMsg(messages)) == (sbyte) 2)
			{
			}
			return state;
		}

		/// <summary>
		/// SSL3 master secret: MD5(pre + SHA("A" + pre + client random + server random)), then
		/// the same with "BB" and "CCC"; kept on the session for resumption.
		/// </summary>
		public virtual sbyte[] genMasterSecret(sbyte[] preMasterSecret)
		{
			sbyte[] master = new sbyte[48];
			try
			{
				java.security.MessageDigest md5 = this.providerConf.getMD5GeneralHash().createMessageDigest("MD5");
				java.security.MessageDigest sha = this.providerConf.getSHAGeneralHash().createMessageDigest("SHA");
				for (int i = 0; i < 3; i++)
				{
					// Round i feeds i+1 copies of the byte 'A'+i: A, then BB, then CCC.
					for (int j = 0; j <= i; j++)
						sha.update((sbyte) ('A' + i));
					sha.update(preMasterSecret);
					sha.update(this.clientHelloMsg.random);
					sha.update(this.serverHelloMsg.random);
					md5.update(preMasterSecret);
					// digest() resets both digests, so each round starts fresh. Round i writes its
					// 16-byte MD5 output at offset 16*i (0, 16, 32), which fills the 48 bytes.
					global::System.Array.Copy(md5.digest(sha.digest()), 0, master, 16 * i, 16);
				}
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
			// Saved on the session only; callers assign the returned value to masterSecret
			// themselves.
			this.sslManager.getSSLSocket().getSession().setMasterSecret(master);
			return master;
		}

		/// <summary>
		/// The keys of this side (keyBlockID) from the master secret and both randoms.
		/// </summary>
		public virtual KeyBlock genKeyBlock()
		{
			try
			{
				// Needs masterSecret, both hello randoms and the cipher suite already set; a
				// provider failure becomes state 34.
				return new KeyBlock(this.masterSecret, this.clientHelloMsg.random, this.serverHelloMsg.random, this.ciphersuite.getCipherSpec(), this.keyBlockID, this.providerConf);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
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

		/// <summary>
		/// Keeps the connection-level fields: machine, sslManager, providerConf and keyBlockID.
		/// </summary>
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
