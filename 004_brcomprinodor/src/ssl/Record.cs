using System;
namespace br.com.prinodor.ssl
{
	public partial class Record
	{
		private Compress compress;
		private Encrypt encrypt;
		private ReadTCP readTCP;
		private SSLManager sslManager;
		private global::java.io.OutputStream outSocket;
		sbyte[] recordHeader = new sbyte[21000];
		
		public Record(SSLManager sslManager, global::java.io.OutputStream outSocket, global::java.io.InputStream inSocket, SSLProviderConfiguration providerConf)
		{
			this.outSocket = outSocket;
			this.sslManager = sslManager;
			encrypt = new Encrypt(providerConf);
			compress = new Compress();
			readTCP = new ReadTCP(this, inSocket, providerConf);
			Log.println(4, "Record Protocol initialized...");
		}
		
		public virtual void  write(Messages messages)
		{
			if (messages.getLength() != 0)
			{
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
		
		public virtual void  changeReadState(KeyBlock keyBlock, CipherSpec cipherSpec, CompressionMethod compressionMethod)
		{
			Log.println(32, "Changing reading current state");
			readTCP.changeCurrentState(keyBlock, cipherSpec, compressionMethod);
		}
		
		public virtual void  changeWriteState(KeyBlock keyBlock, CipherSpec cipherSpec, CompressionMethod compressionMethod)
		{
			Log.println(32, "Changing writing current state");
			encrypt.changeCurrentState(keyBlock, cipherSpec);
			compress.changeCurrentState(compressionMethod);
		}
		
		public virtual void  changeEncryptMode()
		{
			Log.println(32, "Changing reading to SSL3.0");
			readTCP.changeEncryptMode();
		}
		
		public virtual void deliverMsg(Messages messages)
		{
			sslManager.readMsg(messages);
		}
	}
	public class RecordException:global::java.lang.Exception
	{
		
		public sbyte machineState;
		public sbyte sslManagerAction;
		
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
	public class RecordMsg
	{
		
		public sbyte contentType;
		public int length;
		public sbyte[] protocolVersion = new sbyte[]{(System.SByte) 0, (System.SByte) 0};
		public sbyte[] buffer;
		
		public int bytesLidos;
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
		private readonly int RANDOM_LENGTH;
		public sbyte[] preMasterSecret;
		public sbyte[] encryptedPreMasterSecret;
		
		public RSAPreMasterSecretMsg(global::java.security.PublicKey pblKey, SSLProviderConfiguration providerConf):base(providerConf)
		{
			
			RANDOM_LENGTH = 48;
			preMasterSecret = genPreMasterSecret();
			encryptedPreMasterSecret = runRSAAlgorithm(preMasterSecret, pblKey, 1);
			
			length += encryptedPreMasterSecret.Length;
			showMessageLog();
		}
		
		public RSAPreMasterSecretMsg(Messages messages, global::java.security.PrivateKey prvKey, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			
			RANDOM_LENGTH = 48;
			try
			{
				encryptedPreMasterSecret = messages.readBuffer(0, length);
				Log.printHexasln(16, encryptedPreMasterSecret);
			}
			catch (MessageException)
			{
				throw new HandshakeMsgException("Couldn't read the PreMasterSecret !", 34);
			}
			preMasterSecret = runRSAAlgorithm(encryptedPreMasterSecret, prvKey, 2);
			showMessageLog();
		}
		
		private sbyte[] genPreMasterSecret()
		{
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
		
		public RSAServerKeyExchangeMsg(sbyte[] clientRandom, sbyte[] serverRandom, Ciphersuite ciphersuite, SSLX509Certificate certificate, SSLProviderConfiguration providerConf):base(clientRandom, serverRandom, providerConf)
		{
			
			global::java.security.SecureRandom seeder = new global::java.security.SecureRandom();
			try
			{
				global::java.security.KeyPairGenerator aKeyPGenerator;
				aKeyPGenerator = providerConf.getDHKeyPairGenOnServer().createKeyPairGenerator(ciphersuite.getKeyExchAlgorithm());
				aKeyPGenerator.initialize(ciphersuite.getKeyExchSizeLimit(), seeder);
				
				global::java.security.KeyPair keyPair = aKeyPGenerator.generateKeyPair();
				privateKey = keyPair.getPrivate();
				publicKey = keyPair.getPublic();
				
				global::java.security.KeyFactory keyFactory = providerConf.getRSAKeyFacServerKeyExchOnServer().createKeyFactory(ciphersuite.getKeyExchAlgorithm());
				global::java.security.spec.RSAPublicKeySpec rsaPublicKeySpec;
				
				rsaPublicKeySpec = (global::java.security.spec.RSAPublicKeySpec) keyFactory.getKeySpec(publicKey, global::java.lang.Class.FromType(typeof(global::java.security.spec.RSAPublicKeySpec)));
				
				publicExponent = rsaPublicKeySpec.getPublicExponent().toByteArray();
				modulus = rsaPublicKeySpec.getModulus().toByteArray();
				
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
			
			if (certificate != null)
				applySignature(certificate);
			
			showMessageLog();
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
		
		public ServerHelloMsg(Messages messages, CiphersuiteList clientCiphersuiteList, SSLProviderConfiguration providerConf) : base(messages, providerConf)
		{
			Log.println(8, "Message receiving: SERVER_HELLO");
			Ciphersuite aux = clientCiphersuiteList.getByID(getCiphersuiteID());
			if (aux == null)
				throw new HandshakeMsgException("No common cipher could be stablish between client and server !", 41);
			showMessageLog();
		}
		
		public override void  buildMsg(Messages messages)
		{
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
			result = (short) (ciphersuiteID[0] * 256 + ciphersuiteID[1]);
			return result;
		}
		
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
		private const bool APPLY_SIGNATURE = true;
		private const bool VERIFY_SIGNATURE = false;
		public global::java.security.PublicKey publicKey;
		public global::java.security.PrivateKey privateKey;
		public sbyte[] signature;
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
		private sbyte[] applyHash(System.String hash, sbyte[] serverParams)
		{
			
			global::java.security.MessageDigest dig = providerConf.getCipherSpecHash().createMessageDigest(hash);
			
			dig.update(clientRandom);
			dig.update(serverRandom);
			
			return dig.digest(serverParams);
		}
		
		public virtual void  applySignature(SSLX509Certificate certificate)
		{
			
			runSignature(certificate, APPLY_SIGNATURE);
			length += this.signature.Length + 2;
		}
		
		public virtual void  verifySignature(SSLX509Certificate certificate)
		{
			
			runSignature(certificate, VERIFY_SIGNATURE);
		}
	}
	public class SessionList
	{
		
		private static int INITIAL_LIST_CAPACITY;
		private SSLSessionFactory ssFactory;
		private int actualIndex;
		private global::java.util.Vector items;
		
		public int validated, count;
		
		public SessionList(SSLSessionFactory factory)
		{
			items = new global::java.util.Vector(INITIAL_LIST_CAPACITY);
			ssFactory = factory;
			count = 0;
			validated = 0;
			first();
			actualIndex = 0;
			for (; ; )
			{
				SSLSession ss = ssFactory.loadSession(actualIndex);
				if (ss != null)
				{
					
					addSession(ss);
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
			actualIndex = i;
			return getSession();
		}
		
		public virtual SSLSession getSession()
		{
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
			for (i = 0; !eol(); i++, next())
				result[i] = getSession();
			return result;
		}
		
		public virtual void  addSession(SSLSession ss)
		{
			items.addElement(ss);
			count++;
			if (ss.getIsResumable() == 1)
				validated++;
		}
	}
	public partial class SSLFileSessionFactory:SSLSessionFactory
	{
		private const System.String cipherAlgorithmName = "IDEA";
		private const System.String cipherAlgorithmMode = "ECB";
		private System.String dirName;
		private global::java.io.RandomAccessFile file;
		private global::javax.crypto.Cipher encCipher;
		private global::javax.crypto.Cipher decCipher;
		private const int RECORD_LGTH = 120;
		
		private SSLFileSessionFactory(System.String dirName)
		{
			this.dirName = dirName;
			this.file = null;
			this.encCipher = null;
			this.decCipher = null;
		}
		
		public SSLFileSessionFactory(System.String dirName, System.String secretKey):this(dirName, global::com.ms.vjsharp.lang.StringImpl.getBytes(secretKey))
		{
		}
		
		public SSLFileSessionFactory(System.String dirName, sbyte[] secretKey):this(dirName)
		{
			initCipher(secretKey);
		}
		
		public virtual System.String getDirName()
		{
			return dirName;
		}
		
		public virtual void  setDirName(System.String dirName)
		{
			this.dirName = dirName;
		}
		
		public virtual void  setKey(System.String secretKey)
		{
			setKey(global::com.ms.vjsharp.lang.StringImpl.getBytes(secretKey));
		}
		
		public virtual void  setKey(sbyte[] secretKey)
		{
			initCipher(secretKey);
		}
	}
}
