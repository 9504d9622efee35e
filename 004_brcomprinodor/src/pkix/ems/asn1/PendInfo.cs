/*
 * Models a two-field sequence of an integer token and a generalized time; OtherInfo holds it as
 * its second alternative. recalculateContentSize and encodeContent require both fields and throw
 * when either is null. decodeContent reads the fields in the same order they are written. The
 * token setters build a new ASN1Integer, while setPendTime keeps the caller's time object.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class PendInfo : ASN1Sequence
    {
        /// <summary>
        /// The setters always build this as a new ASN1Integer, from an ASN1Integer's value, a
        /// BigInteger or a long.
        /// </summary>
        private ASN1Integer pendToken;
        /// <summary>
        /// Stored by reference, so changing the passed time object afterwards changes what is
        /// encoded.
        /// </summary>
        private ASN1GeneralizedTime pendTime;
        public override void recalculateContentSize(Encoder encoder)
        {
            // Sums the two children's sizes; e.g. a token reporting 3 bytes and a time reporting
            // 17 give a content size of 20.
            int totalSize = 0;
            if (null == pendToken)
            {
                throw new java.lang.RuntimeException("Campo pendToken nao pode ser nulo");
            }
            else
            {
                pendToken._recalculateSize(encoder);
                totalSize += pendToken.get_Size();
            }
            if (null == pendTime)
            {
                throw new java.lang.RuntimeException("Campo pendTime nao pode ser nulo");
            }
            else
            {
                pendTime._recalculateSize(encoder);
                totalSize += pendTime.get_Size();
            }
            set_ContentSize(totalSize);
        }
        /// <summary>
        /// Writes the token before the time, matching the order decodeContent reads them.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (null == pendToken)
            {
                throw new EncodingException("Campo pendToken nao pode ser nulo");
            }
            else
            {
                pendToken._encode(encoder);
            }
            if (null == pendTime)
            {
                throw new EncodingException("Campo pendTime nao pode ser nulo");
            }
            else
            {
                pendTime._encode(encoder);
            }
        }
        /// <summary>
        /// The length argument is not used: the token and then the time are read, reusing field
        /// objects that already exist.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (null == pendToken)
                pendToken = new ASN1Integer();
            pendToken._decode(decoder);
            if (null == pendTime)
                pendTime = new ASN1GeneralizedTime();
            pendTime._decode(decoder);
        }
        /// <summary>
        /// A null field prints as a null line rather than throwing.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq PendInfo : \n");
            if (pendToken != null)
            {
                sb.append(tab + "  pendToken :");
                pendToken.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   pendToken : null\n");
            }
            if (pendTime != null)
            {
                sb.append(tab + "  pendTime :");
                pendTime.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   pendTime : null\n");
            }
        }
        public virtual PendInfo setPendToken(ASN1Integer pendToken)
        {
            if (null == pendToken)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pendToken");
            }
            else
            {
                // Copies the value into a new integer instead of keeping the argument.
                this.pendToken = new ASN1Integer(pendToken.getValue());
            }
            return this;
        }
        public virtual PendInfo setPendToken(BigInteger pendToken)
        {
            if (null == pendToken)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pendToken");
            }
            else
            {
                this.pendToken = new ASN1Integer(pendToken);
            }
            return this;
        }
        /// <summary>
        /// A long cannot be null, so this overload skips the null check.
        /// </summary>
        public virtual PendInfo setPendToken(long pendToken)
        {
            this.pendToken = new ASN1Integer(pendToken);
            return this;
        }
        public virtual ASN1Integer getPendToken()
        {
            return pendToken;
        }
        public virtual PendInfo setPendTime(ASN1GeneralizedTime pendTime)
        {
            if (null == pendTime)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pendTime");
            }
            else
            {
                this.pendTime = pendTime;
            }
            return this;
        }
        public virtual ASN1GeneralizedTime getPendTime()
        {
            return pendTime;
        }
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
