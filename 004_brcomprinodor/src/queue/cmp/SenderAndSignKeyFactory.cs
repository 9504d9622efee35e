namespace br.com.prinodor.queue.cmp
{
	/// <summary>
	/// Gives CMPSenderAndSignFilter the sender name, its key identifier, the private key that signs
	/// the messages and the signature provider name (null for the default).
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface SenderAndSignKeyFactory
	{
		java.security.Principal getSender();
		
		java.security.PrivateKey getPrivateKey();
		
		System.String getSignProvider();
		
		sbyte[] getSenderKeyIdentifier();
	}
}
