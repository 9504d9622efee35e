/*
 * Computes an output size from the running input total, the current input size and the running
 * output total.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface OutputSizeCalculator
	{
		
		int getOutputSize(int totalInputSize, int inputSize, int totalOutputSize);
	} //interface OutputSizeCalculator
} //namespace br.com.prinodor.pkcs.pkcs11.provider
