using System;
namespace br.com.prinodor.ssl
{
	public partial class Record
	{
		/// <summary>
		/// Write side of the record layer: compress and encrypt hold the current write state, while
		/// readTCP is given the read side and its own state.
		/// </summary>
		private Compress compress;
		private Encrypt encrypt;
		private ReadTCP readTCP;
		private SSLManager sslManager;
		private global::java.io.OutputStream outSocket;
		/// <summary>
		/// Scratch buffer reused for every outgoing record: the 5-byte header followed by the
		/// compressed and protected fragment; it is shared across calls, so it is only touched
		/// inside the lock in fragment.
		/// </summary>
		sbyte[] recordHeader = new sbyte[21000];
		
		public Record(SSLManager sslManager, global::java.io.OutputStream outSocket, global::java.io.InputStream inSocket, SSLProviderConfiguration providerConf)
		{
			this.outSocket = outSocket;
			this.sslManager = sslManager;
			encrypt = new Encrypt(providerConf);
			compress = new Compress();
			// ReadTCP receives this Record along with the input stream and configuration; reading
			// is started separately through start.
			readTCP = new ReadTCP(this, inSocket, providerConf);
			Log.println(4, "Record Protocol initialized...");
		}
		
		public virtual void  write(Messages messages)
		{
			// An empty message produces no record at all, not even a zero-length one, and no
			// flush.
			if (messages.getLength() != 0)
			{
				// Log levels are bits of a mask; the hex dump is built only when bit 32 is on, and
				// is then written at level 64.
				if ((Log.getLevel() & 32) == 32)
				{
					Log.println(32, "Writing in Record - CT:" + (int) messages.contentType);
					Log.println(64, "Buffer:");
					Log.printHexasln(64, messages.getBuffer());
				}
				fragment(messages);
			}
		}
		
		public virtual void  start()
		{
			Log.println(4, "SSLSocket's reading thread initialized...");
			readTCP.start();
		}
		
		/// <summary>
		/// Read and write states are changed separately, so each direction can switch to new keys
		/// at its own moment.
		/// </summary>
		public virtual void  changeReadState(KeyBlock keyBlock, CipherSpec cipherSpec, CompressionMethod compressionMethod)
		{
			Log.println(32, "Changing reading current state");
			readTCP.changeCurrentState(keyBlock, cipherSpec, compressionMethod);
		}
		
		public virtual void  changeWriteState(KeyBlock keyBlock, CipherSpec cipherSpec, CompressionMethod compressionMethod)
		{
			Log.println(32, "Changing writing current state");
			// Only records fragmented after this call use the new keys, cipher and compression.
			encrypt.changeCurrentState(keyBlock, cipherSpec);
			compress.changeCurrentState(compressionMethod);
		}
		
		public virtual void  changeEncryptMode()
		{
			Log.println(32, "Changing reading to SSL3.0");
			readTCP.changeEncryptMode();
		}
		
		/// <summary>
		/// Passes a received message up to the SSLManager given at construction.
		/// </summary>
		public virtual void deliverMsg(Messages messages)
		{
			sslManager.readMsg(messages);
		}
		
		/// <summary>Content type of the ChangeCipherSpec protocol.</summary>
		public const sbyte CHANGE_CIPHER_MSG_TYPE = ContentType.CCS;
		
		/// <summary>Largest plaintext fragment of one record (2^14).</summary>
		private const int MAX_FRAGMENT = 16384;
		
		/// <summary>
		/// Cuts the messages into records of at most 2^14 bytes; each is compressed, protected
		/// (MAC and cipher of the current write state) and written with its 5-byte header
		/// (type, version 3.0, length).
		/// </summary>
		private void  fragment(Messages messages)
		{
			// The content type is read once, before the loop, so every record produced by this
			// call carries the same type.
			sbyte contentType = messages.contentType;
			// Locking keeps records of concurrent writers from interleaving on the socket and
			// keeps the shared recordHeader to one writer at a time.
			lock (this)
			{
				// Each pass takes up to MAX_FRAGMENT bytes, and the loop relies on readBuffer
				// consuming what it returns so that getLength reaches zero. Example: 40000 bytes
				// give plaintext records of 16384, 16384 and 7232 bytes.
				while (messages.getLength() > 0)
				{
					RecordMsg recordMsg = new RecordMsg();
					recordMsg.contentType = contentType;
					// Outgoing records always carry version 3.0 in their header.
					recordMsg.protocolVersion[0] = 3;
					recordMsg.protocolVersion[1] = 0;
					recordMsg.buffer = messages.readBuffer(0, MAX_FRAGMENT);
					// length holds the plaintext size; compress and encrypt may replace buffer, so
					// the wire length is taken again afterwards.
					recordMsg.length = recordMsg.buffer.Length;
					// Compression comes first, so the protection applied in encrypt.write covers
					// the compressed bytes.
					compress.write(recordMsg);
					encrypt.write(recordMsg);
					// Wire length after compression and protection, which can exceed the plaintext
					// size.
					int length = recordMsg.buffer.Length;
					recordHeader[0] = contentType;
					recordHeader[1] = recordMsg.protocolVersion[0];
					recordHeader[2] = recordMsg.protocolVersion[1];
					// Big-endian 16-bit length: 16404 (0x4014) becomes the bytes 0x40 and 0x14.
					recordHeader[3] = (sbyte) (length >> 8);
					recordHeader[4] = (sbyte) length;
					System.Array.Copy(recordMsg.buffer, 0, recordHeader, 5, length);
					// Header and fragment go out together in one write call.
					outSocket.write(recordHeader, 0, length + 5);
				}
				// There is one flush after all records of the message, not one per record.
				outSocket.flush();
			}
		}
		
		/// <summary>Stops the reading thread after the record it is reading.</summary>
		public virtual void  stop()
		{
			Log.println(32, "Stopping the reading thread");
			readTCP.cancel();
		}
	}
	public class RecordException:global::java.lang.Exception
	{
		
		/// <summary>
		/// The message-only constructors set machineState to -1 and sslManagerAction to 7; only the
		/// three-argument constructor chooses both values.
		/// </summary>
		public sbyte machineState;
		public sbyte sslManagerAction;
		
		/// <summary>
		/// The text is appended directly after "Record error." with no separator.
		/// </summary>
		public RecordException(System.String msg):base("Record error." + msg)
		{
			machineState = - 1;
			sslManagerAction = (System.SByte) 7;
		}
		
		public RecordException():this("")
		{
		}
		
		public RecordException(System.String msg, sbyte state, sbyte action):base("Record error." + msg)
		{
			machineState = state;
			sslManagerAction = action;
		}
	}
	/// <summary>
	/// Carrier for one record as it passes through compress and encrypt; fragment reads buffer back
	/// after each step, so the steps work on this object itself.
	/// </summary>
	public class RecordMsg
	{
		
		public sbyte contentType;
		public int length;
		/// <summary>
		/// Two bytes, major then minor; fragment sets them to 3 and 0.
		/// </summary>
		public sbyte[] protocolVersion = new sbyte[]{(System.SByte) 0, (System.SByte) 0};
		public sbyte[] buffer;
		
		public int bytesLidos;
		/// <summary>
		/// reset clears the counter, type, length and buffer but leaves protocolVersion as it was.
		/// </summary>
		public virtual void  reset()
		{
			this.bytesLidos = 0;
			this.contentType = (System.SByte) 0;
			this.length = 0;
			this.buffer = null;
		}
	}
	public partial class RSAPreMasterSecretMsg:ClientKeyExchangeMsg
	{
		/// <summary>
		/// Both constructors set this to 48; genPreMasterSecret uses the literal 48 itself.
		/// </summary>
		private readonly int RANDOM_LENGTH;
		public sbyte[] preMasterSecret;
		public sbyte[] encryptedPreMasterSecret;
		
		/// <summary>
		/// Client side: a fresh secret is made and encrypted with the server's public key, and the
		/// body length grows by the ciphertext size.
		/// </summary>
		public RSAPreMasterSecretMsg(global::java.security.PublicKey pblKey, SSLProviderConfiguration providerConf):base(providerConf)
		{
			
			RANDOM_LENGTH = 48;
			preMasterSecret = genPreMasterSecret();
			encryptedPreMasterSecret = runRSAAlgorithm(preMasterSecret, pblKey, 1);
			
			// The ciphertext goes out with no length prefix of its own (see getMessage), so the
			// body grows by exactly its size, for example 64 bytes with a 512-bit key.
			length += encryptedPreMasterSecret.Length;
			showMessageLog();
		}
		
		public RSAPreMasterSecretMsg(Messages messages, global::java.security.PrivateKey prvKey, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			
			RANDOM_LENGTH = 48;
			try
			{
				// Server side: the whole body is taken as the ciphertext, so length must already
				// hold the body size when this runs.
				encryptedPreMasterSecret = messages.readBuffer(0, length);
				Log.printHexasln(16, encryptedPreMasterSecret);
			}
			catch (MessageException)
			{
				// A body shorter than length is reported as a HandshakeMsgException instead of a
				// MessageException.
				throw new HandshakeMsgException("Couldn't read the PreMasterSecret !", 34);
			}
			// Decryption errors surface from runRSAAlgorithm as a HandshakeMsgException carrying
			// the provider's message.
			preMasterSecret = runRSAAlgorithm(encryptedPreMasterSecret, prvKey, 2);
			showMessageLog();
		}
		
		/// <summary>
		/// RSA over the pre-master secret: mode 1 encrypts with the server's public key (client),
		/// mode 2 decrypts with its private key (server).
		/// </summary>
		private sbyte[] runRSAAlgorithm(sbyte[] data, global::java.security.Key key, int mode)
		{
			try
			{
				// Mode values are those of javax.crypto.Cipher (1 is ENCRYPT_MODE, 2 is
				// DECRYPT_MODE) and go straight to init; the mode also picks which configured
				// factory makes the cipher.
				global::javax.crypto.Cipher cipher = mode == 1 ? providerConf.getRSAEncryptOnClient().createCipher("RSA") : providerConf.getRSADecryptOnServer().createCipher("RSA");
				cipher.init(mode, key);
				return cipher.doFinal(data);
			}
			catch (global::java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
		}
		
		public override sbyte[] getMessage()
		{
			// The body is the raw ciphertext, wrapped by toMessage.
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_CLIENT_KEY_EXCHANGE, encryptedPreMasterSecret);
		}
		
		private sbyte[] genPreMasterSecret()
		{
			// 48 fresh random bytes are drawn, and then the first two are overwritten with version
			// 3.0, as SSL 3.0 lays out the pre-master secret.
			global::java.security.SecureRandom seeder = new global::java.security.SecureRandom();
			sbyte[] preMasterS = new sbyte[48];
			seeder.nextBytes(preMasterS);
			preMasterS[0] = 3;
			preMasterS[1] = 0;
			return preMasterS;
		}
		
		public override sbyte[] getPreMasterSecret()
		{
			return preMasterSecret;
		}
		
		private void  showMessageLog()
		{
			
			// This block is built only when bit 16 of the log mask is on.
			if ((Log.getLevel() & 16) == 16)
			{
				Log.println(16, "*********************************************");
				Log.print(16, "Encrypted PreMasterSecret: ");
				Log.printHexasln(16, encryptedPreMasterSecret);
				Log.println(16, "*********************************************");
				Log.println(16, "");
			}
		}
	}
	public class RSAServerKeyExchangeMsg:ServerKeyExchangeMsg
	{
		private sbyte[] publicExponent;
		private sbyte[] modulus;
		
		/// <summary>
		/// Server side: a temporary key pair is generated, its public modulus and exponent are kept
		/// as bytes, and the message is signed when a certificate is given.
		/// </summary>
		public RSAServerKeyExchangeMsg(sbyte[] clientRandom, sbyte[] serverRandom, Ciphersuite ciphersuite, SSLX509Certificate certificate, SSLProviderConfiguration providerConf):base(clientRandom, serverRandom, providerConf)
		{
			
			global::java.security.SecureRandom seeder = new global::java.security.SecureRandom();
			try
			{
				global::java.security.KeyPairGenerator aKeyPGenerator;
				// Both the algorithm name and the key size come from the cipher suite.
				aKeyPGenerator = providerConf.getDHKeyPairGenOnServer().createKeyPairGenerator(ciphersuite.getKeyExchAlgorithm());
				aKeyPGenerator.initialize(ciphersuite.getKeyExchSizeLimit(), seeder);
				
				global::java.security.KeyPair keyPair = aKeyPGenerator.generateKeyPair();
				// The private half is kept in this message and is handed out by getPrivateKey.
				privateKey = keyPair.getPrivate();
				publicKey = keyPair.getPublic();
				
				// The public key is turned back into an RSAPublicKeySpec only to read its modulus
				// and exponent.
				global::java.security.KeyFactory keyFactory = providerConf.getRSAKeyFacServerKeyExchOnServer().createKeyFactory(ciphersuite.getKeyExchAlgorithm());
				global::java.security.spec.RSAPublicKeySpec rsaPublicKeySpec;
				
				rsaPublicKeySpec = (global::java.security.spec.RSAPublicKeySpec) keyFactory.getKeySpec(publicKey, global::java.lang.Class.FromType(typeof(global::java.security.spec.RSAPublicKeySpec)));
				
				// toByteArray gives two's-complement bytes, so a modulus with its top bit set
				// gains a leading zero byte: a 512-bit modulus comes out as 65 bytes.
				publicExponent = rsaPublicKeySpec.getPublicExponent().toByteArray();
				modulus = rsaPublicKeySpec.getModulus().toByteArray();
				
				// Body length before signing is both vectors plus their 2-byte length prefixes,
				// matching paramsToArray. Example: a 65-byte modulus and a 3-byte exponent give
				// 72.
				length = publicExponent.Length + modulus.Length + 4;
			}
			catch (global::java.security.NoSuchAlgorithmException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
			catch (global::java.security.NoSuchProviderException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
			catch (global::java.security.spec.InvalidKeySpecException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
			
			// Signing must come after modulus and exponent are set, since runSignature hashes
			// paramsToArray.
			if (certificate != null)
				applySignature(certificate);
			
			showMessageLog();
		}
		
		/// <summary>
		/// Reads the server's temporary RSA key (modulus, exponent) and, when the server sent its
		/// certificate, checks the signature over it.
		/// </summary>
		public RSAServerKeyExchangeMsg(Messages messages, sbyte[] clientRandom, sbyte[] serverRandom, Ciphersuite ciphersuite, SSLX509Certificate certificate, SSLProviderConfiguration providerConf):base(messages, clientRandom, serverRandom, providerConf)
		{
			try
			{
				// The modulus comes first and the exponent second, each read after its length,
				// which is the order paramsToArray writes them.
				modulus = messages.readBuffer(0, messages.readChar());
				publicExponent = messages.readBuffer(0, messages.readChar());
				// A signature is read only when a certificate is given; without one, nothing more
				// is read from the body.
				if (certificate != null)
					signature = messages.readBuffer(0, messages.readChar());
				// The rebuilt key is stored in publicKey for getPublicKey.
				global::java.security.KeyFactory keyFactory = providerConf.getRSAKeyFacServerKeyExchOnClient().createKeyFactory(ciphersuite.getKeyExchAlgorithm());
				// Signum 1 makes the bytes an unsigned magnitude, so a leading zero or a set top
				// bit both give the same positive number.
				publicKey = keyFactory.generatePublic(new global::java.security.spec.RSAPublicKeySpec(new br.com.prinodor.math.BigInteger(1, modulus), new br.com.prinodor.math.BigInteger(1, publicExponent)));
			}
			catch (MessageException)
			{
				throw new HandshakeMsgException("Received an incomplete SERVER_KEY_EXCHANGE !", 34);
			}
			catch (global::java.security.GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
			// A signature mismatch throws here, after the key has been built.
			if (certificate != null)
				verifySignature(certificate);
			showMessageLog();
		}
		
		/// <summary>ServerRSAParams: rsa_modulus and rsa_exponent, each with a 2-byte length.</summary>
		public override sbyte[] paramsToArray()
		{
			// This is recomputed on each call from the stored byte arrays; getMessage and
			// runSignature both call it, so they see the same bytes.
			global::java.io.ByteArrayOutputStream @params = new global::java.io.ByteArrayOutputStream();
			HandshakeMsg.addVector(@params, modulus, 2);
			HandshakeMsg.addVector(@params, publicExponent, 2);
			return @params.toByteArray();
		}
		
		private void  showMessageLog()
		{
			if ((Log.getLevel() & 16) == 16)
			{
				Log.println(16, "");
				Log.println(16, "*********************************************");
				Log.print(16, "Expoente: ");
				Log.printHexasln(16, publicExponent);
				Log.print(16, "Modulo: ");
				Log.printHexasln(16, modulus);
				if (signature != null)
				{
					Log.println(16, "----- X -----");
					Log.print(16, "Assinatura: ");
					Log.printHexasln(16, signature);
				}
				Log.println(16, "*********************************************");
				Log.println(16, "");
			}
		}
	}
	public class ServerHelloDoneMsg:HandshakeMsg
	{
		
		
		public ServerHelloDoneMsg(SSLProviderConfiguration providerConf):base(providerConf)
		{
			// The message has no body.
			length = 0;
			Log.println(8, "Message sending: SERVER_HELLO_DONE");
		}
		
		public ServerHelloDoneMsg(Messages messages, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			length = 0;
			Log.println(8, "Message receiving: SERVER_HELLO_DONE");
		}
		
		public override sbyte[] getMessage()
		{
			
			sbyte[] aux = null;
			// Four header bytes: the type byte, then a 24-bit body length of zero.
			aux = new sbyte[4];
			aux[0] = (System.SByte) 14;
			aux[1] = (System.SByte) 0;
			aux[2] = (System.SByte) 0;
			aux[3] = (System.SByte) 0;
			return aux;
		}
	}
	public class ServerHelloMsg:HelloMsg
	{
		public sbyte[] ciphersuiteID;
		public sbyte compressionMethodID;
		
		/// <summary>
		/// ciphersuiteID must already be filled when getCiphersuiteID runs here; buildMsg is where
		/// it is read from messages. A suite the client did not offer ends the handshake.
		/// </summary>
		public ServerHelloMsg(Messages messages, CiphersuiteList clientCiphersuiteList, SSLProviderConfiguration providerConf) : base(messages, providerConf)
		{
			Log.println(8, "Message receiving: SERVER_HELLO");
			Ciphersuite aux = clientCiphersuiteList.getByID(getCiphersuiteID());
			if (aux == null)
				throw new HandshakeMsgException("No common cipher could be stablish between client and server !", 41);
			showMessageLog();
		}
		
		/// <summary>
		/// The server's answer: the first of the client's cipher suites it also has (a resumed
		/// session keeps its own), the common compression and the session's ID.
		/// </summary>
		public ServerHelloMsg(CiphersuiteList ciphersuiteList, CompressionMethodList compressionMethodList, SSLSession session, ClientHelloMsg clientHelloMsg, SSLProviderConfiguration providerConf) : base(providerConf)
		{
			Log.println(8, "Message sending: SERVER_HELLO");
			// Example: a suite with ID 0x000A is packed big-endian as {0x00, 0x0A}.
			if (session.getType() == 0 && session.getCiphersuite() != null)
				ciphersuiteID = new sbyte[]{(sbyte) (session.getCiphersuite().getID() >> 8), (sbyte) session.getCiphersuite().getID()};
			else
				ciphersuiteID = ciphersuiteList.getCommonID(clientHelloMsg.ciphersuiteIDs);
			if (ciphersuiteID == null)
				throw new HandshakeMsgException("No common cipher could be stablish between client and server !", 34);
			// Compression is chosen from the client's offered IDs by the same kind of lookup.
			compressionMethodID = compressionMethodList.getCommonID(clientHelloMsg.compressionMethodIDs);
			// The session ID is echoed as the session holds it, and it may be null.
			sessionID = session.getID();
			// Body length is version 2, random 32, ID length byte 1, the ID, suite 2 and
			// compression 1; a 32-byte ID gives 70 and a null ID gives 38.
			length = 2 + 32 + 1 + (sessionID == null ? 0 : sessionID.Length) + 2 + 1;
			showMessageLog();
		}
		
		public override sbyte[] getMessage()
		{
			// Fields are written in the order the constructor's length formula counts them.
			global::java.io.ByteArrayOutputStream body = new global::java.io.ByteArrayOutputStream();
			body.write(version, 0, 2);
			body.write(random, 0, random.Length);
			// A null ID is sent as an empty vector, which is a single zero length byte.
			HandshakeMsg.addVector(body, sessionID == null ? new sbyte[0] : sessionID, 1);
			body.write(ciphersuiteID, 0, 2);
			body.write(compressionMethodID);
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_SERVER_HELLO, body.toByteArray());
		}
		
		public override void  buildMsg(Messages messages)
		{
			// base.buildMsg reads the fields shared with the client hello first; the suite and
			// compression follow them in the message.
			base.buildMsg(messages);
			try
			{
				ciphersuiteID = messages.readBuffer(0, 2);
				compressionMethodID = messages.readByte();
			}
			catch (MessageException)
			{
				throw new HandshakeMsgException("SERVER_HELLO incompleta !", 41);
			}
		}
		
		public virtual short getCiphersuiteID()
		{
			short result = 0;
			// Big-endian: {0x00, 0x0A} gives 0*256 + 10 = 10.
			result = (short) (ciphersuiteID[0] * 256 + ciphersuiteID[1]);
			return result;
		}
		
		/// <summary>
		/// No mask check guards this block; each call passes level 16 itself.
		/// </summary>
		private void  showMessageLog()
		{
			Log.println(16, "*********************************************");
			Log.println(16, "Protocol Version: " + (int) version[0] + "." + (int) version[1]);
			Log.print(16, "Random..........: ");
			Log.printHexasln(16, random);
			Log.print(16, "Session ID......: ");
			if (sessionID == null)
				Log.println(16, "empty");
			else
				Log.printHexasln(16, sessionID);
			Log.print(16, "Ciphersuite.....: ");
			Log.print(16, "{0x");
			Log.printHexas(16, ciphersuiteID[0]);
			Log.print(16, ", 0x");
			Log.printHexas(16, ciphersuiteID[1]);
			Log.print(16, "}");
			Log.println(16, "");
			Log.print(16, "Compression.....: ");
			Log.print(16, "{0x");
			Log.printHexas(16, compressionMethodID);
			Log.print(16, "}");
			Log.println(16, "");
			Log.println(16, "*********************************************");
			Log.println(16, "");
		}
	}
	public abstract partial class ServerKeyExchangeMsg:HandshakeMsg
	{
		/// <summary>
		/// Named values for runSignature's apply argument.
		/// </summary>
		private const bool APPLY_SIGNATURE = true;
		private const bool VERIFY_SIGNATURE = false;
		public global::java.security.PublicKey publicKey;
		public global::java.security.PrivateKey privateKey;
		public sbyte[] signature;
		/// <summary>
		/// Both randoms are hashed or signed ahead of the params, so the signing side and the
		/// verifying side must be given the same values.
		/// </summary>
		private sbyte[] clientRandom;
		private sbyte[] serverRandom;
		public abstract sbyte[] paramsToArray();
		
		public ServerKeyExchangeMsg(sbyte[] clientRandom, sbyte[] serverRandom, SSLProviderConfiguration providerConf):base(providerConf)
		{
			
			Log.println(8, "Message sending: SERVER_KEY_EXCHANGE");
			signature = null;
			this.clientRandom = clientRandom;
			this.serverRandom = serverRandom;
		}
		
		public ServerKeyExchangeMsg(Messages messages, sbyte[] clientRandom, sbyte[] serverRandom, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			
			Log.println(8, "Message receiving: SERVER_KEY_EXCHANGE");
			signature = null;
			this.clientRandom = clientRandom;
			this.serverRandom = serverRandom;
		}
		
		public virtual global::java.security.PublicKey getPublicKey()
		{
			return publicKey;
		}
		
		public virtual global::java.security.PrivateKey getPrivateKey()
		{
			return privateKey;
		}
		/// <summary>
		/// One digest is taken over the client random, the server random and the params, in that
		/// order; hash picks MD5 or SHA.
		/// </summary>
		private sbyte[] applyHash(System.String hash, sbyte[] serverParams)
		{
			
			global::java.security.MessageDigest dig = providerConf.getCipherSpecHash().createMessageDigest(hash);
			
			dig.update(clientRandom);
			dig.update(serverRandom);
			
			return dig.digest(serverParams);
		}
		
		/// <summary>
		/// Signs (or checks) the server params: with an RSA certificate the RSA block over
		/// MD5 and SHA of randoms and params, with a DSS certificate a DSA signature.
		/// </summary>
		private void  runSignature(SSLX509Certificate certificate, bool apply)
		{
			// The params are recomputed here, so they must be complete before signing or
			// verifying.
			sbyte[] serverParams = paramsToArray();
			try
			{
				// The certificate's public key algorithm chooses the path; any algorithm other
				// than RSA goes down the DSA path.
				if (((global::java.security.Key) certificate.getPublicKey()).getAlgorithm().Equals("RSA"))
				{
					sbyte[] md5 = applyHash("MD5", serverParams);
					sbyte[] sha = applyHash("SHA", serverParams);
					// MD5 (16 bytes) then SHA (20 bytes), 36 bytes in all, are concatenated and
					// processed as one block.
					sbyte[] hashes = new sbyte[md5.Length + sha.Length];
					global::System.Array.Copy(md5, 0, hashes, 0, md5.Length);
					global::System.Array.Copy(sha, 0, hashes, md5.Length, sha.Length);
					if (apply)
					{
						global::javax.crypto.Cipher cipher = providerConf.getRSASignServerKeyExch().createCipher("RSA");
						// Signing is RSA encryption of the 36 hash bytes with the certificate's
						// private key.
						cipher.init(global::javax.crypto.Cipher.ENCRYPT_MODE, (global::java.security.Key) certificate.getPrivateKey());
						signature = cipher.doFinal(hashes);
					}
					else
					{
						global::javax.crypto.Cipher cipher = providerConf.getRSAVerServerKeyExch().createCipher("RSA");
						cipher.init(global::javax.crypto.Cipher.DECRYPT_MODE, (global::java.security.Key) certificate.getPublicKey());
						// Checking decrypts the received signature with the public key and
						// compares it bytewise with the hashes recomputed here.
						if (!br.com.prinodor.misc.Arrays.equals(cipher.doFinal(signature), hashes))
							throw new HandshakeMsgException("SERVER_KEY_EXCHANGE signature does not match !", 36);
					}
				}
				else
				{
					global::java.security.Signature dsa;
					if (apply)
					{
						dsa = providerConf.getDSASignSrvKeyExchange().createSignature("DSA");
						dsa.initSign(certificate.getPrivateKey());
					}
					else
					{
						dsa = providerConf.getDSAVerSrvKeyExchange().createSignature("DSA");
						dsa.initVerify(certificate.getPublicKey());
					}
					// The DSA path feeds the same three parts to the Signature object instead of
					// hashing them first.
					dsa.update(clientRandom);
					dsa.update(serverRandom);
					dsa.update(serverParams);
					if (apply)
						signature = dsa.sign();
					else if (!dsa.verify(signature))
						throw new HandshakeMsgException("SERVER_KEY_EXCHANGE signature does not match !", 36);
				}
			}
			catch (global::java.security.GeneralSecurityException e)
			{
				// Provider errors are rethrown as a HandshakeMsgException carrying the provider's
				// message.
				throw new HandshakeMsgException(e.getMessage(), 34);
			}
		}
		
		/// <summary>The params, then the signature (2-byte length) when there is one.</summary>
		public override sbyte[] getMessage()
		{
			// Params are recomputed, so the body matches what runSignature hashed as long as the
			// key fields have not changed since.
			global::java.io.ByteArrayOutputStream body = new global::java.io.ByteArrayOutputStream();
			sbyte[] serverParams = paramsToArray();
			body.write(serverParams, 0, serverParams.Length);
			if (signature != null)
				HandshakeMsg.addVector(body, signature, 2);
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_SERVER_KEY_EXCHANGE, body.toByteArray());
		}
		
		public virtual void  applySignature(SSLX509Certificate certificate)
		{
			
			runSignature(certificate, APPLY_SIGNATURE);
			// Adds the signature and its 2-byte length prefix to the body length, matching
			// getMessage. Example: a 64-byte signature adds 66.
			length += this.signature.Length + 2;
		}
		
		public virtual void  verifySignature(SSLX509Certificate certificate)
		{
			
			runSignature(certificate, VERIFY_SIGNATURE);
		}
	}
	public class SessionList
	{
		
		/// <summary>
		/// Never assigned here, so the Vector starts with capacity 0 and grows as sessions are
		/// added.
		/// </summary>
		private static int INITIAL_LIST_CAPACITY;
		private SSLSessionFactory ssFactory;
		/// <summary>
		/// Cursor shared by first, next, prior, last, eol and getSession; the listing methods move
		/// it, so its position does not survive them.
		/// </summary>
		private int actualIndex;
		private global::java.util.Vector items;
		
		/// <summary>
		/// count is every session added; validated counts those whose resumable flag was 1 when
		/// added, and it sizes getValidated.
		/// </summary>
		public int validated, count;
		
		public SessionList(SSLSessionFactory factory)
		{
			items = new global::java.util.Vector(INITIAL_LIST_CAPACITY);
			ssFactory = factory;
			count = 0;
			validated = 0;
			first();
			actualIndex = 0;
			// Sessions are loaded by position from the factory until one comes back null, so a gap
			// or a read failure ends the list there.
			for (; ; )
			{
				SSLSession ss = ssFactory.loadSession(actualIndex);
				if (ss != null)
				{
					
					addSession(ss);
					// addSession has already raised count, so next can move the cursor to the
					// following position.
					next();
				}
				else
				{
					
					break;
				}
			}
		}
		
		public virtual SSLSession getSession(int i)
		{
			// Moves the cursor as a side effect.
			actualIndex = i;
			return getSession();
		}
		
		public virtual SSLSession getSession()
		{
			// Out-of-range positions return null rather than an error.
			if (actualIndex < 0 || actualIndex >= items.size())
				return null;
			else
				return (SSLSession) items.elementAt(actualIndex);
		}
		
		public virtual void  first()
		{
			actualIndex = 0;
		}
		
		public virtual void  next()
		{
			// The cursor stops at count, one past the last session, which is what eol tests.
			if (actualIndex < count)
				actualIndex++;
		}
		
		public virtual void  prior()
		{
			if (actualIndex > 0)
				actualIndex += - 1;
		}
		
		public virtual void  last()
		{
			// With no sessions, this sets the cursor to -1, where getSession returns null.
			actualIndex = count - 1;
		}
		
		public virtual bool eol()
		{
			bool result = false;
			if (actualIndex == count)
				result = true;
			return result;
		}
		
		public virtual SSLSession[] getValidated()
		{
			// The array is sized from validated as counted on add, then filled in list order with
			// sessions whose flag reads 1 during this scan.
			SSLSession[] result = new SSLSession[validated];
			SSLSession ss = null;
			int i = 0;
			first();
			while (!eol())
			{
				ss = getSession();
				if (ss.getIsResumable() == 1)
				{
					result[i] = ss;
					i++;
				}
				next();
			}
			return result;
		}
		
		public virtual SSLSession[] getInvalidated()
		{
			// Sized as count minus validated, and filled in list order with sessions whose flag
			// reads 0.
			SSLSession[] result = new SSLSession[count - validated];
			SSLSession ss = null;
			int i = 0;
			first();
			while (!eol())
			{
				ss = getSession();
				if (ss.getIsResumable() == 0)
				{
					result[i] = ss;
					i++;
				}
				next();
			}
			return result;
		}
		
		public virtual SSLSession[] getAll()
		{
			SSLSession[] result = new SSLSession[count];
			int i;
			first();
			// Walks the cursor from first to eol, copying every session in order.
			for (i = 0; !eol(); i++, next())
				result[i] = getSession();
			return result;
		}
		
		public virtual void  addSession(SSLSession ss)
		{
			items.addElement(ss);
			count++;
			// Resumability is counted once, at add time.
			if (ss.getIsResumable() == 1)
				validated++;
		}
	}
	public partial class SSLFileSessionFactory:SSLSessionFactory
	{
		/// <summary>
		/// IDEA in ECB mode without padding: each 120-byte record is 15 of IDEA's 8-byte blocks and
		/// encrypts to 120 bytes, so records keep fixed positions in the file.
		/// </summary>
		private const System.String cipherAlgorithmName = "IDEA";
		private const System.String cipherAlgorithmMode = "ECB";
		private System.String dirName;
		/// <summary>
		/// open sets this and close nulls it again around each single operation.
		/// </summary>
		private global::java.io.RandomAccessFile file;
		private global::javax.crypto.Cipher encCipher;
		private global::javax.crypto.Cipher decCipher;
		/// <summary>
		/// Every stored session takes exactly this many bytes, so a session's offset is its index
		/// times 120.
		/// </summary>
		private const int RECORD_LGTH = 120;
		
		private SSLFileSessionFactory(System.String dirName)
		{
			this.dirName = dirName;
			this.file = null;
			this.encCipher = null;
			this.decCipher = null;
		}
		
		/// <summary>
		/// The string is turned into bytes and then handled like a byte-array key.
		/// </summary>
		public SSLFileSessionFactory(System.String dirName, System.String secretKey):this(dirName, global::com.ms.vjsharp.lang.StringImpl.getBytes(secretKey))
		{
		}
		
		public SSLFileSessionFactory(System.String dirName, sbyte[] secretKey):this(dirName)
		{
			initCipher(secretKey);
		}
		
		/// <summary>Sessions are kept, encrypted, in this file of the directory.</summary>
		private const System.String fileName = "sslsessions.dat";
		
		/// <summary>
		/// One IDEA/ECB cipher per direction over the fixed-size records; the key is the first
		/// 16 bytes of the secret (zero-filled when shorter).
		/// </summary>
		private void  initCipher(sbyte[] secretKey)
		{
			// IDEA keys are 16 bytes: a 10-byte secret fills bytes 0 to 9 and leaves 10 to 15
			// zero, while a 20-byte secret is cut to its first 16.
			sbyte[] key = new sbyte[16];
			global::System.Array.Copy(secretKey, 0, key, 0, global::System.Math.Min(16, secretKey.Length));
			try
			{
				global::javax.crypto.spec.SecretKeySpec spec = new global::javax.crypto.spec.SecretKeySpec(key, cipherAlgorithmName);
				// Two ciphers from the same key, one per direction, so saving and loading do not
				// reinitialize each other.
				encCipher = global::javax.crypto.Cipher.getInstance(cipherAlgorithmName + "/" + cipherAlgorithmMode + "/NoPadding");
				encCipher.init(global::javax.crypto.Cipher.ENCRYPT_MODE, spec);
				decCipher = global::javax.crypto.Cipher.getInstance(cipherAlgorithmName + "/" + cipherAlgorithmMode + "/NoPadding");
				decCipher.init(global::javax.crypto.Cipher.DECRYPT_MODE, spec);
			}
			catch (global::java.security.GeneralSecurityException e)
			{
				// Key problems surface as an IllegalArgumentException, both at construction and
				// from setKey.
				throw new global::java.lang.IllegalArgumentException("Invalid session key: " + e.getMessage());
			}
		}
		
		/// <summary>The session stored at this position of the file, or null past its end.</summary>
		public override SSLSession loadSession(int index)
		{
			// The lock serializes use of the shared file field; saveSession takes it too and calls
			// in here, which C# locks allow on the same thread.
			lock (this)
			{
				try
				{
					open();
					// The whole record must lie within the file: with 240 bytes, index 1 needs 240
					// and loads, while index 2 needs 360 and returns null. The long casts keep the
					// product from overflowing int.
					if ((long) (index + 1) * RECORD_LGTH > file.length())
						return null;
					sbyte[] record = new sbyte[RECORD_LGTH];
					file.seek((long) index * RECORD_LGTH);
					// read may return fewer bytes than asked, so it repeats until the record is
					// full; end of file yields null.
					for (int got = 0, n; got < RECORD_LGTH; got += n)
					{
						if ((n = file.read(record, got, RECORD_LGTH - got)) < 0)
							return null;
					}
					// Decrypts the full 120 bytes, then parses them by the fixed layout.
					return fromRecord(decCipher.doFinal(record));
				}
				catch (global::java.io.IOException)
				{
					// Every failure returns null, which callers treat as past the end, so scans
					// stop there.
					return null;
				}
				catch (global::java.security.GeneralSecurityException)
				{
					return null;
				}
				finally
				{
					close();
				}
			}
		}
		
		/// <summary>The first stored session with this key, or null.</summary>
		public override SSLSession loadSession(sbyte[] key)
		{
			// indexOf gives -1 when the key is absent; loadSession(-1) then fails its negative
			// seek and returns null.
			return key == null ? null : loadSession(indexOf(key));
		}
		
		/// <summary>Stores the session as not resumable.</summary>
		public override bool invalidateSession(SSLSession session)
		{
			// The flag is changed on the caller's object as well as in the file, where the record
			// is found again by key.
			session.setIsResumable((sbyte) SSLSession.IS_NOT_RESUMABLE);
			return saveSession(session);
		}
		
		/// <summary>Overwrites the record of the same key, or appends a new one.</summary>
		public override bool saveSession(SSLSession session)
		{
			lock (this)
			{
				// The search runs before open, because each loadSession it makes opens the file,
				// then closes it and nulls the shared field.
				int index = indexOf(session.getKey());
				try
				{
					open();
					if (index < 0)
						index = (int) (file.length() / RECORD_LGTH);
					file.seek((long) index * RECORD_LGTH);
					// Encrypts the 120-byte layout and writes it over the record's slot.
					file.write(encCipher.doFinal(toRecord(session)));
					return true;
				}
				catch (global::java.io.IOException)
				{
					return false;
				}
				catch (global::java.security.GeneralSecurityException)
				{
					return false;
				}
				finally
				{
					close();
				}
			}
		}
		
		private int indexOf(sbyte[] key)
		{
			// Scans records in order until loadSession returns null; a null key never matches.
			for (int i = 0; ; i++)
			{
				SSLSession session = loadSession(i);
				if (session == null)
					return - 1;
				if (sameKey(session.getKey(), key))
					return i;
			}
		}
		
		/// <summary>Keys are stored with their length and at most 21 bytes, so they are compared so.</summary>
		private static bool sameKey(sbyte[] stored, sbyte[] key)
		{
			if (stored == null || key == null || stored.Length != key.Length)
				return false;
			// Only the first 21 bytes are compared, since no more is stored; two 30-byte keys that
			// differ only after byte 21 count as the same.
			for (int i = 0; i < global::System.Math.Min(21, key.Length); i++)
				if (stored[i] != key[i])
					return false;
			return true;
		}
		
		/// <summary>
		/// Record layout (120 bytes): resumable, type, ip (4), last modified (8), cipher suite (2),
		/// compression, ID length, ID (32), key length, key (21), master secret (48).
		/// </summary>
		private static sbyte[] toRecord(SSLSession session)
		{
			// Fields that are not set stay zero in the new array.
			sbyte[] r = new sbyte[RECORD_LGTH];
			r[0] = session.getIsResumable();
			r[1] = session.getType();
			// The IP takes 4 bytes, the last-modified time 8 bytes of milliseconds and the suite
			// ID 2 bytes, all big-endian; a missing time or suite is stored as 0.
			putLong(r, 2, session.getIP(), 4);
			putLong(r, 6, session.getLastModified() == null ? 0 : session.getLastModified().getTime(), 8);
			putLong(r, 14, session.getCiphersuite() == null ? 0 : session.getCiphersuite().getID(), 2);
			// A missing compression method is stored as COMPRESSION_NULL.
			r[16] = session.getCompressionMethod() == null ? CompressionMethod.COMPRESSION_NULL : session.getCompressionMethod().getID();
			sbyte[] id = session.getID();
			// The length byte holds the real ID length, while at most 32 bytes are copied.
			r[17] = (sbyte) (id == null ? 0 : id.Length);
			if (id != null)
				global::System.Array.Copy(id, 0, r, 18, global::System.Math.Min(32, id.Length));
			sbyte[] key = session.getKey();
			// The key is handled the same way: its full length is stored, but at most 21 bytes.
			r[50] = (sbyte) (key == null ? 0 : key.Length);
			if (key != null)
				global::System.Array.Copy(key, 0, r, 51, global::System.Math.Min(21, key.Length));
			// Bytes 72 to 119 hold the master secret; without one they stay zero.
			if (session.getMasterSecret() != null)
				global::System.Array.Copy(session.getMasterSecret(), 0, r, 72, 48);
			return r;
		}
		
		private static SSLSession fromRecord(sbyte[] r)
		{
			SSLSession session = new SSLSession();
			session.setIsResumable(r[0]);
			session.setType(r[1]);
			session.setIP((int) getLong(r, 2, 4));
			// A time stored as 0 comes back as Date(0), not null, and a suite ID of 0 comes back
			// as a Ciphersuite with ID 0, so absent values do not round-trip as null.
			session.setLastModified(new global::java.util.Date(getLong(r, 6, 8)));
			session.setCiphersuite(new Ciphersuite((short) getLong(r, 14, 2)));
			session.setCompressionMethod(new CompressionMethod(r[16]));
			// & 0xff reads the length byte as unsigned; a zero length leaves the session ID unset.
			int idLength = r[17] & 0xff;
			if (idLength > 0)
			{
				sbyte[] id = new sbyte[idLength];
				global::System.Array.Copy(r, 18, id, 0, idLength);
				session.setID(id);
			}
			// The key array gets the stored length; bytes past the 21 stored ones stay zero.
			sbyte[] key = new sbyte[r[50] & 0xff];
			global::System.Array.Copy(r, 51, key, 0, global::System.Math.Min(21, key.Length));
			session.setKey(key);
			sbyte[] master = new sbyte[48];
			global::System.Array.Copy(r, 72, master, 0, 48);
			session.setMasterSecret(master);
			return session;
		}
		
		private static void putLong(sbyte[] r, int offset, long value, int size)
		{
			for (int i = 0; i < size; i++)
				r[offset + i] = (sbyte) (value >> (8 * (size - 1 - i)));
		}
		
		private static long getLong(sbyte[] r, int offset, int size)
		{
			long value = 0;
			for (int i = 0; i < size; i++)
				value = (value << 8) | (long) (r[offset + i] & 0xff);
			// Size 4 is narrowed to int, so a stored negative int comes back negative: the bytes
			// FF FF FF FE give -2, not 4294967294.
			return size == 4 ? (long) (int) value : value;
		}
		
		private void  open()
		{
			global::java.io.File dir = new global::java.io.File(dirName);
			// Missing directories are created on every open.
			if (!dir.exists())
				dir.mkdirs();
			// "rw" creates the file when it does not exist yet, so loading from an empty directory
			// finds a zero-length file and returns null.
			file = new global::java.io.RandomAccessFile(new global::java.io.File(dir, fileName), "rw");
		}
		
		private void  close()
		{
			// Close errors are ignored, and file is nulled either way so the next operation
			// reopens it.
			try
			{
				if (file != null)
					file.close();
			}
			catch (global::java.io.IOException)
			{
			}
			file = null;
		}
		
		public virtual System.String getDirName()
		{
			return dirName;
		}
		
		public virtual void  setDirName(System.String dirName)
		{
			// Takes effect at the next open, since the file is opened anew for each operation.
			this.dirName = dirName;
		}
		
		public virtual void  setKey(System.String secretKey)
		{
			setKey(global::com.ms.vjsharp.lang.StringImpl.getBytes(secretKey));
		}
		
		public virtual void  setKey(sbyte[] secretKey)
		{
			// Replaces both ciphers; records already in the file are then read with the new key.
			initCipher(secretKey);
		}
	}
}
