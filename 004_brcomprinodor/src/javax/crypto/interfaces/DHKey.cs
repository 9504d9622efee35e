/*
 * Diffie-Hellman key interfaces: every key exposes its DHParameterSpec; the private key adds X and
 * the public key Y.
 */
using BigInteger = br.com.prinodor.math.BigInteger;

namespace javax.crypto.interfaces
{
	public interface DHKey
	{
		javax.crypto.spec.DHParameterSpec getParams();
	}

	public interface DHPrivateKey : DHKey, java.security.PrivateKey
	{
		BigInteger getX();
	}

	public interface DHPublicKey : DHKey, java.security.PublicKey
	{
		BigInteger getY();
	}
}
