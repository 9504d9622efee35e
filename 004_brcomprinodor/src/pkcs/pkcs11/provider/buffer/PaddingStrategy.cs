/*
 * fillPadding works on buffer starting at offset, given the used length and the block length.
 * removePadding returns an int length for the len bytes at offset, or throws PaddingException.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	[JavaInterface()]
	public interface PaddingStrategy
	{
		void fillPadding(sbyte[] buffer, int offset, int usedLen, int blockLen);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/PaddingException;")]
		int removePadding(sbyte[] buffer, int offset, int len);
	} //interface PaddingStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
