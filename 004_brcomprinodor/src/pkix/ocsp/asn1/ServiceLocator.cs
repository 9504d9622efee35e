/*
 * Models an OCSP service locator as an ASN.1 SEQUENCE of two mandatory children: an issuer Name
 * followed by an AuthorityInfoAccessSyntax locator. Sizing, encoding and decoding all walk the two
 * fields in that order, so on the wire the issuer comes first and the locator second. Setters
 * reject null. Sizing or encoding with a field still unset throws instead of producing a partial
 * sequence.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    public partial class ServiceLocator : ASN1Sequence
    {
        private Name issuer;
        private AuthorityInfoAccessSyntax locator;
        /// <summary>
        /// The content size is the sum of the two children's full sizes. Each child recomputes its
        /// own size first, so get_Size reflects its current contents. Example: a 40-byte issuer and
        /// a 30-byte locator give a content size of 70.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int received_ = 0;

            if (issuer == null)
                throw new java.lang.RuntimeException("Campo issuer nao pode ser nulo");

            issuer._recalculateSize(encoder);
            received_ += issuer.get_Size();

            if (locator == null)
                throw new java.lang.RuntimeException("Campo locator nao pode ser nulo");

            locator._recalculateSize(encoder);
            received_ += locator.get_Size();

            set_ContentSize(received_);
        }

        public override void encodeContent(Encoder encoder)
        {
            if (issuer == null)
                throw new EncodingException("Campo issuer nao pode ser nulo");

            issuer._encode(encoder);

            if (locator == null)
                throw new EncodingException("Campo locator nao pode ser nulo");

            locator._encode(encoder);
        }

        /// <summary>
        /// Both fields are mandatory, so they are read back to back with no bounds or tag checks,
        /// and length is not consulted. An existing child object is reused and decoded into in
        /// place; only a missing one is created.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (issuer == null)
                issuer = new Name();

            issuer._decode(decoder);

            if (locator == null)
                locator = new AuthorityInfoAccessSyntax();

            locator._decode(decoder);
        }

        /// <summary>
        /// Appends a labelled dump and indents each child by two more spaces. An unset field is
        /// printed as null instead of being skipped.
        /// </summary>
        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(new java.lang.StringBuffer().append(tab).append("[seq ServiceLocator : \n").ToString());

            if (issuer != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  issuer :").ToString());
                issuer.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   issuer : null\n").ToString());
            }

            if (locator != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  locator :").ToString());
                locator.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   locator : null\n").ToString());
            }
        }

        public virtual ServiceLocator setIssuer(Name issuer)
        {
            if (issuer == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em issuer");

            this.issuer = issuer;

            return this;
        }
        public virtual Name getIssuer()
        {
            return issuer;
        }
        public virtual ServiceLocator setLocator(AuthorityInfoAccessSyntax locator)
        {
            if (locator == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em locator");

            this.locator = locator;

            return this;
        }
        public virtual AuthorityInfoAccessSyntax getLocator()
        {
            return locator;
        }

        /// <summary>
        /// Double dispatch: passes this instance to the visitor's ServiceLocator overload.
        /// </summary>
        public virtual void accept(OCSPVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
