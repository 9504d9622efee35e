/*
 * Exposes the signing-certificate attribute identifier as one shared static field; the other
 * members only defer to the runtime object helpers.
 */
using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ess.asn1
{
		/// <summary>
		/// Object identifiers of the ExtendedSecurityServices module (RFC 2634).
		/// </summary>
		public class ExtendedSecurityServicesConstants
		{
			/// <summary>
			/// Created once at type initialization; readonly fixes the reference, so every caller
			/// shares this one instance.
			/// </summary>
			public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AA_SIGNINGCERTIFICATE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.16.2.12");
			public ExtendedSecurityServicesConstants()
			{
			}
			[JavaFlags(4227076)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public new virtual object MemberwiseClone()
			{
				j.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return j.ObjectImpl.jloToString(this);
			}
		}
}
