/*
 * Models CMCStatusInfo: a required status and body list, then an optional UTF-8 status string and
 * an optional otherInfo choice. Sizing and encoding follow grammar order, throwing on a missing
 * required field and skipping null optional ones. As a result, an optional field appears on the
 * wire exactly when it is non-null. Decoding reads the two required fields, then uses the end
 * position and the next tag to decide whether each optional field is present. The has and remove
 * methods give callers the same rule that null means absent.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using System;
    using java.lang;
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an cmcStatusInfo<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// CMCStatusInfo ::= SEQUENCE {
    ///     cMCStatus       CMCStatus,
    ///     bodyList        BodyList,
    ///     statusString    UTF8String (SIZE (1..MAX)) OPTIONAL,
    ///     otherInfo       CHOICE {
    ///         failInfo CMCFailInfo,
    ///         pendInfo PendInfo
    ///     } OPTIONAL
    /// }
    /// </pre>
    /// 
    /// </summary>
    public partial class CMCStatusInfo:ASN1Sequence
    {
        /// <summary>
        /// Used only for hasTag checks during decoding. They are never decoded into or handed out.
        /// </summary>
        private static readonly ASN1UTF8String STATUS_STRING_PROTO = new ASN1UTF8String();
        private static readonly OtherInfo OTHER_INFO_PROTO = new OtherInfo();
        private CMCStatus cMCStatus; // field
        private BodyList bodyList; // field
        /// <summary>
        /// Optional. Null leaves it out of sizing and encoding and prints as null.
        /// </summary>
        private ASN1UTF8String statusString; // field
        private OtherInfo otherInfo; // field

        /// <summary>
        /// Sums each present child's get_Size after refreshing it. For example, a status of 3
        /// bytes, a list of 5 bytes and a 12-byte string give 20, and a null otherInfo adds
        /// nothing. Only the two required fields can throw.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int contentSize = 0;
            if (this.cMCStatus == null)
            {
                throw new RuntimeException("Campo cMCStatus nao pode ser nulo");
            }
            this.cMCStatus._recalculateSize(encoder);
            contentSize = contentSize + (this.cMCStatus.get_Size());
            if (this.bodyList == null)
            {
                throw new RuntimeException("Campo bodyList nao pode ser nulo");
            }
            this.bodyList._recalculateSize(encoder);
            contentSize = contentSize + (this.bodyList.get_Size());
            if (this.statusString != null)
            {
                this.statusString._recalculateSize(encoder);
                contentSize = contentSize + (this.statusString.get_Size());
            }
            if (this.otherInfo != null)
            {
                this.otherInfo._recalculateSize(encoder);
                contentSize = contentSize + (this.otherInfo.get_Size());
            }
            this.set_ContentSize(contentSize);
        }

        public override void encodeContent(Encoder encoder)
        {
            if (this.cMCStatus == null)
            {
                throw new EncodingException("Campo cMCStatus nao pode ser nulo");
            }
            this.cMCStatus._encode(encoder);
            if (this.bodyList == null)
            {
                throw new EncodingException("Campo bodyList nao pode ser nulo");
            }
            this.bodyList._encode(encoder);
            if (this.statusString != null)
            {
                this.statusString._encode(encoder);
            }
            if (this.otherInfo != null)
            {
                this.otherInfo._encode(encoder);
            }
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            // Tracks the end as an absolute position. With length 10 at position 100, the end is
            // 110.
            int endPosition = decoder.getPosition() + length;
            if (this.cMCStatus == null)
            {
                this.cMCStatus = new CMCStatus();
            }
            this.cMCStatus._decode(decoder);
            if (this.bodyList == null)
            {
                this.bodyList = new BodyList();
            }
            this.bodyList._decode(decoder);
            // The optional fields are absent once a known length is used up or an end-of-content
            // tag comes next. When length is negative, only that tag can end them. Both fields are
            // cleared because a reused instance would otherwise keep stale optional values from an
            // earlier decode.
            if (((length >= 0) && (decoder.getPosition() >= endPosition)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
            {
                this.statusString = null;
                this.otherInfo = null;
            }
            else
            {
                // If the next tag is not a UTF8String tag, statusString is cleared and the same
                // unread tag is offered to otherInfo below.
                if (STATUS_STRING_PROTO.hasTag(decoder.peekTag()))
                {
                    if (this.statusString == null)
                    {
                        this.statusString = new ASN1UTF8String();
                    }
                    this.statusString._decode(decoder);
                }
                else
                {
                    this.statusString = null;
                }
                // Checked again because statusString may have used the last bytes. For example,
                // the end of 110 may be reached right after it.
                if (((length >= 0) && (decoder.getPosition() >= endPosition)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
                {
                    this.otherInfo = null;
                }
                else
                {
                    if (OTHER_INFO_PROTO.hasTag(decoder.peekTag()))
                    {
                        if (this.otherInfo == null)
                        {
                            this.otherInfo = new OtherInfo();
                        }
                        this.otherInfo._decode(decoder);
                    }
                    else
                    {
                        // A tag that matches neither optional field is left unread here.
                        this.otherInfo = null;
                    }
                }
            }
        }

        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq CMCStatusInfo : \n");
            if (this.cMCStatus != null)
            {
                sb.append(tab + "  cMCStatus :");
                this.cMCStatus.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   cMCStatus : null\n");
            }
            if (this.bodyList != null)
            {
                sb.append(tab + "  bodyList :");
                this.bodyList.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   bodyList : null\n");
            }
            if (this.statusString != null)
            {
                sb.append(tab + "  statusString :");
                this.statusString.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   statusString : null\n");
            }
            if (this.otherInfo != null)
            {
                sb.append(tab + "  otherInfo :");
                this.otherInfo.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   otherInfo : null\n");
            }
        }

        /// <summary>
        /// Copies only the value into a new CMCStatus, not the given integer object.
        /// </summary>
        public virtual CMCStatusInfo setCMCStatus(ASN1Integer cMCStatus)
        {
            if (cMCStatus == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em cMCStatus");
            }
            this.cMCStatus = new CMCStatus(cMCStatus.getValue());
            return this;
        }

        public virtual CMCStatusInfo setCMCStatus(BigInteger cMCStatus)
        {
            if (cMCStatus == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em cMCStatus");
            }
            this.cMCStatus = new CMCStatus(cMCStatus);
            return this;
        }

        public virtual CMCStatusInfo setCMCStatus(long cMCStatus)
        {
            this.cMCStatus = new CMCStatus(cMCStatus);
            return this;
        }

        public virtual CMCStatus getCMCStatus()
        {
            return cMCStatus;
        }

        public virtual CMCStatusInfo setBodyList(BodyList bodyList)
        {
            if (bodyList == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em bodyList");
            }
            this.bodyList = bodyList;
            return this;
        }

        public virtual BodyList getBodyList()
        {
            return bodyList;
        }

        /// <summary>
        /// Null removes the string, the same as removeStatusString. Otherwise the text is wrapped
        /// in a new ASN1UTF8String.
        /// </summary>
        public virtual CMCStatusInfo setStatusString(string statusString)
        {
            this.statusString = (statusString == null) ? null : new ASN1UTF8String(statusString);
            return this;
        }

        public virtual ASN1UTF8String getStatusString()
        {
            return statusString;
        }

        public virtual bool hasStatusString()
        {
            return (statusString != null) ? true : false;
        }

        public virtual CMCStatusInfo removeStatusString()
        {
            this.statusString = null;
            return this;
        }

        /// <summary>
        /// Unlike the other object setters, accepts null, which removes the field.
        /// </summary>
        public virtual CMCStatusInfo setOtherInfo(OtherInfo otherInfo)
        {
            this.otherInfo = otherInfo;
            return this;
        }

        public virtual OtherInfo getOtherInfo()
        {
            return otherInfo;
        }

        public virtual bool hasOtherInfo()
        {
            return (otherInfo != null) ? true : false;
        }

        public virtual CMCStatusInfo removeOtherInfo()
        {
            this.otherInfo = null;
            return this;
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
        public CMCStatusInfo()
        {

        }

    }
}
