/*
 * Builds or checks the Finished handshake message: a 16-byte MD5 hash and a 20-byte SHA hash over
 * the handshake messages seen so far, the sender label and the master secret. The sending
 * constructor computes both hashes and keeps them. The receiving constructor reads them from the
 * buffer, recomputes them locally and throws a HandshakeMsgException with state 34 when they
 * differ. Both constructors need the Handshake they are given to already hold the master secret
 * and both hello messages, because computeHash reads them. getMessage then frames the 36-byte body
 * with the Finished type and length.
 */
namespace br.com.prinodor.ssl
{
	using System;
    using Sfx;
    using MessageDigest = java.security.MessageDigest;

	public partial class FinishedMsg : HandshakeMsg
	{
		/// <summary>
		/// Four-byte labels fed into the hash to show which side is finishing; the static
		/// constructor sets them and includeSender picks one.
		/// </summary>
		private static readonly sbyte[] SENDER_CLIENT_ID;

		private static readonly sbyte[] SENDER_SERVER_ID;

		public const sbyte SENDER_CLIENT = (sbyte) 0;

		public const sbyte SENDER_SERVER = (sbyte) 1;

		/// <summary>
		/// getMessage reads these, and a later Finished on the other side hashes this message
		/// through the Handshake, so both must stay filled after construction.
		/// </summary>
		public sbyte[] md5Hash;

		public sbyte[] shaHash;

		private sbyte sender;

		private Handshake handshake;

        public FinishedMsg(sbyte sender, Handshake handshake, SSLProviderConfiguration providerConf)
            : base(providerConf)
        {
			Log.println((sbyte) 8, "Message sending: FINISHED");
			this.md5Hash = new sbyte[16];
			this.shaHash = new sbyte[20];
			this.sender = sender;
			this.handshake = handshake;
			// Only the first 16 and 20 bytes are copied, the MD5 and SHA digest sizes. sender and
			// handshake are assigned above because computeHash reads both.
			Array.Copy(this.computeHash("MD5"), 0, this.md5Hash, 0, 16);
			Array.Copy(this.computeHash("SHA"), 0, this.shaHash, 0, 20);
			this.showMessageLog();
		}

        public FinishedMsg(Messages messages, sbyte sender, Handshake handshake, SSLProviderConfiguration providerConf)
            : base(messages, providerConf)
        {
			sbyte[] md5Hash2 = new sbyte[16];
			sbyte[] shaHash2 = new sbyte[20];
			Log.println((sbyte) 8, "Message receiving: FINISHED");
			this.sender = sender;
			this.handshake = handshake;
			try
			{
				// The SHA part's length is not fixed by this read, so the length check below
				// rejects any size other than 20.
				this.md5Hash = messages.readBuffer((sbyte) 0, 16);
				this.shaHash = messages.readBuffer();
			}
			catch (MessageException)
			{
				// A short message shows up as a MessageException and becomes a handshake error
				// with state 34.
				throw new HandshakeMsgException("Received an incomplete Finished message !", (sbyte) 34);
			}
			Array.Copy(this.computeHash("MD5"), 0, md5Hash2, 0, 16);
			Array.Copy(this.computeHash("SHA"), 0, shaHash2, 0, 20);
			if (md5Hash2.Length != this.md5Hash.Length || shaHash2.Length != this.shaHash.Length)
			{
				throw new HandshakeMsgException("Finished message does not match!", (sbyte) 34);
			}
			// Differences are ORed over all 36 bytes with no early exit, so diff stays 0 only when
			// every byte matches.
			int diff = 0;
			for (int i = 0; i < 16; i++)
			{
				diff |= md5Hash2[i] ^ this.md5Hash[i];
			}
			for (int j = 0; j < 20; j++)
			{
				diff |= shaHash2[j] ^ this.shaHash[j];
			}
			if (diff != 0)
			{
				throw new HandshakeMsgException("Finished message does not match!", (sbyte) 34);
			}
			this.showMessageLog();
		}

		/// <summary>
		/// SSL3: hash(master + pad_2 + hash(handshake messages + sender + master + pad_1)), with
		/// MD5 (48-byte pads) or SHA (40-byte pads).
		/// </summary>
		private sbyte[] computeHash(string algorithm)
		{
			// Pad length follows the digest: 48 for "MD5" and 40 for any other name, so algorithm
			// is expected to be exactly "MD5" or "SHA".
			int padLength = algorithm.Equals("MD5") ? 48 : 40;
			MessageDigest md;
			try
			{
				md = (algorithm.Equals("MD5") ? this.providerConf.getMD5GeneralHash() : this.providerConf.getSHAGeneralHash()).createMessageDigest(algorithm);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
			this.includeHandshakeMessages(md);
			this.includeSender(md);
			md.update(this.handshake.masterSecret);
			md.update(Encrypt.pad(0x36, padLength));
			// Java's MessageDigest.digest() resets the object, so the same md starts the outer
			// hash empty; digest(inner) below appends the inner hash last.
			sbyte[] inner = md.digest();
			md.update(this.handshake.masterSecret);
			md.update(Encrypt.pad(0x5c, padLength));
			return md.digest(inner);
		}

		public override sbyte[] getMessage()
		{
			sbyte[] body = new sbyte[this.md5Hash.Length + this.shaHash.Length];
			Array.Copy(this.md5Hash, 0, body, 0, this.md5Hash.Length);
			Array.Copy(this.shaHash, 0, body, this.md5Hash.Length, this.shaHash.Length);
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_FINISHED, body);
		}

		/// <summary>
		/// Any sender other than 0 gets the server label.
		/// </summary>
		private void includeSender(MessageDigest md)
		{
			if (this.sender == (sbyte) 0)
			{
				md.update(Utils.Convert(SENDER_CLIENT_ID));
			}
			else
			{
				md.update(Utils.Convert(SENDER_SERVER_ID));
			}
		}

		/// <summary>
		/// Messages are hashed in this fixed order, and ClientHello and ServerHello must be
		/// non-null. While a Finished is being built, its own Handshake field is still null because
		/// the caller assigns it only after the constructor returns. Each Finished therefore covers
		/// only a Finished received earlier.
		/// </summary>
		private void includeHandshakeMessages(MessageDigest md)
		{
			md.update(Utils.Convert(this.handshake.clientHelloMsg.getMessage()));
			md.update(Utils.Convert(this.handshake.serverHelloMsg.getMessage()));
			if (this.handshake.serverCertificateMsg != null)
			{
				md.update(Utils.Convert(this.handshake.serverCertificateMsg.getMessage()));
			}
			if (this.handshake.serverKeyExchangeMsg != null)
			{
                md.update(Utils.Convert(this.handshake.serverKeyExchangeMsg.getMessage()));
			}
			if (this.handshake.certificateRequestMsg != null)
			{
                md.update(Utils.Convert(this.handshake.certificateRequestMsg.getMessage()));
			}
			if (this.handshake.serverHelloDoneMsg != null)
			{
                md.update(Utils.Convert(this.handshake.serverHelloDoneMsg.getMessage()));
			}
			// An empty client certificate is left out, matching HandshakeClient, which sends the
			// certificate only when it is not empty.
			if (this.handshake.clientCertificateMsg != null && !this.handshake.clientCertificateMsg.isEmpty())
			{
                md.update(Utils.Convert(this.handshake.clientCertificateMsg.getMessage()));
			}
			if (this.handshake.clientKeyExchangeMsg != null)
			{
                md.update(Utils.Convert(((HandshakeMsg)this.handshake.clientKeyExchangeMsg).getMessage()));
			}
			if (this.handshake.certificateVerifyMsg != null)
			{
                md.update(Utils.Convert(this.handshake.certificateVerifyMsg.getMessage()));
			}
			if (this.handshake.clientFinishedMsg != null)
			{
                md.update(Utils.Convert(this.handshake.clientFinishedMsg.getMessage()));
			}
			if (this.handshake.serverFinishedMsg != null)
			{
                md.update(Utils.Convert(this.handshake.serverFinishedMsg.getMessage()));
			}
		}

		private void showMessageLog()
		{
			// Bit 16 of the log level enables the hash dump.
			if ((Log.getLevel() & 16) == 16)
			{
				Log.println((sbyte) 16, "*********************************************");
				Log.print((sbyte) 16, "MD5 Hash:");
                Log.printHexasln((sbyte)16, Utils.Convert(this.md5Hash));
				Log.print((sbyte) 16, "SHA Hash:");
                Log.printHexasln((sbyte)16, Utils.Convert(this.shaHash));
				Log.println((sbyte) 16, "*********************************************");
				Log.println((sbyte) 16, "");
			}
		}

        /// <summary>
        /// Sets the sender labels before any instance uses them.
        /// </summary>
        static FinishedMsg()
	    {
            SENDER_CLIENT_ID = new sbyte[] { 67, 76, 78, 84 };
            SENDER_SERVER_ID = new sbyte[] { 83, 82, 86, 82 };
	    }
	}
}
