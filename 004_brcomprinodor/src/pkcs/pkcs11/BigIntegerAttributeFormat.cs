/*
 * Turns integer attribute values into magnitude bytes and back. encodeBigInteger is public and
 * static, and ByteArrayAttributeFormat reuses it, so a BigInteger gets the same bytes under either
 * format.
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
public class BigIntegerAttributeFormat : AttributeFormat, java.io.Serializable
{
    [JavaFlags(24)]
    static public BigIntegerAttributeFormat FORMAT = new BigIntegerAttributeFormat();


    private BigIntegerAttributeFormat()
        : base("BIG_INTEGER")
    {
    }

    static public sbyte[] encodeBigInteger(BigInteger num)
    {
        sbyte[] bin = num.toByteArray();

        // Drops one leading zero byte when there are at least two bytes: {0x00, 0xFF} becomes
        // {0xFF}, while a lone {0x00} stays, so zero still encodes to one byte.
        if (bin.Length > 1 && bin[0] == (sbyte)0)
        {
            sbyte[] aux = new sbyte[bin.Length - 1];
            java.lang.System.arraycopy((Object)bin, 1, (Object)aux, 0, aux.Length);
            bin = aux;
        }

        return bin;
    }

    public override sbyte[] encodeAttribute(Object value, LocalEncoder encoder)
    {
        BigInteger v = null;
        if (value is BigInteger)
            v = (BigInteger)value;
        else if (value is Number)
            v = BigInteger.valueOf(((Number)value).longValue());
        else
            return (sbyte[])value;

        //to magnitude bin
        return encodeBigInteger(v);
    }

    public override Object decodeAttribute(sbyte[] value, LocalEncoder encoder)
    {
        return new BigInteger(1, value);
    }
} //class BigIntegerAttributeFormat
} //namespace br.com.prinodor.pkcs.pkcs11
