/*
 * Holds the library's default digest and encryption algorithm names and the request version
 * number.
 */
namespace br.com.prinodor.pkix.tsp
{
	using System;
	
	
	/// <summary> contains publicly avalable constants</summary>
	public sealed class Constants
	{
		public const System.String DEFAULT_MD_ALGORITHM = "SHA1";
		public const System.String DEFAULT_ENC_ALGORITHM = "RSA";
		public const int VERSION_1 = 1;
		
		/// <summary>
		/// Private constructor stops anyone creating instances.
		/// </summary>
		private Constants()
		{
		}
	}
}
