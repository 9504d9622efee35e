/*
 * Models a two-field ASN.1 sequence, a body part identifier followed by a set of body identifiers,
 * and moves it between objects and encoded form. Encoding runs recalculateContentSize so each
 * child reports its size, then encodeContent writes the children. decodeContent reads them back in
 * the same order, so the two orders must stay matched. Both fields are required: size calculation
 * and encoding throw when either is null, and the setters that take a reference reject null.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class LraPopWitness : ASN1Sequence
    {
        /// <summary>
        /// The setters always build a new BodyPartID from the given value, so the argument object
        /// itself is not stored here.
        /// </summary>
        private BodyPartID pkiDataBodyid;
        /// <summary>
        /// Stored by reference in setBodyIds, so later changes to the passed object show up when
        /// this sequence is encoded.
        /// </summary>
        private BodyIds bodyIds;
        public override void recalculateContentSize(Encoder encoder)
        {
            // Content size is the sum of the children's sizes; e.g. if the identifier reports 3
            // bytes and the set reports 12, the content size becomes 15.
            int totalSize = 0;
            if (null == pkiDataBodyid)
            {
                throw new java.lang.RuntimeException("Campo pkiDataBodyid nao pode ser nulo");
            }
            else
            {
                // The child recalculates before get_Size is read, so the size summed is the one
                // for its current value.
                pkiDataBodyid._recalculateSize(encoder);
                totalSize += pkiDataBodyid.get_Size();
            }
            if (null == bodyIds)
            {
                throw new java.lang.RuntimeException("Campo bodyIds nao pode ser nulo");
            }
            else
            {
                bodyIds._recalculateSize(encoder);
                totalSize += bodyIds.get_Size();
            }
            set_ContentSize(totalSize);
        }
        public override void encodeContent(Encoder encoder)
        {
            if (null == pkiDataBodyid)
            {
                throw new EncodingException("Campo pkiDataBodyid nao pode ser nulo");
            }
            else
            {
                pkiDataBodyid._encode(encoder);
            }
            if (null == bodyIds)
            {
                throw new EncodingException("Campo bodyIds nao pode ser nulo");
            }
            else
            {
                bodyIds._encode(encoder);
            }
        }
        /// <summary>
        /// The length argument is not used: exactly two children are read in field order, and field
        /// objects that already exist are reused as decode targets rather than replaced.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (null == pkiDataBodyid)
                pkiDataBodyid = new BodyPartID();
            pkiDataBodyid._decode(decoder);
            if (null == bodyIds)
                bodyIds = new BodyIds();
            bodyIds._decode(decoder);
        }
        /// <summary>
        /// A null field is written as a null line instead of throwing, so a partly built sequence
        /// can still be dumped.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq LraPopWitness : \n");
            if (pkiDataBodyid != null)
            {
                sb.append(tab + "  pkiDataBodyid :");
                pkiDataBodyid.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   pkiDataBodyid : null\n");
            }
            if (bodyIds != null)
            {
                sb.append(tab + "  bodyIds :");
                bodyIds.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   bodyIds : null\n");
            }
        }
        /// <summary>
        /// Builds a new BodyPartID from the integer's value instead of keeping the argument.
        /// </summary>
        public virtual LraPopWitness setPkiDataBodyid(ASN1Integer pkiDataBodyid)
        {
            if (null == pkiDataBodyid)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pkiDataBodyid");
            }
            else
            {
                this.pkiDataBodyid = new BodyPartID(pkiDataBodyid.getValue());
            }
            return this;
        }
        public virtual LraPopWitness setPkiDataBodyid(BigInteger pkiDataBodyid)
        {
            if (null == pkiDataBodyid)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pkiDataBodyid");
            }
            else
            {
                this.pkiDataBodyid = new BodyPartID(pkiDataBodyid);
            }
            return this;
        }
        /// <summary>
        /// A long cannot be null, so this overload needs no null check.
        /// </summary>
        public virtual LraPopWitness setPkiDataBodyid(long pkiDataBodyid)
        {
            this.pkiDataBodyid = new BodyPartID(pkiDataBodyid);
            return this;
        }
        public virtual BodyPartID getPkiDataBodyid()
        {
            return pkiDataBodyid;
        }
        public virtual LraPopWitness setBodyIds(BodyIds bodyIds)
        {
            if (null == bodyIds)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyIds");
            }
            else
            {
                this.bodyIds = bodyIds;
            }
            return this;
        }
        public virtual BodyIds getBodyIds()
        {
            return bodyIds;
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
