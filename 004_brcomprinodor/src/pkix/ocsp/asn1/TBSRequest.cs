/*
 * Models the to-be-signed body of an OCSP request as an ASN.1 SEQUENCE with four fields: version
 * under context tag [0] with a default of 0, an optional requestorName under [1], the mandatory
 * requestList, and optional requestExtensions under [2]. A new instance starts with its own copy
 * of the default version. Sizing and encoding share one test that decides whether version is
 * written. Decoding falls back to the shared default when no [0] tag comes first. Sizing and
 * encoding apply the same presence rules, so the computed content length matches the written
 * bytes.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    public partial class TBSRequest : ASN1Sequence
    {
        /// <summary>
        /// Shared default version 0. It must never be decoded into, so the constructor clones it
        /// and decodeContent replaces it before decoding a [0] version.
        /// </summary>
        public static readonly Version VERSION_DEFAULT = new Version(0);
        private static readonly br.com.prinodor.asn1.Tag VERSION_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag REQUESTOR_NAME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private static readonly br.com.prinodor.asn1.Tag REQUEST_EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
        private Version version;
        private Version _version;
        private GeneralName requestorName;
        private RequestList requestList;
        private Extensions requestExtensions;
        public override void recalculateContentSize(Encoder encoder)
        {
            int received_ = 0;

            if (version == null)
                throw new java.lang.RuntimeException("Campo version nao pode ser nulo");

            // Version is written only if this test holds. A version of 1 always passes; a version
            // equal to VERSION_DEFAULT passes only through the _version clause. encodeContent uses
            // the identical test, so size and bytes stay in step.
            if (!version.Equals(VERSION_DEFAULT) || (_version != null && _version.Equals(VERSION_DEFAULT)))
            {
                version.recalculateSize(encoder, true, VERSION_TAG);
                received_ += version.get_Size();
            }

            // requestorName counts toward the size, with its [1] tag, only when it is set.
            if (requestorName != null)
            {
                requestorName.recalculateSize(encoder, true, REQUESTOR_NAME_TAG);
                received_ += requestorName.get_Size();
            }

            if (requestList == null)
                throw new java.lang.RuntimeException("Campo requestList nao pode ser nulo");

            requestList._recalculateSize(encoder);
            received_ += requestList.get_Size();

            if (requestExtensions != null)
            {
                requestExtensions.recalculateSize(encoder, true, REQUEST_EXTENSIONS_TAG);
                received_ += requestExtensions.get_Size();
            }

            set_ContentSize(received_);
        }

        public override void encodeContent(Encoder encoder)
        {
            if (version == null)
                throw new EncodingException("Campo version nao pode ser nulo");

            if (!version.Equals(VERSION_DEFAULT) || (_version != null && _version.Equals(VERSION_DEFAULT)))
                version.encode(encoder, true, VERSION_TAG);

            if (requestorName != null)
                requestorName.encode(encoder, true, REQUESTOR_NAME_TAG);

            if (requestList == null)
                throw new EncodingException("Campo requestList nao pode ser nulo");

            requestList._encode(encoder);

            if (requestExtensions != null)
                requestExtensions.encode(encoder, true, REQUEST_EXTENSIONS_TAG);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            // Absolute end of the content, or -1 for a negative (indefinite) length. Only the
            // check for requestExtensions, the last field, uses it.
            var decBounds = length < 0 ? -1 : (decoder.getPosition() + length);

            // version and requestorName precede the mandatory requestList, so their presence is
            // decided by tag alone with no end check. A [0] tag means version is present;
            // otherwise the default applies.
            if (decoder.peekTag().Equals(VERSION_TAG))
            {
                // The reference comparison catches the shared VERSION_DEFAULT left by an earlier
                // decode. Decoding into that object would change the default for every instance,
                // so a fresh Version is created instead.
                if (version == null || (object)version == (object)VERSION_DEFAULT)
                    version = new Version();

                version.decode(decoder, true, VERSION_TAG);
            }
            else
            {
                // Assigns the shared default object itself, not a copy. The reference check above
                // keeps later in-place decodes from modifying it.
                version = VERSION_DEFAULT;
            }

            // requestorName is present only if [1] follows. Otherwise it is cleared and the tag is
            // left for requestList to read.
            if (decoder.peekTag().Equals(REQUESTOR_NAME_TAG))
            {
                if (requestorName == null)
                    requestorName = new GeneralName();

                requestorName.decode(decoder, true, REQUESTOR_NAME_TAG);
            }
            else
            {
                requestorName = null;
            }

            if (requestList == null)
                requestList = new RequestList();

            requestList._decode(decoder);


            // After requestList, reaching decBounds or meeting an end-of-contents tag means there
            // are no extensions. && binds before ||, and the peek is skipped once a definite
            // length is used up.
            if (decBounds >= 0 && decoder.getPosition() >= decBounds || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
            {
                requestExtensions = null;
            }
            else if (decoder.peekTag().Equals(REQUEST_EXTENSIONS_TAG))
            {
                if (requestExtensions == null)
                    requestExtensions = new Extensions();

                requestExtensions.decode(decoder, true, REQUEST_EXTENSIONS_TAG);
            }
            else
            {
                requestExtensions = null;
            }
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(new java.lang.StringBuffer().append(tab).append("[seq TBSRequest : \n").ToString());

            if (version != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  version :").ToString());
                version.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   version : null\n").ToString());
            }

            if (requestorName != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  requestorName :").ToString());
                requestorName.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   requestorName : null\n").ToString());
            }

            if (requestList != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  requestList :").ToString());
                requestList.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   requestList : null\n").ToString());
            }

            if (requestExtensions != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  requestExtensions :").ToString());
                requestExtensions.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   requestExtensions : null\n").ToString());
            }
        }

        /// <summary>
        /// Builds a new Version from the argument's value instead of storing the argument itself.
        /// </summary>
        public virtual TBSRequest setVersion(ASN1Integer version)
        {
            if (version == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");

            this.version = new Version(version.getValue());

            return this;
        }

        /// <summary>
        /// The cast to object makes this a reference null test, whatever operators the BigInteger
        /// type defines.
        /// </summary>
        public virtual TBSRequest setVersion(br.com.prinodor.math.BigInteger version)
        {
            if ((object)version == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");

            this.version = new Version(version);

            return this;
        }
        /// <summary>
        /// A long cannot be null, so unlike the other overloads there is no check.
        /// </summary>
        public virtual TBSRequest setVersion(long version)
        {
            this.version = new Version(version);

            return this;
        }
        public virtual Version getVersion()
        {
            return version;
        }
        /// <summary>
        /// Null is accepted and is the same as removeRequestorName.
        /// </summary>
        public virtual TBSRequest setRequestorName(GeneralName requestorName)
        {
            this.requestorName = requestorName;

            return this;
        }
        public virtual GeneralName getRequestorName()
        {
            return requestorName;
        }
        public virtual bool hasRequestorName()
        {
            return requestorName != null;
        }

        public virtual TBSRequest removeRequestorName()
        {
            requestorName = null;
            return this;
        }

        public virtual TBSRequest setRequestList(RequestList requestList)
        {
            if (requestList == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em requestList");

            this.requestList = requestList;

            return this;
        }

        public virtual RequestList getRequestList()
        {
            return requestList;
        }
        /// <summary>
        /// Null is accepted and is the same as removeRequestExtensions.
        /// </summary>
        public virtual TBSRequest setRequestExtensions(Extensions requestExtensions)
        {
            this.requestExtensions = requestExtensions;

            return this;
        }

        public virtual Extensions getRequestExtensions()
        {
            return requestExtensions;
        }

        public virtual bool hasRequestExtensions()
        {
            return requestExtensions != null;
        }

        public virtual TBSRequest removeRequestExtensions()
        {
            requestExtensions = null;
            return this;
        }

        public virtual void accept(OCSPVisitor visitor)
        {
            visitor.visit(this);
        }

        /// <summary>
        /// Clones the default so each instance owns a separate Version that can be changed or
        /// decoded into without touching VERSION_DEFAULT.
        /// </summary>
        public TBSRequest()
        {
            version = (Version)VERSION_DEFAULT.Clone();
        }
    }
}
