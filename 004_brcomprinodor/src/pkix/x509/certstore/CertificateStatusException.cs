/*
 * Checked exception that carries only a message; CertificateStatusValidator catches it from status
 * verification and wraps it in CertificateStatusInvalidException.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	public class CertificateStatusException:java.lang.Exception{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public override  object  MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public CertificateStatusException(System.String msg):base(msg)
		{
		}
	}
}
