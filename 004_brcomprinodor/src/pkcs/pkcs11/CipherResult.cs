/*
 * Holds the output bytes of a cipher operation together with its return value, and can render both
 * as an indented text dump. The constructor is private, so no code outside this class can create
 * one with new.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkcs.pkcs11
{
[JavaInterfaces("1;java/io/Serializable;")]
public class CipherResult : java.io.Serializable
{
    private sbyte[] data;
    private ReturnValue result;

    private CipherResult(sbyte[] data, ReturnValue result)
    {
        this.data = data;
        this.result = result;
    }

    virtual public sbyte[] getData()
    {
        return data;
    }

    virtual public ReturnValue getResult()
    {
        return result;
    }

    /// <summary>
    /// Appends a bracketed block with each line prefixed by tab and hands a deeper indent to
    /// Tools.toHex for the data, so the dump can be nested in a caller's own.
    /// </summary>
    virtual public void toString(StringBuffer sb, String tab)
    {
        sb.append("\n" + tab + "[CipherResult\n");
        sb.append(tab + "\tdata:");
        Tools.toHex(sb, tab + "\t\t", data);

        sb.append("\n" + tab + "\t\tresult:" + result + "\n");

        sb.append(tab + "]");
    } //toString

    public override String ToString()
    {
        StringBuffer sb = new StringBuffer();
        toString(sb, "");
        return sb.ToString();
    } //toString

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} //class CipherResult
} //namespace br.com.prinodor.pkcs.pkcs11
