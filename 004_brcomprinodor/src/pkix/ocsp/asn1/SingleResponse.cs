/*
 * Models one per-certificate entry of an OCSP response as an ASN.1 SEQUENCE. It holds mandatory
 * certID, certStatus and thisUpdate, then optional nextUpdate under context tag [0] and optional
 * singleExtensions under [1]. Sizing, encoding and decoding visit the fields in this fixed order,
 * and an optional field set to null is left out of the encoding. Decoding settles each optional
 * field by checking the remaining length and then the next tag, since either, both or neither may
 * be present. Setters refuse null only for the three mandatory fields.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    public partial class SingleResponse : ASN1Sequence
    {
        /// <summary>
        /// Distinct tags [0] and [1] let the decoder tell the two optional fields apart when only
        /// one of them is present.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag NEXT_UPDATE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag SINGLE_EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private CertID certID;
        private CertStatus certStatus;
        private ASN1GeneralizedTime thisUpdate;
        private ASN1GeneralizedTime nextUpdate;
        private Extensions singleExtensions;
        /// <summary>
        /// Adds the three mandatory sizes, then the tagged sizes of whichever optional fields are
        /// set; each child recomputes its size first. Example: sizes 20, 3 and 17, with a 19-byte
        /// nextUpdate and no extensions, give 59.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int received_ = 0;

            if (certID == null)
                throw new java.lang.RuntimeException("Campo certID nao pode ser nulo");

            certID._recalculateSize(encoder);
            received_ += certID.get_Size();

            if (certStatus == null)
                throw new java.lang.RuntimeException("Campo certStatus nao pode ser nulo");

            certStatus._recalculateSize(encoder);
            received_ += certStatus.get_Size();

            if (thisUpdate == null)
                throw new java.lang.RuntimeException("Campo thisUpdate nao pode ser nulo");

            thisUpdate._recalculateSize(encoder);
            received_ += thisUpdate.get_Size();


            // The optional fields are sized with their context tags, matching how encodeContent
            // writes them.
            if (nextUpdate != null)
            {
                nextUpdate.recalculateSize(encoder, true, NEXT_UPDATE_TAG);
                received_ += nextUpdate.get_Size();
            }


            if (singleExtensions != null)
            {
                singleExtensions.recalculateSize(encoder, true, SINGLE_EXTENSIONS_TAG);
                received_ += singleExtensions.get_Size();
            }

            set_ContentSize(received_);
        }

        /// <summary>
        /// Must emit exactly what recalculateContentSize counted, in the same order and with the
        /// same null checks, or the sequence length will not match its bytes.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (certID == null)
                throw new EncodingException("Campo certID nao pode ser nulo");

            certID._encode(encoder);

            if (certStatus == null)
                throw new EncodingException("Campo certStatus nao pode ser nulo");

            certStatus._encode(encoder);

            if (thisUpdate == null)
                throw new EncodingException("Campo thisUpdate nao pode ser nulo");

            thisUpdate._encode(encoder);

            if (nextUpdate != null)
                nextUpdate.encode(encoder, true, NEXT_UPDATE_TAG);


            if (singleExtensions != null)
                singleExtensions.encode(encoder, true, SINGLE_EXTENSIONS_TAG);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            // Absolute end of this sequence's content, or -1 when length is negative (indefinite
            // length). With -1, only an end-of-contents tag can stop the optional fields.
            var decBounds = length < 0 ? -1 : decoder.getPosition() + length;

            // Existing child objects are reused and decoded into; only missing ones are created.
            if (certID == null)
                certID = new CertID();

            certID._decode(decoder);

            if (certStatus == null)
                certStatus = new CertStatus();

            certStatus._decode(decoder);

            if (thisUpdate == null)
                thisUpdate = new ASN1GeneralizedTime();

            thisUpdate._decode(decoder);

            // If nothing is left after thisUpdate, because decBounds is reached or end-of-contents
            // follows, both optional fields are absent. && binds tighter than ||, and once the
            // bounds test succeeds the tag is not peeked.
            if (decBounds >= 0 && decoder.getPosition() >= decBounds || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
            {
                nextUpdate = null;
                singleExtensions = null;
            }
            else
            {
                // nextUpdate is present only if the next tag is [0]. With any other tag,
                // nextUpdate is cleared and nothing is consumed, so that same tag is then tested
                // as singleExtensions.
                if (decoder.peekTag().Equals(NEXT_UPDATE_TAG))
                {
                    if (nextUpdate == null)
                        nextUpdate = new ASN1GeneralizedTime();

                    nextUpdate.decode(decoder, true, NEXT_UPDATE_TAG);
                }
                else
                {
                    nextUpdate = null;
                }

                // The end checks are repeated because decoding nextUpdate may have used up the
                // remaining content. Example: when the content ends right after a [0] nextUpdate,
                // decBounds is reached here and singleExtensions is set to null without a peek.
                if (decBounds >= 0 && decoder.getPosition() >= decBounds || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
                {
                    singleExtensions = null;
                }
                else if (decoder.peekTag().Equals(SINGLE_EXTENSIONS_TAG))
                {
                    if (singleExtensions == null)
                        singleExtensions = new Extensions();

                    singleExtensions.decode(decoder, true, SINGLE_EXTENSIONS_TAG);
                }
                else
                {
                    // The field is cleared rather than left alone, so a reused instance does not
                    // carry extensions from a previous decode.
                    singleExtensions = null;
                }

            }
        }

        /// <summary>
        /// Prints every field, optional ones included, showing absent values as null. Each child is
        /// nested two spaces deeper.
        /// </summary>
        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(new java.lang.StringBuffer().append(tab).append("[seq SingleResponse : \n").ToString());

            if (certID != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  certID :").ToString());
                certID.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   certID : null\n").ToString());
            }

            if (certStatus != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  certStatus :").ToString());
                certStatus.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   certStatus : null\n").ToString());
            }
            if (thisUpdate != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  thisUpdate :").ToString());
                thisUpdate.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   thisUpdate : null\n").ToString());
            }

            if (nextUpdate != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  nextUpdate :").ToString());
                nextUpdate.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   nextUpdate : null\n").ToString());
            }
            if (singleExtensions != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  singleExtensions :").ToString());
                singleExtensions.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   singleExtensions : null\n").ToString());
            }
        }

        public virtual SingleResponse setCertID(CertID certID)
        {
            if (certID == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certID");

            this.certID = certID;

            return this;
        }
        public virtual CertID getCertID()
        {
            return certID;
        }
        public virtual SingleResponse setCertStatus(CertStatus certStatus)
        {
            if (certStatus == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certStatus");

            this.certStatus = certStatus;

            return this;
        }
        public virtual CertStatus getCertStatus()
        {
            return certStatus;
        }
        public virtual SingleResponse setThisUpdate(ASN1GeneralizedTime thisUpdate)
        {
            if (thisUpdate == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em thisUpdate");

            this.thisUpdate = thisUpdate;

            return this;
        }
        public virtual ASN1GeneralizedTime getThisUpdate()
        {
            return thisUpdate;
        }
        /// <summary>
        /// Passing null is the same as removeNextUpdate; the field is then omitted when encoding.
        /// </summary>
        public virtual SingleResponse setNextUpdate(ASN1GeneralizedTime nextUpdate)
        {
            this.nextUpdate = nextUpdate;

            return this;
        }
        public virtual ASN1GeneralizedTime getNextUpdate()
        {
            return nextUpdate;
        }


        public virtual bool hasNextUpdate()
        {
            return nextUpdate != null;
        }

        public virtual SingleResponse removeNextUpdate()
        {
            nextUpdate = null;
            return this;
        }

        /// <summary>
        /// Passing null is the same as removeSingleExtensions.
        /// </summary>
        public virtual SingleResponse setSingleExtensions(Extensions singleExtensions)
        {
            this.singleExtensions = singleExtensions;

            return this;
        }
        public virtual Extensions getSingleExtensions()
        {
            return singleExtensions;
        }

        public virtual bool hasSingleExtensions()
        {
            return singleExtensions != null;
        }

        public virtual SingleResponse removeSingleExtensions()
        {
            singleExtensions = null;
            return this;
        }

        /// <summary>
        /// Dispatches to the visitor's SingleResponse overload.
        /// </summary>
        public virtual void accept(OCSPVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
