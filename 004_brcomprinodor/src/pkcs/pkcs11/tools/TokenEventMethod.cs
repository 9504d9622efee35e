/*
 * Source of token status events, which TokenEventMethodListener instances register with and
 * unregister from.
 */
namespace br.com.prinodor.pkcs.pkcs11.tools
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface TokenEventMethod
	{
		void  addListener(TokenEventMethodListener listener);
		
		void  removeListener(TokenEventMethodListener listener);
	}
}
