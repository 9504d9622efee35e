/*
 * Client side of the handshake state machine. writeHandshakeMsg looks at machine.state, emits the
 * next client message and advances the state; returning 2 makes writeMsg call it again for the
 * following message. readHandshakeMsg peeks at the type byte of each incoming message and accepts
 * it only in the states where it may appear. It then stores the message on the Handshake fields
 * and moves the state on. A message arriving out of order sets state 31 and returns 5. A
 * HandshakeMsgException on either path replaces the state with the exception's machineState and
 * returns 5.
 */
using System;
using Sfx;
using br.com.prinodor.ssl.@event;
namespace br.com.prinodor.ssl
{
	public class HandshakeClient : Handshake
	{
        public HandshakeClient(SSLManager sslManager, SSLProviderConfiguration providerConf)
            : base(sslManager, providerConf)
        {
			this.ciphersuite = null;
			this.keyBlockID = (sbyte) 1;
		}

		public override sbyte writeHandshakeMsg(Messages messages)
		{
			sbyte state = (sbyte) 2;
			try
			{
				switch (this.machine.state)
				{
				case (sbyte) 0:
				case (sbyte) 1:
				case (sbyte) 2:
					// When the handshake was not started on this side, the write port is locked
					// with the server-request event.
					if (!sslManager.isStartedHandshake())
					{
						sslManager.lockWritePort(SSLHandshakeEvent.HDSHK_REINIT_BY_SERVER_RQ);
					}
					// Saved sessions are looked up by the decimal text of the peer address's hash
					// code. If none is found, or the socket demands a full handshake, a fresh
					// session is created for the address.
					SSLSession clientSession = this.sslManager.getSSLSocket().getSessionFactory().loadSession(Utils.Convert(StringHelper.getBytes(System.Convert.ToString(sslManager.getSSLSocket().getInetAddress().GetHashCode()))));
					if (clientSession == null || sslManager.getSSLSocket().getfullHandshakeRequired())
					{
						clientSession = this.sslManager.getSSLSocket().getSessionFactory().createInitialSession(sslManager.getSSLSocket().getInetAddress());
					}
                    // The key is then reset from the text of the session's IP, whichever session
                    // was chosen.
                    clientSession.setKey(Utils.Convert(StringHelper.getBytes(System.Convert.ToString(clientSession.getIP()))));
					this.sslManager.getSSLSocket().setSession(clientSession);
					this.clientHelloMsg = new ClientHelloMsg(this.sslManager.getSSLSocket().ciphersuiteList, this.sslManager.getSSLSocket().compressionMethodList, this.sslManager.getSSLSocket().getSession(), this.providerConf);
					messages.add(this.clientHelloMsg.getMessage());
					// State 1 moves to 4, and states 0 and 2 move to 3; reading ServerHello
					// accepts both. Returning 0 ends this write batch.
					if (this.machine.state == (sbyte) 1)
					{
						this.machine.state = (sbyte) 4;
					}
					else
					{
						this.machine.state = (sbyte) 3;
					}
					state = (sbyte) 0;
					break;
				// Reached after ServerHelloDone follows a CertificateRequest. A non-empty client
				// certificate is sent, and returning 2 continues with the key exchange in the same
				// batch.
				case (sbyte) 10:
					bool requiredClientHelloDone = true;
					if (this.sslManager.getSSLSocket().ownCertificateList != null)
					{
						this.clientCertificateMsg = new CertificateMsg(this.sslManager.getSSLSocket(), this.serverCertificateMsg, this.certificateRequestMsg, this.providerConf);
						if (!this.clientCertificateMsg.isEmpty())
						{
							messages.add(this.clientCertificateMsg.getMessage());
							this.machine.state = (sbyte) 11;
							state = (sbyte) 2;
							requiredClientHelloDone = false;
						}
					}
					else
					{
						// Without own certificates, a certification event of type 3 naming the
						// server's principal is fired, and the handshake then stops in state 35.
						SSLCertificationEvent certEvent = new SSLCertificationEvent(this, (sbyte) 3, this.serverCertificateMsg.getPrincipal(), null, null, null);
						this.sslManager.getSSLSocket().fireEvent(certEvent);
					}
					// Also taken when certificates exist but the built message is empty.
					if (requiredClientHelloDone)
					{
						this.machine.state = (sbyte) 35;
						state = (sbyte) 5;
					}
					break;
				case (sbyte) 11:
					// The server key comes from ServerKeyExchange when one was received, otherwise
					// from the server certificate. For non-RSA suites, a client certificate whose
					// principal type is 3 or 4 is also passed to ClientDHPublicMsg.
					if (this.ciphersuite.getKeyExchAlgorithm().Equals("RSA"))
					{
						if (this.serverKeyExchangeMsg == null)
						{
							this.clientKeyExchangeMsg = new RSAPreMasterSecretMsg(this.serverCertificateMsg.getPublicKey(), this.providerConf);
						}
						else
						{
							this.clientKeyExchangeMsg = new RSAPreMasterSecretMsg(this.serverKeyExchangeMsg.getPublicKey(), this.providerConf);
						}
					}
					else if (this.clientCertificateMsg != null && (this.clientCertificateMsg.getPrincipal().getType() == 3 || this.clientCertificateMsg.getPrincipal().getType() == 4))
					{
						if (this.serverKeyExchangeMsg == null)
						{
							this.clientKeyExchangeMsg = new ClientDHPublicMsg(this.clientCertificateMsg, this.serverCertificateMsg.getPublicKey(), this.ciphersuite, this.providerConf);
						}
						else
						{
							this.clientKeyExchangeMsg = new ClientDHPublicMsg(this.clientCertificateMsg, this.serverKeyExchangeMsg.getPublicKey(), this.ciphersuite, this.providerConf);
						}
					}
					else if (this.serverKeyExchangeMsg == null)
					{
						this.clientKeyExchangeMsg = new ClientDHPublicMsg(this.serverCertificateMsg.getPublicKey(), this.ciphersuite, this.providerConf);
					}
					else
					{
						this.clientKeyExchangeMsg = new ClientDHPublicMsg(this.serverKeyExchangeMsg.getPublicKey(), this.ciphersuite, this.providerConf);
					}
					messages.add(((HandshakeMsg)this.clientKeyExchangeMsg).getMessage());
					// CertificateVerify follows only for a non-empty client certificate that can
					// sign. Otherwise the batch ends at state 21 with code 6.
					if (this.clientCertificateMsg != null && !this.clientCertificateMsg.isEmpty() && this.clientCertificateMsg.hasSigningCapability())
					{
						this.machine.state = (sbyte) 12;
						state = (sbyte) 2;
					}
					else
					{
						this.machine.state = (sbyte) 21;
						state = (sbyte) 6;
					}
					// Runs after the message is built because the pre-master secret comes from it.
					// genKeyBlock reads the masterSecret assigned here. If either call throws, the
					// catch replaces the state and code set above.
					this.masterSecret = base.genMasterSecret(this.clientKeyExchangeMsg.getPreMasterSecret());
					this.keyBlock = base.genKeyBlock();
					break;
				case (sbyte) 12:
					// Reached only through state 12, so a signing-capable client certificate
					// exists.
					this.certificateVerifyMsg = new CertificateVerifyMsg(this, providerConf);
					messages.add(this.certificateVerifyMsg.getMessage());
					this.machine.state = (sbyte) 21;
					state = (sbyte) 6;
					break;
				case (sbyte) 13:
					this.clientFinishedMsg = new FinishedMsg((sbyte) 0, (Handshake)this, this.providerConf);
					messages.add(this.clientFinishedMsg.getMessage());
					// If the server's Finished has already arrived, both sides are done: state 1
					// and code 4. Otherwise state 22 waits for it.
					if (this.serverFinishedMsg != null)
					{
						this.machine.state = (sbyte) 1;
						state = (sbyte) 4;
					}
					else
					{
						this.machine.state = (sbyte) 22;
						state = (sbyte) 0;
					}
					break;
				}
			}
			catch (HandshakeMsgException e)
			{
				this.machine.state = e.machineState;
				state = (sbyte) 5;
				// Only the write path prints the exception.
				Console.Error.WriteLine(e);
			}
			return state;
		}

		public override sbyte readHandshakeMsg(Messages messages)
		{
			sbyte state = (sbyte) 0;
			sbyte msgType = (sbyte) 0;
			// getByte only peeks at the type; the message constructors read it again through the
			// HandshakeMsg header.
			msgType = messages.getByte((sbyte) 0);
			try
			{
				switch (msgType)
				{
				case (sbyte) 0:
					this.helloRequestMsg = new HelloRequestMsg(messages, this.providerConf);
					// A HelloRequest is always parsed. It restarts the handshake (state 2, code 2)
					// only in state 1 and when the socket accepts requests. Otherwise it is
					// dropped, returning code 3 when more bytes remain and 0 when the buffer is
					// empty.
					if (this.machine.state == (sbyte) 1)
					{
						if (this.sslManager.getSSLSocket().acceptHandshakeRequest)
						{
							this.machine.state = (sbyte) 2;
							state = (sbyte) 2;
						}
						else if (messages.getLength() > 0)
						{
							state = (sbyte) 3;
						}
						else
						{
							state = (sbyte) 0;
						}
					}
					else if (messages.getLength() > 0)
					{
						state = (sbyte) 3;
					}
					else
					{
						state = (sbyte) 0;
					}
					break;
				case (sbyte) 2:
					if (this.machine.state == (sbyte) 3 || this.machine.state == (sbyte) 4)
					{
						this.serverHelloMsg = new ServerHelloMsg(messages, this.sslManager.getSSLSocket().ciphersuiteList, this.providerConf);
						this.ciphersuite = new Ciphersuite(this.serverHelloMsg.getCiphersuiteID());
						this.compressionMethod = new CompressionMethod(this.serverHelloMsg.compressionMethodID);
						// Suite ID 0 leaves no key block and goes straight to state 22.
						if (this.serverHelloMsg.getCiphersuiteID() == 0)
						{
							this.keyBlock = null;
							this.machine.state = (sbyte) 22;
							state = (sbyte) 0;
						}
						else if (this.serverHelloMsg.sessionID == null)
						{
							this.sslManager.getSSLSocket().getSession().setIsResumable((sbyte) 0);
							this.machine.state = (sbyte) 5;
							state = (sbyte) 3;
							this.sslManager.getSSLSocket().getSession().setType((sbyte) 1);
						}
						else if (this.sslManager.getSSLSocket().getSession().equals(this.serverHelloMsg.sessionID))
						{
							this.masterSecret = this.sslManager.getSSLSocket().getSession().getMasterSecret();
							this.keyBlock = base.genKeyBlock();
							this.machine.state = (sbyte) 22;
							state = (sbyte) 0;
							this.sslManager.getSSLSocket().getSession().setType((sbyte) 0);
						}
						else
						{
                            // Any other ID is adopted for the new full session.
                            this.sslManager.getSSLSocket().getSession().setID(serverHelloMsg.sessionID);
							this.machine.state = (sbyte) 5;
							state = (sbyte) 3;
							this.sslManager.getSSLSocket().getSession().setType((sbyte) 1);
						}
					}
					else
					{
						this.machine.state = (sbyte) 31;
						state = (sbyte) 5;
					}
					break;
				case (sbyte)11:
					// Accepted only in state 5 and only for suites whose certificate type is not
					// -1. A certificate failing isSecureCaSigned ends in state 36.
					if (this.machine.state == (sbyte) 5 && this.ciphersuite.getCertificateType() != -1)
					{
						this.serverCertificateMsg = new CertificateMsg(sslManager.getSSLSocket(), messages, ciphersuite, this.providerConf);
						if (!this.serverCertificateMsg.isSecureCaSigned(sslManager.getSSLSocket()))
						{
							this.machine.state = (sbyte) 36;
							state = (sbyte) 5;
						}
						else
						{
							// When requireKeyExchange is false, state 7 skips ServerKeyExchange.
							if (!this.serverCertificateMsg.requireKeyExchange(this.ciphersuite))
							{
								this.machine.state = (sbyte) 7;
							}
							else
							{
								this.machine.state = (sbyte) 6;
							}
							state = (sbyte) 3;
						}
					}
					else
					{
						this.machine.state = (sbyte) 31;
						state = (sbyte) 5;
					}
					break;
				case (sbyte)12:
					// Comes either right after ServerHello for suites with certificate type -1, or
					// after a certificate in state 6. Only the second case passes the server
					// principal; the first passes null.
					if ((this.machine.state == (sbyte) 5 && this.ciphersuite.getCertificateType() == -1) || this.machine.state == (sbyte) 6)
					{
						SSLX509Certificate certificate = null;
						if (this.machine.state == (sbyte) 6)
						{
							certificate = this.serverCertificateMsg.getPrincipal();
						}
						if (this.ciphersuite.getKeyExchAlgorithm().Equals("RSA"))
						{
							this.serverKeyExchangeMsg = new RSAServerKeyExchangeMsg(messages, this.clientHelloMsg.random, this.serverHelloMsg.random, this.ciphersuite, certificate, this.providerConf);
						}
						else
						{
							this.serverKeyExchangeMsg = new DHServerKeyExchangeMsg(messages, this.clientHelloMsg.random, this.serverHelloMsg.random, this.ciphersuite, certificate, this.providerConf);
						}
						// State 6 leads to 7, where a CertificateRequest may follow. State 5 leads
						// to 8, where a CertificateRequest is refused with state 34.
						if (this.machine.state == (sbyte) 6)
						{
							this.machine.state = (sbyte) 7;
						}
						else
						{
							this.machine.state = (sbyte) 8;
						}
						state = (sbyte) 3;
					}
					else
					{
						this.machine.state = (sbyte) 31;
						state = (sbyte) 5;
					}
					break;
				case (sbyte)13:
					if (this.machine.state == (sbyte) 7)
					{
						this.certificateRequestMsg = new CertificateRequestMsg(messages, this.ciphersuite, this.providerConf);
						this.machine.state = (sbyte) 9;
						state = (sbyte) 3;
					}
					else
					{
						if (this.machine.state == (sbyte) 8)
						{
							this.machine.state = (sbyte) 34;
						}
						else
						{
							this.machine.state = (sbyte) 31;
						}
						state = (sbyte) 5;
					}
					break;
				case (sbyte)14:
					if (this.machine.state == (sbyte) 7 || this.machine.state == (sbyte) 8 || this.machine.state == (sbyte) 9)
					{
						this.serverHelloDoneMsg = new ServerHelloDoneMsg(messages, this.providerConf);
						// After a CertificateRequest (state 9), the client must answer with a
						// certificate (state 10). Otherwise it goes straight to key exchange
						// (state 11).
						if (this.machine.state == (sbyte) 9)
						{
							this.machine.state = (sbyte) 10;
						}
						else
						{
							this.machine.state = (sbyte) 11;
						}
						state = (sbyte) 2;
					}
					else
					{
						this.machine.state = (sbyte) 31;
						state = (sbyte) 5;
					}
					break;
				case (sbyte)20:
					// Its constructor recomputes and compares the hashes, so a mismatch arrives as
					// an exception carrying state 34.
					if (this.machine.state == (sbyte) 14)
					{
						this.serverFinishedMsg = new FinishedMsg(messages, (sbyte) 1, (Handshake)this, this.providerConf);
						// If the client already sent its Finished, the handshake is complete
						// (state 1, code 4). Otherwise the state returns to 21, as after the key
						// exchange, with code 6.
						if (this.clientFinishedMsg != null)
						{
							this.machine.state = (sbyte) 1;
							state = (sbyte) 4;
						}
						else
						{
							this.machine.state = (sbyte) 21;
							state = (sbyte) 6;
						}
					}
					else
					{
						this.machine.state = (sbyte) 31;
						state = (sbyte) 5;
					}
					break;
				}
			}
			catch (HandshakeMsgException e)
			{
				this.machine.state = e.machineState;
				state = (sbyte) 5;
			}
			return state;
		}
	}
}
