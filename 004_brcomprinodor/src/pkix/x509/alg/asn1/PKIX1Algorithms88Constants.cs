using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	/// <summary> Guarda as constantes da classe PKIX1Algorithms88.</summary>
    public class PKIX1Algorithms88Constants    
	{
		/// <summary>
		/// Holds no constants of its own; it can still be instantiated.
		/// </summary>
		public PKIX1Algorithms88Constants()
		{
		}
	}
}
