/*
 * Implements both listener callbacks as empty methods, so a subclass overrides only the event it
 * cares about and the other is ignored; a plain instance can be registered but reacts to nothing.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.tools
{
[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/tools/TokenChangeListener;")]
public class TokenChangeListenerAdapter : TokenChangeListener
{
    virtual public void tokenInserted(Token token)
    {
    } //tokenInserted

    virtual public void tokenRemoved(Slot slot)
    {
    } //tokenRemoved

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override String ToString()
    {
        return ObjectImpl.jloToString(this);
    }

    public TokenChangeListenerAdapter() : base()
    {
    }
} //class TokenChangeListenerAdapter
} //namespace br.com.prinodor.pkcs.pkcs11.tools
