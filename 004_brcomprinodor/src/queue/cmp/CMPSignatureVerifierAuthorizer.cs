namespace br.com.prinodor.queue.cmp
{
	/// <summary>
	/// Gives the public key that must have signed the messages of a sender, or null when the
	/// sender is not authorized.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CMPSignatureVerifierAuthorizer
	{
		java.security.PublicKey authorize(java.security.Principal name);
	}
}
