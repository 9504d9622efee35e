/*
 * Models a three-field sequence: a body part identifier, an object identifier naming the message
 * type, and a value of any ASN.1 type. It converts this sequence to and from encoded form.
 * recalculateContentSize sums the children's sizes and encodeContent writes them, while
 * decodeContent reads the same three children in the same order. Every field is required: size
 * calculation and encoding throw on a null field. The setters build new field objects from their
 * arguments instead of storing the arguments themselves.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class OtherMsg : ASN1Sequence
    {
        /// <summary>
        /// The setters always rebuild this as a new BodyPartID, from an ASN1Integer's value, a
        /// BigInteger or a long.
        /// </summary>
        private BodyPartID bodyPartID;
        /// <summary>
        /// Names the type of the message held in otherMsgValue; nothing here checks that the two
        /// agree.
        /// </summary>
        private ASN1ObjectIdentifier otherMsgType;
        /// <summary>
        /// Held as an ASN1Any wrapper, so a value of any ASN.1 type can be stored and encoded here.
        /// </summary>
        private ASN1Any otherMsgValue;
        public override void recalculateContentSize(Encoder encoder)
        {
            // Sums each child's size after it recalculates; e.g. children reporting 3, 11 and 20
            // bytes give a content size of 34.
            int totalSize = 0;
            if (null == bodyPartID)
            {
                throw new java.lang.RuntimeException("Campo bodyPartID nao pode ser nulo");
            }
            else
            {
                bodyPartID._recalculateSize(encoder);
                totalSize += bodyPartID.get_Size();
            }
            if (null == otherMsgType)
            {
                throw new java.lang.RuntimeException("Campo otherMsgType nao pode ser nulo");
            }
            else
            {
                otherMsgType._recalculateSize(encoder);
                totalSize += otherMsgType.get_Size();
            }
            if (null == otherMsgValue)
            {
                throw new java.lang.RuntimeException("Campo otherMsgValue nao pode ser nulo");
            }
            else
            {
                otherMsgValue._recalculateSize(encoder);
                totalSize += otherMsgValue.get_Size();
            }
            set_ContentSize(totalSize);
        }
        /// <summary>
        /// Writes the children in the order decodeContent reads them; reordering either side breaks
        /// round trips.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (null == bodyPartID)
            {
                throw new EncodingException("Campo bodyPartID nao pode ser nulo");
            }
            else
            {
                bodyPartID._encode(encoder);
            }
            if (null == otherMsgType)
            {
                throw new EncodingException("Campo otherMsgType nao pode ser nulo");
            }
            else
            {
                otherMsgType._encode(encoder);
            }
            if (null == otherMsgValue)
            {
                throw new EncodingException("Campo otherMsgValue nao pode ser nulo");
            }
            else
            {
                otherMsgValue._encode(encoder);
            }
        }
        /// <summary>
        /// The length argument is not used: exactly three children are read, and field objects that
        /// already exist are reused as decode targets.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (null == bodyPartID)
                bodyPartID = new BodyPartID();
            bodyPartID._decode(decoder);
            if (null == otherMsgType)
                otherMsgType = new ASN1ObjectIdentifier();
            otherMsgType._decode(decoder);
            if (null == otherMsgValue)
                otherMsgValue = new ASN1Any();
            otherMsgValue._decode(decoder);
        }
        /// <summary>
        /// A null field prints as a null line instead of throwing, so partly built instances can
        /// still be dumped.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq OtherMsg : \n");
            if (bodyPartID != null)
            {
                sb.append(tab + "  bodyPartID :");
                bodyPartID.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   bodyPartID : null\n");
            }
            if (otherMsgType != null)
            {
                sb.append(tab + "  otherMsgType :");
                otherMsgType.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   otherMsgType : null\n");
            }
            if (otherMsgValue != null)
            {
                sb.append(tab + "  otherMsgValue :");
                otherMsgValue.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   otherMsgValue : null\n");
            }
        }
        /// <summary>
        /// Builds a new BodyPartID from the integer's value instead of storing the argument.
        /// </summary>
        public virtual OtherMsg setBodyPartID(ASN1Integer bodyPartID)
        {
            if (null == bodyPartID)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
            }
            else
            {
                this.bodyPartID = new BodyPartID(bodyPartID.getValue());
            }
            return this;
        }
        public virtual OtherMsg setBodyPartID(BigInteger bodyPartID)
        {
            if (null == bodyPartID)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
            }
            else
            {
                this.bodyPartID = new BodyPartID(bodyPartID);
            }
            return this;
        }
        /// <summary>
        /// A long cannot be null, so this overload skips the null check.
        /// </summary>
        public virtual OtherMsg setBodyPartID(long bodyPartID)
        {
            this.bodyPartID = new BodyPartID(bodyPartID);
            return this;
        }
        public virtual BodyPartID getBodyPartID()
        {
            return bodyPartID;
        }
        public virtual OtherMsg setOtherMsgType(ASN1ObjectIdentifier otherMsgType)
        {
            if (null == otherMsgType)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgType");
            }
            else
            {
                // Rebuilds the identifier from getID() rather than keeping the caller's instance.
                this.otherMsgType = new ASN1ObjectIdentifier(otherMsgType.getID());
            }
            return this;
        }
        public virtual OtherMsg setOtherMsgType(int[] oid)
        {
            if (null == oid)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgType");
            }
            else
            {
                otherMsgType = new ASN1ObjectIdentifier(oid);
            }
            return this;
        }
        /// <summary>
        /// Passes the prefix and the remaining components to the ASN1ObjectIdentifier constructor;
        /// a null in either is rejected before that.
        /// </summary>
        public virtual OtherMsg setOtherMsgType(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (null == prefix || null == oid)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgType");
            }
            else
            {
                otherMsgType = new ASN1ObjectIdentifier(prefix, oid);
            }
            return this;
        }
        /// <summary>
        /// The string is handed to ASN1ObjectIdentifier unchanged; only null is checked here.
        /// </summary>
        public virtual OtherMsg setOtherMsgType(String oid)
        {
            if (null == oid)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgType");
            }
            else
            {
                otherMsgType = new ASN1ObjectIdentifier(oid);
            }
            return this;
        }
        public virtual OtherMsg setOtherMsgType(ASN1ObjectIdentifier prefix, String oid)
        {
            if (null == prefix || null == oid)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgType");
            }
            else
            {
                otherMsgType = new ASN1ObjectIdentifier(prefix, oid);
            }
            return this;
        }
        public virtual ASN1ObjectIdentifier getOtherMsgType()
        {
            return otherMsgType;
        }
        /// <summary>
        /// Wraps the given value in a new ASN1Any rather than storing the argument itself.
        /// </summary>
        public virtual OtherMsg setOtherMsgValue(ASN1Any otherMsgValue)
        {
            if (null == otherMsgValue)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgValue");
            }
            else
            {
                this.otherMsgValue = new ASN1Any(otherMsgValue);
            }
            return this;
        }
        /// <summary>
        /// Lets any ASN.1 object be stored by wrapping it in a new ASN1Any.
        /// </summary>
        public virtual OtherMsg setOtherMsgValue(ASN1Object otherMsgValue)
        {
            if (null == otherMsgValue)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgValue");
            }
            else
            {
                this.otherMsgValue = new ASN1Any(otherMsgValue);
            }
            return this;
        }
        public virtual ASN1Any getOtherMsgValue()
        {
            return otherMsgValue;
        }
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
