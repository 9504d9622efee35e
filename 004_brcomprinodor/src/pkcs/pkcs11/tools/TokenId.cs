/*
 * Identifies the token in a slot by one string built from its label, manufacturer ID, model and
 * serial number, read through getUncachedInfo at construction. Equals, GetHashCode and comparetTo
 * all use that string, so two readings of the same token compare equal. The constructor passes on
 * CryptokiException or TokenNotPresentException.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.tools
{
public class TokenId : Object
{
    private String id;

    [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;br/com/prinodor/pkcs/pkcs11/jcryptoki/TokenNotPresentException;")]
    public TokenId(Slot slot) : base()
    {
        TokenInformation info = slot.getToken().getUncachedInfo();
        this.id = info.getLabel() + info.getManufacterID() + info.getModel() + info.getSerialNumber();
    }

    public override bool Equals(Object o)
    {
        if (!(o is TokenId))
            return false;

        return StringImpl.equals(((TokenId)o).id, this.id);
    }

    virtual public int comparetTo(Object o)
    {
        // Casts its argument, so anything other than a TokenId throws InvalidCastException.
        return StringImpl.compareTo(this.id, ((TokenId)o).id);
    }

    public override int GetHashCode()
    {
        return StringImpl.hashCode(this.id);
    }

    public override String ToString()
    {
        return id;
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} //class TokenId
} //namespace br.com.prinodor.pkcs.pkcs11.tools
