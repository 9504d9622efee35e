using System;

namespace br.com.prinodor.j128
{
	
	/// <summary> This class is used by all the implementations in this library in order
	/// to check the license installed on this machine.
	/// </summary>
	
	public partial class License
	{
		/// <summary>
		/// These IDs are indexes into libNames and libLicenses, so they must follow the same order
		/// as libNames. For example, ID 8 is J128ASN1.
		/// </summary>
		private const int J128_CRYPTO_LIB_ID = 0;
		private const int J128_CRYPTO_LIB_PLUS_ID = 1;
		private const int J128_SSL_ID = 2;
		private const int J128_DIGITAL_ENVELOPE_ID = 3;
		private const int J128_PKIX_ID = 4;
		private const int J128_X509_ID = 5;
		private const int J128_SMART_CARD_ID = 6;
		private const int J128_HSM_ID = 7;
		private const int J128_ASN1_ID = 8;
		
		private const System.String J128_CRYPTO_LIB = "J128CryptoLib";
		private const System.String J128_CRYPTO_LIB_PLUS = "J128CryptoLibPlus";
		private const System.String J128_SSL = "J128SSL";
		private const System.String J128_DIGITAL_ENVELOPE = "J128DigitalEnvelope";
		private const System.String J128_PKIX = "J128PKIX";
		private const System.String J128_X509 = "J128X509";
		private const System.String J128_SMART_CARD = "J128SmartCard";
		private const System.String J128_HSM = "J128HSM";
		private const System.String J128_ASN1 = "J128ASN1";
		
		private static readonly System.String[] libNames = new System.String[]{J128_CRYPTO_LIB, J128_CRYPTO_LIB_PLUS, J128_SSL, J128_DIGITAL_ENVELOPE, J128_PKIX, J128_X509, J128_SMART_CARD, J128_HSM, J128_ASN1};
		
		/// <summary>
		/// Every entry starts false, so every check throws until an entry is set or albc is true.
		/// </summary>
		private static readonly bool[] libLicenses = new bool[libNames.Length];
		
		/// <summary>
		/// While this is true, checkLicense passes for every module no matter what libLicenses
		/// holds.
		/// </summary>
		private static bool albc = false;


		/// <summary> Constructor for objects of class License.</summary>
		public License()
		{
		}
		
		
		public static void  addLicense(System.String user, System.String license)
		{
			// The license text is converted to bytes and handled by the byte-array overload.
			addLicense(user, global::com.ms.vjsharp.lang.StringImpl.getBytes(license));
		}
		
		
		/// <summary> A fim de realizar a autenticação de licença de um componente,
		/// esse método deve ser chamado sempre. Por exemplo, digamos que um
		/// programador queira um novo gerador para a engine DES, então tal
		/// gerador só funcionará se chamássemos o método
		/// License.checkJ128CryptoLibLicense(); antes.
		/// 
		/// Essa é uma medida de segurança para que quem está usando apenas
		/// o IDEA, p.exemplo, não poderá chamar o DES sem ter a autorização
		/// correspondente.
		/// </summary>
		private static void  checkLicense(int libId)
		{
			// An ID out of range fails with the same message as an ungranted license, so callers
			// cannot tell the two cases apart.
			if (libId < 0 || libId >= libLicenses.Length)
				throw new java.lang.SecurityException("ungranted action");
			
			if (!(libLicenses[libId] || albc))
				throw new java.lang.SecurityException("ungranted action");
		}
		
		
		/// <summary>
		/// The engine constructors and init methods call this first, so an ungranted license stops
		/// them before any work is done.
		/// </summary>
		public static void  checkJ128CryptoLibLicense()
		{
			checkLicense(J128_CRYPTO_LIB_ID);
		}
		
		
		public static void  checkJ128CryptoLibPlusLicense()
		{
			checkLicense(J128_CRYPTO_LIB_PLUS_ID);
		}
		
		
		public static void  checkJ128SSLLicense()
		{
			checkLicense(J128_SSL_ID);
		}
		
		
		public static void  checkJ128DigitalEnvelopeLicense()
		{
			checkLicense(J128_DIGITAL_ENVELOPE_ID);
		}
		
		
		public static void  checkJ128PKIXLicense()
		{
			checkLicense(J128_PKIX_ID);
		}
		
		
		public static void  checkJ128X509License()
		{
			checkLicense(J128_X509_ID);
		}
		
		
		public static void  checkJ128SmartCardLicense()
		{
			checkLicense(J128_SMART_CARD_ID);
		}
		
		
		public static void  checkJ128HSMLicense()
		{
			checkLicense(J128_HSM_ID);
		}
		
		
		public static void  checkJ128ASN1License()
		{
			checkLicense(J128_ASN1_ID);
		}


		
		/// <summary> Creates and returns a copy of this object.
		/// 
		/// </summary>
		/// <returns>A clone of this instance.
		/// </returns>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		
		/// <summary> Returns a string representation of this license object.
		/// 
		/// </summary>
		/// <returns>A string representation of this license object.
		/// </returns>
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
