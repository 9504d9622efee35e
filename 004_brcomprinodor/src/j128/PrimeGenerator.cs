using System;
using br.com.prinodor.math;

namespace br.com.prinodor.j128
{
	/// <summary> This class generates RSA big prime numbers.</summary>
	public class PrimeGenerator
	{
		/// The value 0.
		public static readonly BigInteger ZERO = BigInteger.ZERO;
		
		/// The value 1.
		public static readonly BigInteger ONE = BigInteger.ONE;
		
		/// <summary>
		/// The two primes of one platform-generated RSA key are cached. Calls hand out P first,
		/// then Q.
		/// </summary>
		private static BigInteger primeP = null;	
		
		private static BigInteger primeQ = null;	
		
		private static int size;
		
		private static void  generateRSAPrime(int primeSize)
		{		
			// The platform key size is in bits and covers both primes, so primeSize 512 asks for a
			// 1024-bit key. Each prime is then about primeSize bits long.
			System.Security.Cryptography.RSACryptoServiceProvider r = new System.Security.Cryptography.RSACryptoServiceProvider(primeSize*2);	
			// Exporting private parameters gives P and Q as unsigned big-endian byte arrays.
			System.Security.Cryptography.RSAParameters params_Renamed = r.ExportParameters(true);
			
			primeP = new BigInteger(1, convertUbyte(params_Renamed.P));
			primeQ = new BigInteger(1, convertUbyte(params_Renamed.Q));
			
			size = primeSize;
		}
		
		
		/// <summary> Returns a <bi> positive </bi> valid prime. </summary>
		/// <param name="primeSize">N&uacute;mero de bits desejado para o primo.
		/// </param>
		/// <param name="certainty">N&uacute;mero de milisegundos para realiza&ccedil;&atilde;o de um teste 
		/// de primalidade para um primo.
		/// </param>
		/// <returns> Primo gerado.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static BigInteger getNextPrime(int primeSize, int certainty)
		{
			
			// The cache is static and shared, so both the hand-out and the regeneration happen
			// under the type lock.
			lock (typeof(PrimeGenerator))
			{
				BigInteger res; // resultado
				
				// A new key is generated once Q has been taken, or when the requested size
				// changes; a size change throws away any unused P. For example, three calls with
				// 512 return P, then Q, then P of a fresh key.
				if(primeQ == null || primeSize != size)
					generateRSAPrime(primeSize);
				
				res = null;
				if(primeP != null)
				{
					res = primeP;
					primeP = null;
				}
				else
				{
					res = primeQ;
					primeQ = null;
				}
				
				return res;
			}
		}
		
		private static sbyte[] convertUbyte(byte[] ub)
		{
			sbyte[] s = new sbyte[ub.Length];
			
			// The cast keeps the bit pattern: 200 becomes -56. The sign is restored by the
			// positive sign passed to BigInteger.
			for(int i=0; i<ub.Length; i++)
				s[i] = (sbyte) ub[i];
			
			return s;
		}


		/// <summary> Creates and returns a copy of this object.</summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		/// <summary> Returns a string representation of this object.</summary>
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
