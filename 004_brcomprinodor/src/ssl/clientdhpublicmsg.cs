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
		private bool @implicit;
		
		public ClientDHPublicMsg(PublicKey serverDHPublicKey, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf):this(null, serverDHPublicKey, ciphersuite, providerConf)
		{
		}
		
		public ClientDHPublicMsg(Messages messages, PrivateKey serverDHPrivateKey, SSLProviderConfiguration providerConf):this(messages, null, serverDHPrivateKey, providerConf)
		{
		}
		
		public ClientDHPublicMsg(Messages messages, CertificateMsg clientCert, PrivateKey serverDHPrivateKey, SSLProviderConfiguration providerConf):base(messages, providerConf)
		{
			ownPrivateKey = (DHPrivateKey) serverDHPrivateKey;
			if (length != 0)
			{
				if (clientCert != null)
				{
					throw new HandshakeMsgException("Received a CLIENT_KEY_EXCHANGE_MSG with illegal parameter !", 41);
				}
				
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
		
		public override sbyte[] getPreMasterSecret()
		{
			return preMasterSecret;
		}
		
		private void  showMessageLog()
		{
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
