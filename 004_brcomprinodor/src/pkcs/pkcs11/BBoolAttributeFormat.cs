/*
 * Encodes and decodes boolean attribute values through the caller's encoder, which alone decides
 * the byte layout; the constructor is private, so FORMAT is the only instance.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;


namespace br.com.prinodor.pkcs.pkcs11
{
[JavaInterfaces("1;java/io/Serializable;")]
[JavaFlags(32)]
public class BBoolAttributeFormat : AttributeFormat, java.io.Serializable
{
    [JavaFlags(24)]
    static public BBoolAttributeFormat FORMAT = new BBoolAttributeFormat();

    private BBoolAttributeFormat()
        : base("BBOOL")
    {
    }

    public override sbyte[] encodeAttribute(Object value, LocalEncoder encoder)
    {
        // Values that are not Boolean are cast to sbyte[], so pre-encoded bytes and null pass
        // unchanged and any other type throws InvalidCastException.
        if (value is java.lang.Boolean)
            return encoder.encodeBool(((java.lang.Boolean)value).booleanValue());

        return (sbyte[])value;
    }

    public override Object decodeAttribute(sbyte[] value, LocalEncoder encoder)
    {
        return new java.lang.Boolean(encoder.decodeBool(value));
    }
} //class BBoolAttributeFormat
} //namespace br.com.prinodor.pkcs.pkcs11
