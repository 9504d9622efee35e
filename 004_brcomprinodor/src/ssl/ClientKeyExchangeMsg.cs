using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using br.com.prinodor.ssl;

	/// <summary> Mensagem Client SSL ClientKeyExchangeMsg
	/// 
	/// </summary>
	[vjco.JavaFlags(0x0420)]
	public abstract class ClientKeyExchangeMsg:HandshakeMsg
	{
		[vjco.JavaFlags(0x0400)]
		public abstract sbyte[] getPreMasterSecret();

        /**
         * Conforme a especificacao, a estrutura para uma mensagem
         * ClientKeyExchange eh a seguinte:
         *         UINT8    HandshakeType; // CLIENT_KEY_EXCHANGE = 16
         *         UINT24   HandshakeTypeLength; // length = TAMANHO + 1
         *         UINTn    LENGTH (TAMANHO); // Depende da parte da chave enviada
         *         UINTk    ClientDiffieHellmanPublic // tamanho do grupo - n bytes
         *         
         *         struct {
         *           select (PublicValueEncoding) {
         *               case implicit: struct {};
         *               case explicit: ClientDiffieHellmanPublic;
         *           } dh_public;
         *         } ClientDiffieHellmanPublic;
         *
         * @param providerConf	SSLProviderConfiguration
         */
        [vjco.JavaFlags(0)]
        public ClientKeyExchangeMsg(SSLProviderConfiguration providerConf):base(providerConf)
		{
			Log.println((sbyte) 8, "Message sending: CLIENT_KEY_EXCHANGE");
		}
		
		/// <summary> Constructs a new ClientKeyExchangeMsg object from byte stream
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public ClientKeyExchangeMsg(Messages messages, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			Log.println((sbyte) 8, "Message receiving: CLIENT_KEY_EXCHANGE");
		}
	}
}
