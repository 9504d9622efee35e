/*
 * Holds a status sequence: a mandatory integer status, then an optional free-text string, then
 * optional failure flags. It converts the sequence to and from its encoded form. The size and
 * encode passes require status and skip whichever optional field is null. Decoding reads status
 * first, then keeps an optional field only if bytes remain and its tag matches. Fluent setters
 * fill the fields, has methods test them and remove methods clear the optional ones.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.cmp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.tsp.asn1
{
    public partial class PKIStatusInfo : ASN1Sequence
    {
        private PKIStatus status;
        private PKIFreeText statusString;
        private PKIFailureInfo failInfo;
        /// <summary>
        /// These prototypes never carry data. decodeContent only asks them whether a peeked tag
        /// belongs to their type, which is how it tells an optional field apart from whatever
        /// follows.
        /// </summary>
        private static readonly PKIFreeText STATUS_STRING_PROTO = new PKIFreeText();
        private static readonly PKIFailureInfo FAIL_INFO_PROTO = new PKIFailureInfo();
        [JavaFlags(0x4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            int num = 0;
            // A missing status throws here, while null optional fields add nothing. For example,
            // status alone gives a content size equal to the status element's size.
            if (this.status == null)
            {
                throw new RuntimeException("Campo status nao pode ser nulo");
            }
            this.status._recalculateSize(encoder);
            num += this.status.get_Size();
            if (this.statusString != null)
            {
                this.statusString._recalculateSize(encoder);
                num += this.statusString.get_Size();
            }
            if (this.failInfo != null)
            {
                this.failInfo._recalculateSize(encoder);
                num += this.failInfo.get_Size();
            }
            set_ContentSize(num);
        }

        [JavaFlags(0x4), JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/EncodingException;" })]
        public override void encodeContent(Encoder encoder)
        {
            if (this.status == null)
            {
                throw new EncodingException("Campo status nao pode ser nulo");
            }
            this.status._encode(encoder);
            if (this.statusString != null)
            {
                this.statusString._encode(encoder);
            }
            if (this.failInfo != null)
            {
                this.failInfo._encode(encoder);
            }
        }

        [JavaFlags(0x4), JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/DecodingException;" })]
        public override void decodeContent(Decoder decoder, int length)
        {
            // num is the absolute end offset of the content; status is decoded unconditionally
            // before num is consulted.
            int num = decoder.getPosition() + length;
            if (this.status == null)
            {
                this.status = new PKIStatus();
            }
            this.status._decode(decoder);
            if (decoder.getPosition() >= num)
            {
                this.statusString = null;
                this.failInfo = null;
            }
            else
            {
                // If the next tag is not a free-text tag, statusString becomes null and the same
                // element is tested as failInfo. A sequence of status plus failure flags therefore
                // decodes without a string.
                if (STATUS_STRING_PROTO.hasTag(decoder.peekTag()))
                {
                    if (this.statusString == null)
                    {
                        this.statusString = new PKIFreeText();
                    }
                    this.statusString._decode(decoder);
                }
                else
                {
                    this.statusString = null;
                }
                // Checked again because statusString may have used up the remaining bytes.
                if (decoder.getPosition() >= num)
                {
                    this.failInfo = null;
                }
                else
                {
                    if (FAIL_INFO_PROTO.hasTag(decoder.peekTag()))
                    {
                        if (this.failInfo == null)
                        {
                            // Existing instances are reused, so references handed out by the
                            // getters see the decoded values.
                            this.failInfo = new PKIFailureInfo();
                        }
                        this.failInfo._decode(decoder);
                    }
                    else
                    {
                        this.failInfo = null;
                    }
                }
            }
        }

        public override void toString(string tab, StringBuffer sb)
        {
            // Prints status, statusString and failInfo in encoding order, using the same nested
            // layout and null markers as the other sequences.
            sb.append(new StringBuffer().append(tab).append("[seq PKIStatusInfo : \n").ToString());
            if (this.status != null)
            {
                sb.append(new StringBuffer().append(tab).append("  status :").ToString());
                this.status.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   status : null\n").ToString());
            }
            if (this.statusString != null)
            {
                sb.append(new StringBuffer().append(tab).append("  statusString :").ToString());
                this.statusString.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   statusString : null\n").ToString());
            }
            if (this.failInfo != null)
            {
                sb.append(new StringBuffer().append(tab).append("  failInfo :").ToString());
                this.failInfo.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   failInfo : null\n").ToString());
            }
        }

        public virtual PKIStatusInfo setStatus(ASN1Integer status)
        {
            if (status == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em status");
            }
            // Builds a new PKIStatus from the argument's value instead of storing the passed
            // integer, so the field always has the PKIStatus type.
            this.status = new PKIStatus(status.getValue());
            return this;
        }

        public virtual PKIStatusInfo setStatus(BigInteger status)
        {
            // The cast to object forces a reference comparison with null, bypassing any ==
            // operator BigInteger might define.
            if ((object)status == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em status");
            }
            this.status = new PKIStatus(status);
            return this;
        }

        public virtual PKIStatusInfo setStatus(long status)
        {
            // No null check is needed because a long cannot be null.
            this.status = new PKIStatus(status);
            return this;
        }

        public virtual PKIStatus getStatus()
        {
            return this.status;
        }

        /// <summary>
        /// Stores the reference as given; passing null has the same effect as removeStatusString.
        /// </summary>
        public virtual PKIStatusInfo setStatusString(PKIFreeText statusString)
        {
            this.statusString = statusString;
            return this;
        }

        public virtual PKIFreeText getStatusString()
        {
            return this.statusString;
        }

        public virtual bool hasStatusString()
        {
            return this.statusString != null;
        }

        public virtual PKIStatusInfo removeStatusString()
        {
            this.statusString = null;
            return this;
        }

        public virtual PKIStatusInfo setFailInfo(PKIFailureInfo failInfo)
        {
            // Stores the reference as given; null makes failInfo absent, as removeFailInfo does.
            this.failInfo = failInfo;
            return this;
        }

        public virtual PKIFailureInfo getFailInfo()
        {
            return this.failInfo;
        }

        public virtual bool hasFailInfo()
        {
            return this.failInfo != null;
        }

        public virtual PKIStatusInfo removeFailInfo()
        {
            this.failInfo = null;
            return this;
        }

        [JavaThrownExceptions(new[] { "1;br/com/prinodor/asn1/VisitorException;" })]
        public virtual void accept(PKIXTSPVisitor visitor)
        {
            // Dispatches to the visitor's overload for PKIStatusInfo.
            visitor.visit(this);
        }
    }
}
