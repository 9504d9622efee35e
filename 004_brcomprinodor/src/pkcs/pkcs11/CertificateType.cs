/*
 * Wraps a certificate type code with value equality, a hash and a readable name. getName indexes
 * the desc array by the code, so each TYPE_ constant must stay equal to the index of its name
 * there.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
[JavaInterfaces("1;java/io/Serializable;")]
public class CertificateType : java.io.Serializable
{
    public const long TYPE_X_509 = 0;
    public const long TYPE_X_509_ATTR_CERT = 1;
    private static String[] desc = new String[] { "X_509", "X_509_ATTR_CERT" };

    public static CertificateType X_509 = new CertificateType(TYPE_X_509);
    public static CertificateType X_509_ATTR_CERT = new CertificateType(TYPE_X_509_ATTR_CERT);

    private long type;

    public CertificateType(long type) : base()
    {
        this.type = type;
    }

    virtual public long getType()
    {
        return type;
    }

    public override bool Equals(Object o)
    {
        if (!(o is CertificateType))
            return false;

        return ((CertificateType)o).type == type;
    }

    public override int GetHashCode()
    {
        return (int)type;
    }

    /// <summary>
    /// Codes 0 and 1 map to their desc entries; a larger code, such as 5, falls past the array and
    /// gets the fallback string.
    /// </summary>
    virtual public String getName()
    {
        if (type < desc.Length)
            return desc[(int)type];
        else
            return "UKNOWN";
    }

    public override String ToString()
    {
        // Prints the code in hex, for example [CertificateType type:0x1 desc:X_509_ATTR_CERT].
        return "[CertificateType type:0x" + Long.toHexString(type) + " desc:" + getName() + "]";
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // class CertificateType
} // namespace br.com.prinodor.pkcs.pkcs11
