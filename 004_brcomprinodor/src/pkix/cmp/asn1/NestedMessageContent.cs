namespace br.com.prinodor.pkix.cmp.asn1 {
    using System;

    /// <summary> &nbsp;The NestedMessageContent field is not a primitive but can be assigned or retrieved with primitive data types: Object[], Object.<br>
    /// NestedMessageContent ::= PKIMessages<br>
    /// PKIMessages ::= SEQUENCE (1..MAX) OF PKIMessage<br>
    /// </summary>
    public class NestedMessageContent : PKIMessages {
        /// <summary>
        /// Adds nothing to PKIMessages except this accept, which routes visitors to the
        /// NestedMessageContent overload.
        /// </summary>
        public override void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
