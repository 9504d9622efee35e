/*
 * Gives the block size for a mechanism combined with a private, public or secret key object. C#
 * picks the overload from the key's compile-time type, and each overload can fail with
 * CryptokiException instead of returning a size.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	[JavaInterface()]
	public interface AlgorithmBlockSizeCalculator
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		int getBlockSize(MechanismType type, br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject privateKey);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		int getBlockSize(MechanismType type, br.com.prinodor.pkcs.pkcs11.jcryptoki.PublicKeyObject publicKeyObject);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		int getBlockSize(MechanismType type, br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject secretKeyObject);
	} //interface AlgorithmBlockSizeCalculator
} //namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
