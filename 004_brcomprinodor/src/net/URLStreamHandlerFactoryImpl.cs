/*
 * Picks a stream handler for a URL protocol name. "http" and "https" are matched without regard to
 * case, and each call returns a new handler object for them. Any other protocol gets null. It
 * implements java.net.URLStreamHandlerFactory, so URL code that holds this factory asks it once
 * for each protocol it meets.
 */
using vjcor=com.ms.vjsharp.lang;
namespace br.com.prinodor.net{


[global::com.ms.vjsharp.cor.JavaInterfaces(@"1;java/net/URLStreamHandlerFactory;")]
public class URLStreamHandlerFactoryImpl : java.net.URLStreamHandlerFactory{
public virtual java.net.URLStreamHandler createURLStreamHandler(string protocol)
{
    if (vjcor.StringImpl.equalsIgnoreCase(protocol,@"http"))
        return new br.com.prinodor.net.HTTPURLStreamHandler();
    else
        if (vjcor.StringImpl.equalsIgnoreCase(protocol,@"https"))
            return new br.com.prinodor.net.HTTPSURLStreamHandler();
        else
            return null;
}
public URLStreamHandlerFactoryImpl()
{
}
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
public virtual object MemberwiseClone()
{vjcor.ObjectImpl.clone(this);
return base.MemberwiseClone();}
[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
public override string ToString()
{return vjcor.ObjectImpl.jloToString(this);
}
}}
