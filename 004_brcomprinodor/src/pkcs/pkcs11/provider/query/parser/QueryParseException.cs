/*
 * Defines the unchecked exception that the query visitor throws when a parsed query part cannot be
 * turned into a constraint; it carries only a message.
 */
using System;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
    public class QueryParseException : global::java.lang.RuntimeException
    {
        public QueryParseException(System.String msg)
            : base(msg)
        {
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
        public override object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
