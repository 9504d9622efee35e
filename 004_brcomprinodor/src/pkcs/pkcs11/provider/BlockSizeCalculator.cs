/*
 * Derives a block size, as an int, from an AlgorithmParameterSpec through one method.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface BlockSizeCalculator
	{
		int calcBlockSize(java.security.spec.AlgorithmParameterSpec spec);
	} //interface BlockSizeCalculator
} //namespace br.com.prinodor.pkcs.pkcs11.provider
