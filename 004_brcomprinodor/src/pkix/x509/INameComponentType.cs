/*
 * Reports which integer-coded types a name component supports, and holds a default type that can
 * be set and read.
 */
namespace br.com.prinodor.pkix.x509
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface INameComponentType
	{
		int[] getSupportedTypes();
		
		bool isTypeSupported(int type);
		
		void  setDefaultType(int type);
		
		int getDefaultType();
	}
}
