/*
 * Holds the PKCS #1 object identifier for RSA keys as one shared instance, built once when the
 * class is first initialized. The public constructor creates an object with no state of its own.
 */
namespace br.com.prinodor.pkcs.pkcs1.asn1{


public class PKCS1Constants{
/// <summary>rsaEncryption, the algorithm of RSA keys (PKCS #1).</summary>
public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier RSAENCRYPTION = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.1");
public PKCS1Constants()
{
}

[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
public virtual object MemberwiseClone()
{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();}
[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
public override string ToString()
{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
}}
