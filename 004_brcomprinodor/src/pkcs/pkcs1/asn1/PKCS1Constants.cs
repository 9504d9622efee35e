namespace br.com.prinodor.pkcs.pkcs1.asn1{


/// <summary>
/// Has no members of its own; the only members here come from the object plumbing.
/// </summary>
public class PKCS1Constants{
public PKCS1Constants()
{
}

[com.ms.vjsharp.cor.JavaFlags(0x408004)]
[com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
public virtual object MemberwiseClone()
{com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();}
[com.ms.vjsharp.cor.JavaFlags(0x408001)]
public override string ToString()
{return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
}}
