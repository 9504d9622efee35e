/*
 * Converts the attributes of a template in place between their value objects and their byte form,
 * using the one encoder fixed at construction. Each filter method walks the array in order and
 * asks every attribute to transform itself with that encoder, so one encoder serves both
 * directions. A null array is a no-op, and a null element throws NullReferenceException at its
 * transform call.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using br.com.prinodor.misc;
using java.util;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using org.apache.log4j;


namespace br.com.prinodor.pkcs.pkcs11
{

[JavaInterfaces("1;java/io/Serializable;")]
public class AttributeFilter : java.io.Serializable
{
    /// <summary>
    /// Passed to every attribute on every call; the filter keeps no other state.
    /// </summary>
    private LocalEncoder encoder;

    public AttributeFilter(LocalEncoder encoder)
    {
        this.encoder = encoder;
    }

    public virtual void filterFromByteArray(TemplateAttribute[] attributes)
    {
        if (attributes != null)
        {
            for (int ix = 0; ix < attributes.Length; ix ++)
            {
                TemplateAttribute attr = attributes[ix];

                attr.transformFromByteArray(encoder);
            } //for
        } //if
    } //filterFromByteArray

    public virtual void filterToByteArray(TemplateAttribute[] attributes)
    {
        if (attributes != null)
        {
            for (int ix = 0; ix < attributes.Length; ix ++)
            {
                attributes[ix].transformIntoByteArray(encoder);
            } //for
        } //if
    } //filterToByteArray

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
} //class AttributeFilter
} //namespace br.com.prinodor.pkcs.pkcs11
