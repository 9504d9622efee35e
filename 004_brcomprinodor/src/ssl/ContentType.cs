/*
 * Record content type codes: 20 to 23 are the SSL3 ChangeCipherSpec, alert, handshake and
 * application-data values, while the negative constants NONE, MANAGER and SSL2 fall outside that
 * range.
 */
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	/// <summary> Define as funcoes de ContentType
	/// 
	/// </summary>
	[vjco.JavaFlags(0x0030)]
	public sealed class ContentType
	{
		[vjco.JavaFlags(0x0018)]
		public const sbyte NONE = (sbyte) (- 2);
		
		[vjco.JavaFlags(0x0018)]
		public const sbyte CCS = (sbyte) (20);
		
		[vjco.JavaFlags(0x0018)]
		public const sbyte ALERT = (sbyte) (21);
		
		[vjco.JavaFlags(0x0018)]
		public const sbyte HNDSHK = (sbyte) (22);
		
		[vjco.JavaFlags(0x0018)]
		public const sbyte APLIC = (sbyte) (23);
		
		[vjco.JavaFlags(0x0018)]
		public const sbyte MANAGER = (sbyte) (- 1);
		
		[vjco.JavaFlags(0x0018)]
		public const sbyte SSL2 = (sbyte) (- 128);
		
		[vjco.JavaFlags(0)]
		public ContentType()
		{
		}
	}
}
