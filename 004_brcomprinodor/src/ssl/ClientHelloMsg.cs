/*
 * Builds and parses the SSL ClientHello handshake message, in both the SSL3 form and the older
 * SSLv2-compatible form. The sending constructor fills the cipher suite IDs, compression IDs and
 * session ID from the given lists and session, and precomputes length. getMessage then serializes
 * those same fields in the same order. On receipt, buildMsg picks the format from the record
 * content type. SSL3 bodies are read field by field, while SSLv2 bodies go through buildV2Msg,
 * which converts the cipher specs and the challenge into SSL3 fields and keeps the raw bytes so
 * getMessage can return them unchanged.
 */
using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.lang;

	/// <summary> Mensagem Client SSL ClientHelloMsg
	/// 
	/// </summary>
	[vjco.JavaFlags(0x0020)]
	public class ClientHelloMsg:HelloMsg
	{
		[vjco.JavaFlags(0)]
		public sbyte[] ciphersuiteIDs;
		
		[vjco.JavaFlags(0)]
		public sbyte[] compressionMethodIDs;
		
		/// <summary>
		/// Raw SSLv2 ClientHello body, set only by buildV2Msg; while it is non-null, getMessage
		/// returns these bytes instead of re-encoding the fields.
		/// </summary>
		[vjco.JavaFlags(0)]
		public sbyte[] clientHelloV2;
		
		/// <summary> Constructs a new ClientHelloMsg object from byte stream
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public ClientHelloMsg(Messages messages, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			Log.println(8, "Message Receiving: CLIENT_HELLO");
			showMessageLog();
		}
		
		/// <summary> Constructs a new ClientHelloMsg object to be sent
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public ClientHelloMsg(CiphersuiteList ciphersuiteList, CompressionMethodList compressionMethodList, SSLSession session, SSLProviderConfiguration providerConf):base(providerConf)
		{
			Log.println(8, "Message sending: CLIENT_HELLO");
			ciphersuiteIDs = ciphersuiteList.getIDList();
			compressionMethodIDs = compressionMethodList.getIDList();
			clientHelloV2 = null;
			
			// versao (2) + random (32)
			length = 34;
			
			// tamanho do session id
			length++;
			// A resumable session is offered only if its cipher suite is still in the list being
			// sent; otherwise its ID is cleared on the session itself, and only the length byte
			// counted above remains.
			if (session.getID() != null)
			{
				if (ciphersuiteList.getByID(session.getCiphersuite().getID()) == null)
					session.setID((sbyte[]) null);
				else
					length += session.getID().Length;
			}
			// Read after the check, so a dropped ID is null here and getMessage writes it as an
			// empty vector.
			sessionID = session.getID();
			
			// tamanho da lista de ciphersuites
			length += 2;
			if (ciphersuiteIDs != null)
				length += ciphersuiteIDs.Length;
			
			// tamanho da lista de compressoes
			length++;
			// Example: a 32-byte session ID, three cipher suites and one compression method give
			// 34 + 1 + 32 + 2 + 6 + 1 + 1 = 77 bytes.
			if (compressionMethodIDs != null)
				length += compressionMethodIDs.Length;
			
			showMessageLog();
		}
		
		/// <summary> A mensagem como enviada; um ClientHello SSLv2 recebido volta como veio (tipo 1 e
		/// corpo), pois e o que entra nos hashes do Finished.
		/// </summary>
		public override sbyte[] getMessage()
		{
			if (clientHelloV2 != null)
			{
				sbyte[] v2 = new sbyte[clientHelloV2.Length + 1];
				// Only the type byte is prefixed to the body as received; no handshake length is
				// written for this form.
				v2[0] = HandshakeMsg.MSGTYPE_CLIENT_HELLO;
				global::System.Array.Copy(clientHelloV2, 0, v2, 1, clientHelloV2.Length);
				return v2;
			}
			java.io.ByteArrayOutputStream body = new java.io.ByteArrayOutputStream();
			// The field order and the vector length-prefix sizes 1, 2 and 1 mirror the length
			// computed by the sending constructor.
			body.write(version, 0, 2);
			body.write(random, 0, random.Length);
			HandshakeMsg.addVector(body, sessionID == null ? new sbyte[0] : sessionID, 1);
			HandshakeMsg.addVector(body, ciphersuiteIDs == null ? new sbyte[0] : ciphersuiteIDs, 2);
			HandshakeMsg.addVector(body, compressionMethodIDs == null ? new sbyte[0] : compressionMethodIDs, 1);
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_CLIENT_HELLO, body.toByteArray());
		}
		
		/// <summary> Monta a mensagem a partir do byte stream
		/// 
		/// </summary>
		/// <throws> HandshakeMsgException  HandshakeMsgException </throws>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public override void  buildMsg(Messages messages)
		{
			short cipherListSize = 0;
			short compressionListSize = 0;
			
			if (messages.contentType == ContentType.HNDSHK)
			{
				// The base class reads the leading fields first, so the reads below start at the
				// cipher suite list.
				base.buildMsg(messages);
				try
				{
					cipherListSize = messages.readShort();
					// At least one 2-byte suite is required, so a size below 2 is rejected.
					if (cipherListSize < 2 || cipherListSize > 65535)
						throw new HandshakeMsgException("CLIENT_HELLO.CiphersuiteList size out of range !", 41);
					ciphersuiteIDs = messages.readBuffer(0, cipherListSize);
					
					compressionListSize = messages.readByte();
					if (compressionListSize < 1 || compressionListSize > 255)
						throw new HandshakeMsgException("CLIENT_HELLO.CompressionMethodList size out of range !", 41);
					compressionMethodIDs = messages.readBuffer(0, compressionListSize);
				}
				catch (MessageException)
				{
					throw new HandshakeMsgException("CLIENT_HELLO incomplete !", 41);
				}
			}
			else
			{
				// mensagem no formato SSLv2
				buildV2Msg(messages);
				// The SSLv2 format carries no compression list, so the NULL method is set as the
				// only offer.
				compressionMethodIDs = new sbyte[1];
				compressionMethodIDs[0] = CompressionMethod.COMPRESSION_NULL;
			}
		}
		
		/// <summary> Monta a mensagem a partir de um ClientHello no formato SSLv2
		/// 
		/// </summary>
		/// <throws> HandshakeMsgException  HandshakeMsgException </throws>
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		private void  buildV2Msg(Messages messages)
		{
			int i;
			int index = 0;
			int cipherCount = 0;
			int cipherSpecLength = 0;
			int sessionIdLength = 0;
			int challengeLength = 0;
			sbyte[] challenge = null;
			
			try
			{
				clientHelloV2 = messages.getBuffer();
				
				version[0] = messages.readByte();
				version[1] = messages.readByte();
				if (version[0] != 3 || version[1] != 0)
					throw new HandshakeMsgException("Protocol version not supported !", 41);
				
				cipherSpecLength = messages.readChar();
				// SSLv2 cipher specs are 3 bytes each, so the length must be a non-zero multiple
				// of 3, for example 9 for three specs.
				if (cipherSpecLength < 3 || (cipherSpecLength % 3) != 0)
					throw new HandshakeMsgException("CLIENT_HELLO.CiphersuiteList size out of range !", 41);
				sessionIdLength = messages.readChar();
				if (sessionIdLength != 0)
					throw new HandshakeMsgException("Peer tried to resume a SSLv2 session !", 34);
				
				challengeLength = messages.readChar();
				// The challenge becomes the client random, so fewer than 16 bytes is refused.
				if (challengeLength < 16)
					throw new HandshakeMsgException("CLIENT_HELLO.Random size too small to stablish secure parameters !", 41);
				
				// conta os ciphersuites compativeis com SSLv3
				for (i = 0; i < cipherSpecLength; i += 3)
					if (messages.getByte(i) == 0)
						cipherCount++;
				
				if (cipherCount == 0)
					throw new HandshakeMsgException("CLIENT_HELLO.CiphersuiteList size out of range !", 41);
				
				// Only specs whose first byte is 0 are kept, as their last two bytes. Example:
				// specs 00 00 0A, 07 00 C0 and 00 00 05 give cipherCount 2 and ciphersuiteIDs 00
				// 0A 00 05, and the 07 spec is skipped by readShort.
				ciphersuiteIDs = new sbyte[cipherCount * 2];
				index = 0;
				for (i = 0; i < cipherSpecLength; i += 3)
				{
					if (messages.readByte() == 0)
					{
						ciphersuiteIDs[index] = messages.readByte();
						ciphersuiteIDs[index + 1] = messages.readByte();
						index += 2;
					}
					else
						messages.readShort();
				}
				
				// o challenge vai alinhado a direita no random
				random = new sbyte[32];
				// Example: a 16-byte challenge fills random[16..31] and the loop exits with index
				// 15, so bytes 0..15 become zero; a 40-byte challenge keeps only its last 32
				// bytes.
				challenge = messages.readBuffer(0, challengeLength);
				for (i = challengeLength - 1, index = 31; i >= 0 && index >= 0; i--, index--)
					random[index] = challenge[i];
				
				if (index >= 0)
				{
					for (i = index; i >= 0; i--)
						random[i] = 0;
				}
			}
			catch (MessageException)
			{
				Log.println(128, "Error on reading HandshakeMsg!");
				throw new HandshakeMsgException("CLIENT_HELLO incomplete !", 41);
			}
		}
		
		private void  showMessageLog()
		{
			int i = 0;
			Log.println(16, "*********************************************");
			Log.println(16, "Protocol Version: " + version[0] + "." + version[1]);
			Log.print(16, "Random..........: ");
			Log.printHexasln(16, random);
			Log.print(16, "Session ID......: ");
			if (sessionID == null)
				Log.println(16, "empty");
			else
				Log.printHexasln(16, sessionID);
			
			Log.print(16, "Ciphersuites....: ");
			if (ciphersuiteIDs != null)
			{
				for (i = 0; i < ciphersuiteIDs.Length; i += 2)
				{
					if (i > 0)
						Log.print(16, ", ");
					Log.print(16, "{0x");
					Log.printHexas(16, ciphersuiteIDs[i]);
					Log.print(16, ", 0x");
					Log.printHexas(16, ciphersuiteIDs[i + 1]);
					Log.print(16, "}");
				}
			}
			else
				Log.print(16, "none");
			Log.println(16, "");
			
			Log.print(16, "Compressions....: ");
			if (compressionMethodIDs != null)
			{
				for (i = 0; i < compressionMethodIDs.Length; i++)
				{
					if (i > 0)
						Log.print(16, ", ");
					Log.print(16, "{0x");
					Log.printHexas(16, compressionMethodIDs[i]);
					Log.print(16, "}");
				}
			}
			else
				Log.print(16, "none");
			Log.println(16, "");
			Log.println(16, "*********************************************");
			Log.println(16, "");
		}
	}
}
