/*
 * Creates a KeyWrapStrategy bound to a TokenContext and a key Handle. The three overloads take no
 * parameters, an AlgorithmParameterSpec, or an AlgorithmParameters object, and each reports
 * failure as KeyWrapStrategyFactoryException.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface KeyWrapStrategyFactory
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
		KeyWrapStrategy createKeyWrapStrategy(TokenContext context, Handle key);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
		KeyWrapStrategy createKeyWrapStrategy(TokenContext context, Handle key, java.security.spec.AlgorithmParameterSpec @params);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
		KeyWrapStrategy createKeyWrapStrategy(TokenContext context, Handle key, java.security.AlgorithmParameters @params);
	} //interface KeyWrapStrategyFactory
} //namespace br.com.prinodor.pkcs.pkcs11.provider
