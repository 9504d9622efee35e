using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;
	using java.math;
	using java.security;
	using java.security.spec;
	using java.lang;
	using java.util;
	using DHPublicKeySpec = javax.crypto.spec.DHPublicKeySpec;

	/// <summary> Implements Diffie-Hellman ServerKeyExchange Handshake Message.</summary>
	[vjco.JavaFlags(0x0020)]
	public class DHServerKeyExchangeMsg:ServerKeyExchangeMsg
	{
		private sbyte[] dh_p;
		private sbyte[] dh_g;
		private sbyte[] dh_Ys;
		
		/// <summary> Conforme a especificacao, a estrutura para uma mensagem
		/// ServerKeyExchange eh a seguinte:
		/// 
		/// UINT8: HandshakeType; // SERVER_KEY_EXCHANGE = 12
		/// UINT24: HandshakeTypeLength; // length = TAMANHO + 1
		/// UINTn: LENGTH (TAMANHO); // Depende do D-H group
		/// UINTk: ServerDiffieHellmanParams // tamanho do grupo - n bytes
		/// 
		/// struct {
		/// select (KeyExchangeAlgorithm) {
		/// case diffie_hellman:
		/// ServerDHParams;
		/// } ServerParams; 
		/// 
		/// struct {
		/// opaque dh_p&lt;1..2^16-1&gt;;
		/// opaque dh_g&lt;1..2^16-1&gt;;
		/// opaque dh_Ys&lt;1..2^16-1&gt;;
		/// } ServerDHParams; 
		/// 
		/// 
		/// </summary>
		/// <throws> HandshakeMsgException  Describe the ServerKeyExchangeMsg
		/// 
		/// </throws>
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		[vjco.JavaFlags(0)]
		public DHServerKeyExchangeMsg(sbyte[] clientRandom, sbyte[] serverRandom, Ciphersuite ciphersuite, SSLX509Certificate certificate, SSLProviderConfiguration providerConf):base(clientRandom, serverRandom, providerConf)
		{
			// generate the parameters p,g,Ys
			SecureRandom random = new SecureRandom();
			
			try
			{
				// joga o keyPairGenerator para o providerConf
				KeyPairGenerator dh_gen = this.providerConf.getDHKeyPairGenOnServer().createKeyPairGenerator(ciphersuite.getKeyExchAlgorithm());
				dh_gen.initialize(ciphersuite.getKeyExchSizeLimit(), random);
				
				KeyPair pair = dh_gen.generateKeyPair();
				privateKey = pair.getPrivate();
				publicKey = pair.getPublic();
				KeyFactory fac = this.providerConf.getDHKeyFacServerKeyExchOnServer().createKeyFactory(ciphersuite.getKeyExchAlgorithm());
				DHPublicKeySpec spec = (DHPublicKeySpec) fac.getKeySpec((Key) publicKey, java.lang.Class.FromType(typeof(DHPublicKeySpec)));
				dh_Ys = spec.getY().toByteArray();
				dh_p = spec.getP().toByteArray();
				dh_g = spec.getG().toByteArray();
				
				length = dh_Ys.Length + dh_p.Length + dh_g.Length + 6;
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
			catch (NoSuchProviderException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
			catch (InvalidKeySpecException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
			
			/* *************************
			* Set the message signature to be sent to the Client
			**************************/
			if (certificate != null)
				applySignature(certificate);
			
			showMessageLog();
		}

		/// <summary> Le os parametros D-H do servidor (p, g, Ys) e, se o servidor mandou o
		/// certificado, confere a assinatura sobre eles.
		/// </summary>
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		[vjco.JavaFlags(0)]
		public DHServerKeyExchangeMsg(Messages messages, sbyte[] clientRandom, sbyte[] serverRandom, Ciphersuite ciphersuite, SSLX509Certificate certificate, SSLProviderConfiguration providerConf):base(messages, clientRandom, serverRandom, providerConf)
		{
			try
			{
				dh_p = messages.readBuffer(0, messages.readChar());
				dh_g = messages.readBuffer(0, messages.readChar());
				dh_Ys = messages.readBuffer(0, messages.readChar());
				if (certificate != null)
					signature = messages.readBuffer(0, messages.readChar());
				KeyFactory fac = this.providerConf.getDHKeyFacServerKeyExchOnClient().createKeyFactory(ciphersuite.getKeyExchAlgorithm());
				publicKey = fac.generatePublic(new DHPublicKeySpec(new br.com.prinodor.math.BigInteger(1, dh_Ys), new br.com.prinodor.math.BigInteger(1, dh_p), new br.com.prinodor.math.BigInteger(1, dh_g)));
			}
			catch (br.com.prinodor.ssl.MessageException)
			{
				throw new HandshakeMsgException("Received an incomplete SERVER_KEY_EXCHANGE !", (sbyte) 34);
			}
			catch (GeneralSecurityException e)
			{
				throw new HandshakeMsgException(e.getMessage(), (sbyte) 34);
			}
			if (certificate != null)
				verifySignature(certificate);
			showMessageLog();
		}
		
		/// <summary> ServerDHParams: dh_p, dh_g e dh_Ys, cada um com tamanho de 2 bytes.
		/// </summary>
		public override sbyte[] paramsToArray()
		{
			java.io.ByteArrayOutputStream @params = new java.io.ByteArrayOutputStream();
			HandshakeMsg.addVector(@params, dh_p, 2);
			HandshakeMsg.addVector(@params, dh_g, 2);
			HandshakeMsg.addVector(@params, dh_Ys, 2);
			return @params.toByteArray();
		}
		
        private void showMessageLog()
        {
            if ((Log.getLevel() & 16) == 16)
            {
                Log.println((sbyte)16, "");
                Log.println((sbyte)16, "*********************************************");
                Log.print((sbyte)16, "Public value: ");
                Log.printHexasln((sbyte)16, dh_Ys);
                Log.print((sbyte)16, "Prime p: ");
                Log.printHexasln((sbyte)16, dh_p);
                Log.print((sbyte)16, "Base g: ");
                Log.printHexasln((sbyte)16, dh_g);
                if (signature != null)
                {
                    Log.println((sbyte)16, "----- X -----");
                    Log.print((sbyte)16, "Signature: ");
                    Log.printHexasln((sbyte)16, signature);
                }
                Log.println((sbyte)16, "*********************************************");
                Log.println((sbyte)16, "");
            }
        }
	}
}
