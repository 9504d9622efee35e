namespace br.com.prinodor.pkix.cmp.asn1 {
    using System;

    /// <summary> &nbsp;The OrigPkiMessageValue field is not a primitive but can be assigned or retrieved with primitive data types: Object[], Object.<br>
    /// OrigPkiMessageValue ::= PKIMessages<br>
    /// PKIMessages ::= SEQUENCE (1..MAX) OF PKIMessage<br>
    /// </summary>
    public class OrigPkiMessageValue : PKIMessages {
        public override void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
