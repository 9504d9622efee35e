/*
 * Passes byte-array attribute values through, converting strings with StringImpl.getBytes and
 * BigIntegers with the magnitude encoding of BigIntegerAttributeFormat.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

using br.com.prinodor.math;


namespace br.com.prinodor.pkcs.pkcs11
{
[JavaInterfaces("1;java/io/Serializable;")]
[JavaFlags(32)]
public class ByteArrayAttributeFormat : AttributeFormat, java.io.Serializable
{
    [JavaFlags(24)]
    static public ByteArrayAttributeFormat FORMAT = new ByteArrayAttributeFormat();


    private ByteArrayAttributeFormat()
        : base("BYTE_ARRAY")
    {
    }

    public override sbyte[] encodeAttribute(Object value, LocalEncoder encoder)
    {
        if (value is String)
            return StringImpl.getBytes((String)value);
        else if (value is BigInteger)
            return BigIntegerAttributeFormat.encodeBigInteger((BigInteger)value);

        // Anything else is cast to sbyte[]; null passes through and other types throw
        // InvalidCastException.
        return (sbyte[])value;
    }

    public override Object decodeAttribute(sbyte[] value, LocalEncoder encoder)
    {
        // Returns the very array it was given, so the decoded value and the caller's buffer are
        // one object.
        return value;
    }
} //class ByteArrayAttributeFormat
} //namespace br.com.prinodor.pkcs.pkcs11
