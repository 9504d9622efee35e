/*
 * Supplies what checking a CMP message's protection may need: a public key, a password as a char
 * array, or a private Diffie-Hellman key.
 */
namespace br.com.prinodor.pkix.cmp
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CMPProtectionVerificationParameters
	{
		java.security.PublicKey getPublicKey();
		
		char[] getPassword();
		
		javax.crypto.interfaces.DHPrivateKey getPrivateDHKey();
	}
}
