/*
 * Pairs the handle of a copied object with the return value of the copy call. The constructor is
 * private, and both fields are fixed after construction and read through the getters or ToString.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
[JavaInterfaces("1;java/io/Serializable;")]
public class CopyObjectResult : java.io.Serializable
{
    private Handle objectHandle;
    private ReturnValue result;

    private CopyObjectResult(Handle objectHandle, ReturnValue result)
    {
        this.objectHandle = objectHandle;
        this.result = result;
    }

    virtual public Handle getObjectHandle()
    {
        return objectHandle;
    }

    virtual public ReturnValue getResult()
    {
        return result;
    }

    public override String ToString()
    {
        // Uses the ToString of the handle and the result; a null field adds empty text under C#
        // string concatenation.
        return "[CopyObjectResult handle:" + objectHandle + " result:" + result + "]";
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} //class CopyObjectResult
} //namespace br.com.prinodor.pkcs.pkcs11
