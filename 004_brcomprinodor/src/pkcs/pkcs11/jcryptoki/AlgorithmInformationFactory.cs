/*
 * Creates an AlgorithmInformation object for a given MechanismType through one factory method.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	[JavaInterface(), JavaFlags(1024 | 512 | 8)]
	public interface AlgorithmInformationFactory
	{
		AlgorithmInformation createAlgorithmInformation(MechanismType type);
	} //interface AlgorithmInformationFactory
} //namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
