/*
 * Runs the server side of an SSL 3.0 handshake as a state machine held in the inherited
 * machine.state. writeHandshakeMsg appends the outgoing message that the current state calls for
 * and advances the state. readHandshakeMsg dispatches on the first byte of an incoming message and
 * accepts it only in the states that expect it; any other state moves to 31 and returns 5. Both
 * methods share inherited fields for parsed and sent messages, the ciphersuite, the master secret
 * and the key block, so a later step reads what an earlier step stored. A HandshakeMsgException in
 * either method sets the state the exception carries and returns 5.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.ssl
{
	[JavaFlags(32)]
	public class HandshakeServer : Handshake
	{
		[JavaFlags(0)]
		public HandshakeServer(SSLManager sslManager, SSLProviderConfiguration providerConf) : base(sslManager, providerConf)
		{
			keyBlockID = 0;
		}
		[JavaFlags(0)]
		public override sbyte writeHandshakeMsg(Messages messages)
		{
			sbyte result;
			try
			{
				sbyte num;
				// Starts at 2, so a state with no case below returns 2 and leaves machine.state
				// unchanged.
				num = 2;
				switch (machine.state)
				{
				// The initial state sends nothing and only moves to 2, where readHandshakeMsg
				// accepts a client hello.
				case 0:
					machine.state = 2;
					num = 0;
					break;
				// Sends a hello request and stays in state 1, which readHandshakeMsg also accepts
				// a client hello in.
				case 1:
					helloRequestMsg = new HelloRequestMsg(providerConf);
					messages.add(helloRequestMsg.getMessage());
					machine.state = 1;
					num = 0;
					break;
				case 3:
				{
					SSLSessionFactory sessionFactory;
					sessionFactory = sslManager.getSSLSocket().getSessionFactory();
					SSLSession sslSession;
					// Looks up the session the client asked to resume. A new server session is
					// created when none is found or the socket requires a full handshake. Type 1
					// marks a new session and type 0 a resumed one.
					sslSession = sessionFactory.loadSession(clientHelloMsg.sessionID);
					if (sslSession == null || sslManager.getSSLSocket().getfullHandshakeRequired() == true)
					{
						sslSession = sessionFactory.createServerSession(sslManager.getSSLSocket().getInetAddress());
						sslSession.setKey(sslSession.getID());
						sslSession.setType(1);
					}
					else
					{
						sslSession.setType(0);
					}
					sslManager.getSSLSocket().setSession(sslSession);
					serverHelloMsg = new ServerHelloMsg(sslManager.getSSLSocket().ciphersuiteList, sslManager.getSSLSocket().compressionMethodList, sslManager.getSSLSocket().getSession(), clientHelloMsg, providerConf);
					messages.add(serverHelloMsg.getMessage());
					ciphersuite = new Ciphersuite(serverHelloMsg.getCiphersuiteID());
					compressionMethod = new CompressionMethod(serverHelloMsg.compressionMethodID);
					// Ciphersuite 0 skips certificates and key exchange: no key block is made, and
					// the state goes straight to 21.
					if (serverHelloMsg.getCiphersuiteID() == 0)
					{
						keyBlock = null;
						machine.state = 21;
						num = 6;
					}
					else
					{
						// Resumption path: the server hello carries a session ID that matches the
						// client's. The stored master secret is reused and keys are derived at
						// once, skipping certificate and key exchange messages.
						if (serverHelloMsg.sessionID != null && sslManager.getSSLSocket().getSession().equals(clientHelloMsg.sessionID))
						{
							masterSecret = sslManager.getSSLSocket().getSession().getMasterSecret();
							keyBlock = genKeyBlock();
							machine.state = 21;
							num = 6;
						}
						else
						{
							machine.state = 4;
							num = 2;
						}
					}
					break;
				}
				case 4:
					// Any certificate type other than -1 sends the server certificate. The next
					// state is then 5 when a key exchange is still needed, 7 when clientAuth is 2
					// or 3, and 6 otherwise. Type -1 sends only a server key exchange, with a null
					// principal, and moves to 6.
					if (ciphersuite.getCertificateType() != -1)
					{
						serverCertificateMsg = new CertificateMsg(sslManager.getSSLSocket().ownCertificateList, ciphersuite, providerConf);
						messages.add(serverCertificateMsg.getMessage());
						if (!serverCertificateMsg.requireKeyExchange(ciphersuite))
						{
							if (sslManager.getSSLSocket().clientAuth == 2 || sslManager.getSSLSocket().clientAuth == 3)
							{
								machine.state = 7;
								num = 2;
							}
							else
							{
								machine.state = 6;
								num = 2;
							}
						}
						else
						{
							machine.state = 5;
							num = 2;
						}
					}
					else
					{
						// The key exchange class is chosen by name: "RSA" picks the RSA message,
						// and any other name picks DH.
						if (ciphersuite.getKeyExchAlgorithm().Equals("RSA"))
						{
							serverKeyExchangeMsg = new RSAServerKeyExchangeMsg(clientHelloMsg.random, serverHelloMsg.random, ciphersuite, null, providerConf);
						}
						else
						{
							serverKeyExchangeMsg = new DHServerKeyExchangeMsg(clientHelloMsg.random, serverHelloMsg.random, ciphersuite, null, providerConf);
						}
						messages.add(serverKeyExchangeMsg.getMessage());
						machine.state = 6;
						num = 2;
					}
					break;
				case 5:
					// Same choice as the certificate-less branch, but built with the certificate's
					// principal; clientAuth 2 or 3 then leads to a certificate request.
					if (ciphersuite.getKeyExchAlgorithm().Equals("RSA"))
					{
						serverKeyExchangeMsg = new RSAServerKeyExchangeMsg(clientHelloMsg.random, serverHelloMsg.random, ciphersuite, serverCertificateMsg.getPrincipal(), providerConf);
					}
					else
					{
						serverKeyExchangeMsg = new DHServerKeyExchangeMsg(clientHelloMsg.random, serverHelloMsg.random, ciphersuite, serverCertificateMsg.getPrincipal(), providerConf);
					}
					messages.add(serverKeyExchangeMsg.getMessage());
					if (sslManager.getSSLSocket().clientAuth == 2 || sslManager.getSSLSocket().clientAuth == 3)
					{
						machine.state = 7;
					}
					else
					{
						machine.state = 6;
					}
					num = 2;
					break;
				// Without client authentication, hello done leads to state 8, where
				// readHandshakeMsg expects the client key exchange.
				case 6:
					serverHelloDoneMsg = new ServerHelloDoneMsg(providerConf);
					messages.add(serverHelloDoneMsg.getMessage());
					machine.state = 8;
					num = 0;
					break;
				case 7:
					certificateRequestMsg = new CertificateRequestMsg(sslManager.getSSLSocket().caCertificateList, ciphersuite, providerConf);
					messages.add(certificateRequestMsg.getMessage());
					machine.state = 9;
					num = 2;
					break;
				// After a certificate request, hello done leads to state 10, where a client
				// certificate must arrive before the key exchange.
				case 9:
					serverHelloDoneMsg = new ServerHelloDoneMsg(providerConf);
					messages.add(serverHelloDoneMsg.getMessage());
					machine.state = 10;
					num = 0;
					break;
				// If the client Finished was already read, as on the resumption path, the
				// handshake ends in state 1 and returns 4. Otherwise it moves to state 22.
				case 13:
					serverFinishedMsg = new FinishedMsg(1, this, providerConf);
					messages.add(serverFinishedMsg.getMessage());
					if (clientFinishedMsg != null)
					{
						machine.state = 1;
						num = 4;
					}
					else
					{
						machine.state = 22;
						num = 0;
					}
					break;
				}
				result = num;
			}
			catch (HandshakeMsgException ex)
			{
				// The exception decides the state to fall into; every failure returns 5.
				machine.state = ex.machineState;
				result = 5;
			}
			return result;
		}
		[JavaFlags(0)]
		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]
		public override sbyte readHandshakeMsg(Messages messages)
		{
			sbyte result;
			sbyte num;
			// Stays 0 for an unrecognised message type, with the state left as it was.
			num = 0;
			sbyte num2;
			num2 = 0;
			// The message type is the first byte. It is read outside the try, so a
			// MessageException here propagates instead of yielding 5.
			num2 = messages.getByte(num);
			try
			{
				sbyte num3;
				num3 = num2;
				switch (num3)
				{
				case 1:
					// A client hello is valid in state 2 (first handshake) or state 1. If this
					// side did not start the handshake, the write port is locked with the
					// client-initiated reinit event.
					if (machine.state == 2 || machine.state == 1)
					{
						clientHelloMsg = new ClientHelloMsg(messages, providerConf);
						if (!sslManager.isStartedHandshake())
						{
							sslManager.lockWritePort(br.com.prinodor.ssl.@event.SSLHandshakeEvent.HDSHK_REINIT_BY_CLIENT_RQ);
						}
						machine.state = 3;
						num = 2;
					}
					else
					{
						machine.state = 31;
						num = 5;
					}
					break;
				case 11:
					if (machine.state == 10)
					{
						clientCertificateMsg = new CertificateMsg(sslManager.getSSLSocket(), messages, certificateRequestMsg, providerConf);
						// A client certificate that can sign means a CertificateVerify follows, so
						// the state is 11. Otherwise it is 8, ready for the key exchange. Both
						// paths return 3.
						if (!clientCertificateMsg.hasSigningCapability())
						{
							machine.state = 8;
						}
						else
						{
							machine.state = 11;
						}
						num = 3;
					}
					else
					{
						machine.state = 31;
						num = 5;
					}
					break;
				case 16:
					if (machine.state == 8 || machine.state == 11)
					{
						// For RSA, the premaster secret is decrypted with the private key of the
						// server key exchange if one was sent, and otherwise with the
						// certificate's key.
						if (ciphersuite.getKeyExchAlgorithm().Equals("RSA"))
						{
							if (serverKeyExchangeMsg == null)
							{
								clientKeyExchangeMsg = new RSAPreMasterSecretMsg(messages, serverCertificateMsg.getPrivateKey(), providerConf);
							}
							else
							{
								clientKeyExchangeMsg = new RSAPreMasterSecretMsg(messages, serverKeyExchangeMsg.getPrivateKey(), providerConf);
							}
						}
						else
						{
							// For DH, the client certificate is passed along only when its
							// principal type is 3 or 4; the key again comes from the server key
							// exchange if sent, else the certificate.
							if (clientCertificateMsg != null && (clientCertificateMsg.getPrincipal().getType() == 3 || clientCertificateMsg.getPrincipal().getType() == 4))
							{
								if (serverKeyExchangeMsg == null)
								{
									clientKeyExchangeMsg = new ClientDHPublicMsg(messages, clientCertificateMsg, serverCertificateMsg.getPrivateKey(), providerConf);
								}
								else
								{
									clientKeyExchangeMsg = new ClientDHPublicMsg(messages, clientCertificateMsg, serverKeyExchangeMsg.getPrivateKey(), providerConf);
								}
							}
							else
							{
								if (serverKeyExchangeMsg == null)
								{
									clientKeyExchangeMsg = new ClientDHPublicMsg(messages, serverCertificateMsg.getPrivateKey(), providerConf);
								}
								else
								{
									clientKeyExchangeMsg = new ClientDHPublicMsg(messages, serverKeyExchangeMsg.getPrivateKey(), providerConf);
								}
							}
						}
						// Tests the state from before this message: 8 goes to 22 and returns 0,
						// while 11 goes to 12 to await the CertificateVerify.
						if (machine.state == 8)
						{
							machine.state = 22;
							num = 0;
						}
						else
						{
							machine.state = 12;
							num = 3;
						}
						// masterSecret is assigned before genKeyBlock, the same order the
						// resumption path in writeHandshakeMsg uses.
						masterSecret = genMasterSecret(clientKeyExchangeMsg.getPreMasterSecret());
						keyBlock = genKeyBlock();
					}
					else
					{
						machine.state = 31;
						num = 5;
					}
					break;
				case 15:
					if (machine.state == 12)
					{
						// Accepted only in state 12, after a signing client certificate and the
						// key exchange.
						certificateVerifyMsg = new CertificateVerifyMsg(messages, this, providerConf);
						machine.state = 22;
						num = 0;
					}
					else
					{
						machine.state = 31;
						num = 5;
					}
					break;
				case 20:
					// The client Finished is accepted in state 14. If the server Finished was
					// already sent, the state returns to 1 with result 4. Otherwise it moves to 21
					// and returns 6, the same as the resumption path.
					if (machine.state == 14)
					{
						clientFinishedMsg = new FinishedMsg(messages, 0, this, providerConf);
						if (serverFinishedMsg != null)
						{
							machine.state = 1;
							num = 4;
						}
						else
						{
							machine.state = 21;
							num = 6;
						}
					}
					else
					{
						machine.state = 31;
						num = 5;
					}
					break;
				}
				result = num;
			}
			catch (HandshakeMsgException ex)
			{
				machine.state = ex.machineState;
				result = 5;
			}
			return result;
		}
	}
}
