/*
 * Abstract base for the two ways an OCSP responder is identified: by name or by key hash.
 * Subclasses supply the ASN.1 ResponderID, a test for whether a certificate matches, and a
 * one-line description, which toString wraps in brackets at the given indent.
 */
namespace br.com.prinodor.pkix.ocsp
{
	using System;
	public abstract class ResponderIdentifier
	{
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract System.String _toString();
		public abstract System.Boolean identifyThisCert(java.security.cert.X509Certificate cert);
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		public abstract br.com.prinodor.pkix.ocsp.asn1.ResponderID getResponderID();
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "", "  ");
			return sb.ToString();
		}
		public virtual void toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			sb.append(indent).append("[ResponderIdentifier: \n");
			sb.append(indent).append(tab).append(_toString()).append("\n");
			sb.append(indent).append("]\n");
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
