/*
 * Models a top-level sequence of four lists, held in this order: ControlSequence, ReqSequence,
 * CmsSequence and OtherMsgSequence. It converts the sequence to and from encoded form.
 * recalculateContentSize sums the four lists' sizes, encodeContent writes them, and decodeContent
 * reads them back in the same order. All four lists are required, so a message with no requests
 * must still be given an empty ReqSequence; a null list makes size calculation or encoding throw.
 * The setters store the caller's list objects by reference, so items added to a list after it is
 * set still appear when this object is encoded.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class PKIData : ASN1Sequence
    {
        /// <summary>
        /// First of four fields whose declaration order matches the encoding and decoding order.
        /// </summary>
        private ControlSequence controlSequence;
        private ReqSequence reqSequence;
        private CmsSequence cmsSequence;
        private OtherMsgSequence otherMsgSequence;
        public override void recalculateContentSize(Encoder encoder)
        {
            // Adds the four lists' sizes; e.g. lists reporting 2, 40, 2 and 2 bytes give a content
            // size of 46.
            int totalSize = 0;
            if (null == controlSequence)
            {
                throw new java.lang.RuntimeException("Campo controlSequence nao pode ser nulo");
            }
            else
            {
                // _recalculateSize runs before get_Size, so the size read is the one for the
                // list's current contents.
                controlSequence._recalculateSize(encoder);
                totalSize += controlSequence.get_Size();
            }
            if (null == reqSequence)
            {
                throw new java.lang.RuntimeException("Campo reqSequence nao pode ser nulo");
            }
            else
            {
                reqSequence._recalculateSize(encoder);
                totalSize += reqSequence.get_Size();
            }
            if (null == cmsSequence)
            {
                throw new java.lang.RuntimeException("Campo cmsSequence nao pode ser nulo");
            }
            else
            {
                cmsSequence._recalculateSize(encoder);
                totalSize += cmsSequence.get_Size();
            }
            if (null == otherMsgSequence)
            {
                throw new java.lang.RuntimeException("Campo otherMsgSequence nao pode ser nulo");
            }
            else
            {
                otherMsgSequence._recalculateSize(encoder);
                totalSize += otherMsgSequence.get_Size();
            }
            set_ContentSize(totalSize);
        }
        /// <summary>
        /// Uses the same field order as decodeContent; changing one without the other breaks round
        /// trips.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (null == controlSequence)
            {
                throw new EncodingException("Campo controlSequence nao pode ser nulo");
            }
            else
            {
                controlSequence._encode(encoder);
            }
            if (null == reqSequence)
            {
                throw new EncodingException("Campo reqSequence nao pode ser nulo");
            }
            else
            {
                reqSequence._encode(encoder);
            }
            if (null == cmsSequence)
            {
                throw new EncodingException("Campo cmsSequence nao pode ser nulo");
            }
            else
            {
                cmsSequence._encode(encoder);
            }
            if (null == otherMsgSequence)
            {
                throw new EncodingException("Campo otherMsgSequence nao pode ser nulo");
            }
            else
            {
                otherMsgSequence._encode(encoder);
            }
        }
        /// <summary>
        /// The length argument is not used: exactly four lists are read. Lists already set are
        /// reused as decode targets, so decoding into a used instance overwrites lists the caller
        /// may still hold.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (null == controlSequence)
                controlSequence = new ControlSequence();
            controlSequence._decode(decoder);
            if (null == reqSequence)
                reqSequence = new ReqSequence();
            reqSequence._decode(decoder);
            if (null == cmsSequence)
                cmsSequence = new CmsSequence();
            cmsSequence._decode(decoder);
            if (null == otherMsgSequence)
                otherMsgSequence = new OtherMsgSequence();
            otherMsgSequence._decode(decoder);
        }
        /// <summary>
        /// A null list prints as a null line rather than throwing, so a partly built instance can
        /// still be dumped.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq PKIData : \n");
            if (controlSequence != null)
            {
                sb.append(tab + "  controlSequence :");
                controlSequence.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   controlSequence : null\n");
            }
            if (reqSequence != null)
            {
                sb.append(tab + "  reqSequence :");
                reqSequence.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   reqSequence : null\n");
            }
            if (cmsSequence != null)
            {
                sb.append(tab + "  cmsSequence :");
                cmsSequence.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   cmsSequence : null\n");
            }
            if (otherMsgSequence != null)
            {
                sb.append(tab + "  otherMsgSequence :");
                otherMsgSequence.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   otherMsgSequence : null\n");
            }
        }
        /// <summary>
        /// Stores the reference rather than a copy; the same holds for the other three list
        /// setters.
        /// </summary>
        public virtual PKIData setControlSequence(ControlSequence controlSequence)
        {
            if (null == controlSequence)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em controlSequence");
            }
            else
            {
                this.controlSequence = controlSequence;
            }
            return this;
        }
        public virtual ControlSequence getControlSequence()
        {
            return controlSequence;
        }
        public virtual PKIData setReqSequence(ReqSequence reqSequence)
        {
            if (null == reqSequence)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em reqSequence");
            }
            else
            {
                this.reqSequence = reqSequence;
            }
            return this;
        }
        public virtual ReqSequence getReqSequence()
        {
            return reqSequence;
        }
        public virtual PKIData setCmsSequence(CmsSequence cmsSequence)
        {
            if (null == cmsSequence)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em cmsSequence");
            }
            else
            {
                this.cmsSequence = cmsSequence;
            }
            return this;
        }
        public virtual CmsSequence getCmsSequence()
        {
            return cmsSequence;
        }
        /// <summary>
        /// Pass an empty OtherMsgSequence when there are no other messages, because null is
        /// rejected here and at encoding.
        /// </summary>
        public virtual PKIData setOtherMsgSequence(OtherMsgSequence otherMsgSequence)
        {
            if (null == otherMsgSequence)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgSequence");
            }
            else
            {
                this.otherMsgSequence = otherMsgSequence;
            }
            return this;
        }
        public virtual OtherMsgSequence getOtherMsgSequence()
        {
            return otherMsgSequence;
        }
        /// <summary>
        /// Passing this lets the visitor's overload for this type run.
        /// </summary>
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
