/*
 * Builds or parses the Diffie-Hellman form of a CLIENT_KEY_EXCHANGE handshake message and derives
 * the pre-master secret from it. On the server side, the client's public value is read from the
 * incoming message, or taken from the client's certificate when the body is empty. On the client
 * side, a fixed-DH certificate key is reused or a key pair is generated in the server's group.
 * Each constructor sets ownPrivateKey and peerPublicKey before calling genPreMasterSecret and then
 * logs. getMessage later writes the public value only when it is not implicit.
 */
namespace br.com.prinodor.ssl
{
	using PrivateKey = java.security.PrivateKey;
	using PublicKey = java.security.PublicKey;
	using DHPublicKey = br.com.prinodor.j128.DHPublicKey;
	using DHPrivateKey = br.com.prinodor.j128.DHPrivateKey;
	public partial class ClientDHPublicMsg:ClientKeyExchangeMsg
	{
		private DHPublicKey publicValue;
		private DHPrivateKey ownPrivateKey;
		private DHPublicKey peerPublicKey;
		private sbyte[] preMasterSecret;
		/// <summary>
		/// True only when the client's fixed-DH certificate supplies the key; getMessage then sends
		/// an empty body.
		/// </summary>
		private bool @implicit;
		
		/// <summary>
		/// Client side with no certificate, so a fresh key pair is always generated.
		/// </summary>
		public ClientDHPublicMsg(PublicKey serverDHPublicKey, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf):this(null, serverDHPublicKey, ciphersuite, providerConf)
		{
		}
		
		/// <summary>
		/// Server side with no client certificate, so the message has to carry the client's value.
		/// </summary>
		public ClientDHPublicMsg(Messages messages, PrivateKey serverDHPrivateKey, SSLProviderConfiguration providerConf):this(messages, null, serverDHPrivateKey, providerConf)
		{
		}
		
		public ClientDHPublicMsg(Messages messages, CertificateMsg clientCert, PrivateKey serverDHPrivateKey, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			ownPrivateKey = (DHPrivateKey) serverDHPrivateKey;
			// length comes from the base class's reading of the message. A non-empty body together
			// with a client certificate is rejected, and so is an empty body without one.
			if (length != 0)
			{
				if (clientCert != null)
				{
					throw new HandshakeMsgException("Received a CLIENT_KEY_EXCHANGE_MSG with illegal parameter !", 41);
				}
				
				// On the server, the parsed client value is both the stored public value and the
				// peer key for the agreement.
				publicValue = getDHPublicKey(messages, ownPrivateKey);
				peerPublicKey = publicValue;
			}
			else
			{
				if (clientCert == null)
				{
					throw new HandshakeMsgException("Received a CLIENT_KEY_EXCHANGE_MSG with illegal parameter !", 41);
				}
				
				publicValue = (DHPublicKey) (clientCert.getPublicKey());
				peerPublicKey = publicValue;
			}
			
			preMasterSecret = genPreMasterSecret();
			showMessageLog();
		}
		
		/// <summary>
		/// Client side: with a fixed-DH client certificate its key is used and nothing is sent
		/// (implicit); otherwise a key pair in the server's group is made and its Y is sent.
		/// </summary>
		public ClientDHPublicMsg(CertificateMsg clientCert, PublicKey serverDHPublicKey, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf):base(providerConf)
		{
			peerPublicKey = (DHPublicKey) serverDHPublicKey;
			try
			{
				// Only the two fixed-DH certificate types take the implicit path. Any other
				// certificate is ignored and a key pair is generated as if none were given.
				if (clientCert != null && (clientCert.getCertType() == SSLX509Certificate.CERTTYPE_RSA_FIXED_DH || clientCert.getCertType() == SSLX509Certificate.CERTTYPE_DSS_FIXED_DH))
				{
					@implicit = true;
					ownPrivateKey = (DHPrivateKey) clientCert.getPrivateKey();
					publicValue = (DHPublicKey) clientCert.getPublicKey();
					length = 0;
				}
				else
				{
					java.security.KeyPairGenerator generator = providerConf.getDHKeyPairGenOnClient().createKeyPairGenerator(ciphersuite.getKeyExchAlgorithm());
					// Initialising with the server key's parameters puts our key in the same
					// group, which the agreement needs.
					generator.initialize(peerPublicKey.getParams());
					java.security.KeyPair pair = generator.generateKeyPair();
					ownPrivateKey = (DHPrivateKey) pair.getPrivate();
					publicValue = (DHPublicKey) pair.getPublic();
					// Body length is Y's bytes plus 2, matching the vector that getMessage writes
					// with a width argument of 2.
					length = publicValue.getY().toByteArray().Length + 2;
				}
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
			preMasterSecret = genPreMasterSecret();
			showMessageLog();
		}
		
		/// <summary>Server side: the client's Y in the group of the server's own private key.</summary>
		private DHPublicKey getDHPublicKey(Messages messages, DHPrivateKey ownKey)
		{
			try
			{
				// Reads a length with readChar, then that many bytes as Y; a short message
				// surfaces as a MessageException.
				sbyte[] y = messages.readBuffer(0, messages.readChar());
				// P and G come from the server's own private key, so the client's Y is interpreted
				// in that group.
				javax.crypto.spec.DHParameterSpec dhParams = ownKey.getParams();
				java.security.KeyFactory factory = providerConf.getDHKeyFacClientKeyExch().createKeyFactory("DH");
				return (DHPublicKey) factory.generatePublic(new javax.crypto.spec.DHPublicKeySpec(new br.com.prinodor.math.BigInteger(1, y), dhParams.getP(), dhParams.getG()));
			}
			catch (MessageException)
			{
				throw new HandshakeMsgException("Received an incomplete CLIENT_KEY_EXCHANGE !", 34);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
		}
		
		/// <summary>The D-H agreement of our private key with the peer's public value.</summary>
		private sbyte[] genPreMasterSecret()
		{
			try
			{
				// ownPrivateKey and peerPublicKey must both be set first. On the server the peer
				// key is the client's value; on the client it is the server's key.
				javax.crypto.KeyAgreement agreement = providerConf.getDHKeyAgreement().createKeyAgreement("DH");
				agreement.init(ownPrivateKey);
				agreement.doPhase(peerPublicKey, true);
				return agreement.generateSecret();
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
		}
		
		public override sbyte[] getMessage()
		{
			java.io.ByteArrayOutputStream body = new java.io.ByteArrayOutputStream();
			if (!@implicit)
				HandshakeMsg.addVector(body, publicValue.getY().toByteArray(), 2);
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_CLIENT_KEY_EXCHANGE, body.toByteArray());
		}
		
		public override sbyte[] getPreMasterSecret()
		{
			return preMasterSecret;
		}
		
		private void  showMessageLog()
		{
			// Bit 16 of the log level mask switches this block on. The value shown is
			// peerPublicKey's Y, which is the client's value on the server side and the server's
			// on the client side.
			if ((Log.getLevel() & 16) == 16)
			{
				Log.println(16, "*********************************************");
				Log.print(16, "PreMasterSecret: ");
				Log.printHexasln(16, preMasterSecret);
				Log.println(16, "------ X ------");
				Log.print(16, "Public Value: ");
				if (@implicit)
					Log.println(16, "The public value is included in the client's certificate.");
				else
					Log.printHexasln(16, peerPublicKey.getY().toByteArray());
				Log.println(16, "*********************************************");
				Log.println(16, "");
			}
		}
	}
}
