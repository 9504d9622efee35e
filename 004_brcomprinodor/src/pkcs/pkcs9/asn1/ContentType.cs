/*
 * Subclasses the ASN.1 object identifier, forwarding each constructor's arguments unchanged to the
 * base class and adding a visitor entry point.
 */
using System;
using com.ms.vjsharp.cor;

using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    public class ContentType : ASN1ObjectIdentifier
    {
        public ContentType()
        {
        }

        public ContentType(int[] oid): base(oid)
        {
        }

        public ContentType(ASN1ObjectIdentifier prefix, int[] oid)
            : base(prefix, oid)
        {
        }

        /// <summary>
        /// The string forms parse the identifier text in the base constructor, which is declared to
        /// throw NumberFormatException on text it cannot read.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public ContentType(String oid)
            : base(oid)
        {
        }

        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public ContentType(ASN1ObjectIdentifier prefix, String oid)
            : base(prefix, oid)
        {
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS9Visitor visitor)
        {
            // The visit overload is chosen at compile time from this being typed as ContentType,
            // and any VisitorException from the visitor propagates to the caller.
            visitor.visit(this);
        }
    }
}
