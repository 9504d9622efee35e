/*
 * An ASN1Exception subtype whose constructors pass a message, and optionally a nested cause, to
 * the base class.
 */
using System;

namespace br.com.prinodor.asn1
{
public class EncodingException:ASN1Exception
{
    public EncodingException(System.String msg) : base(msg)
    {
    }
    public EncodingException(System.String msg, java.lang.Exception nestedException):base(msg, nestedException)
    {
    }
}
}
