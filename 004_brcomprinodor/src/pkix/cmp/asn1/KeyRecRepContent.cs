namespace br.com.prinodor.pkix.cmp.asn1 {
    using System;
    using System.Text;
    using java.lang;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;

    /// <summary> &nbsp;The KeyRecRepContent field is a SEQUENCE.<br>
    /// KeyRecRepContent ::= SEQUENCE {<br>
    /// status PKIStatusInfo,<br>
    /// newSigCert [0] CMPCertificate OPTIONAL,<br>
    /// caCerts [1] CaCerts OPTIONAL, <br>
    /// keyPairHist [2] KeyPairHist OPTIONAL } <br>
    /// </summary>
    public partial class KeyRecRepContent : ASN1Sequence {
        private static readonly br.com.prinodor.asn1.Tag NEW_SIG_CERT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag CA_CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private static readonly br.com.prinodor.asn1.Tag KEY_PAIR_HIST_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
        /// <summary>
        /// Sums the encoded size of each present field, tag included, and stores it as this
        /// sequence's content length. This must run before encodeContent, because the length
        /// written ahead of the content comes from this value.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder) {
            var contentSize = 0;
            // status is the one required field, so a missing status stops sizing here. Only this
            // check throws RuntimeException; the same check in encodeContent throws
            // EncodingException.
            if (status == null)
                throw new RuntimeException("Campo status nao pode ser nulo");
            status._recalculateSize(encoder);
            contentSize += status.get_Size();
            if (newSigCert != null) {
                // The optional fields are sized with their context tag, so each size already
                // includes the [0], [1] or [2] wrapper.
                newSigCert.recalculateSize(encoder, true, NEW_SIG_CERT_TAG);
                contentSize += newSigCert.get_Size();
            }
            if (caCerts != null) {
                caCerts.recalculateSize(encoder, true, CA_CERTS_TAG);
                contentSize += caCerts.get_Size();
            }
            if (keyPairHist != null) {
                keyPairHist.recalculateSize(encoder, true, KEY_PAIR_HIST_TAG);
                contentSize += keyPairHist.get_Size();
            }
            set_ContentSize(contentSize);
        }

        /// <summary>
        /// Fields are written in schema order: status first, then [0], [1], [2]. decodeContent
        /// expects this order, so reordering these writes breaks round trips.
        /// </summary>
        public override void encodeContent(Encoder encoder) {
            if (status == null)
                throw new EncodingException("Campo status nao pode ser nulo");
            status._encode(encoder);
            if (newSigCert != null)
                newSigCert.encode(encoder, true, NEW_SIG_CERT_TAG);
            if (caCerts != null)
                caCerts.encode(encoder, true, CA_CERTS_TAG);
            if (keyPairHist != null)
                keyPairHist.encode(encoder, true, KEY_PAIR_HIST_TAG);
        }

        /// <summary>
        /// length may be negative, which is treated as an indefinite length; then only an
        /// END_OF_CONTENT tag marks the end. A field that is absent from the input is set to null,
        /// so a reused instance never keeps a value from an earlier decode.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length) {
            // This is only meaningful when length >= 0. Example: position 10 with length 40 gives
            // endPosition 50.
            var endPosition = decoder.getPosition() + length;
            // The existing status object is reused when present, so decoding overwrites it in
            // place instead of replacing it.
            if (status == null)
                status = new PKIStatusInfo();
            status._decode(decoder);
            // The end of the content can come right after status. In that case all three optional
            // fields are cleared, and no tag is read past the sequence.
            if ((length >= 0 && decoder.getPosition() >= endPosition) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
                newSigCert = null;
                caCerts = null;
                keyPairHist = null;
                return;
            }
            // An optional field is decoded only when the next tag matches its context tag. Any
            // other tag leaves it null and is checked against the later fields.
            if (decoder.peekTag().Equals(NEW_SIG_CERT_TAG)) {
                if (newSigCert == null)
                    newSigCert = new CMPCertificate();
                newSigCert.decode(decoder, true, NEW_SIG_CERT_TAG);
            } else
                newSigCert = null;
            if ((length >= 0 && decoder.getPosition() >= endPosition) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
                caCerts = null;
                keyPairHist = null;
                return;
            }
            if (decoder.peekTag().Equals(CA_CERTS_TAG)) {
                if (caCerts == null)
                    caCerts = new CaCerts();
                caCerts.decode(decoder, true, CA_CERTS_TAG);
            } else
                caCerts = null;
            // This is the last field, so there is no early return here. A tag that matches none of
            // the fields is left unread for the caller.
            if ((length >= 0 && decoder.getPosition() >= endPosition) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
                keyPairHist = null;
            else if (decoder.peekTag().Equals(KEY_PAIR_HIST_TAG)) {
                if (keyPairHist == null)
                    keyPairHist = new KeyPairHist();
                keyPairHist.decode(decoder, true, KEY_PAIR_HIST_TAG);
            } else
                keyPairHist = null;
        }

        /// <summary>
        /// Appends an indented dump of this sequence to sb. Null fields are printed as "null", so
        /// this also works on an instance that is only partly built.
        /// </summary>
        public override void toString(string tab, StringBuffer sb) {
            sb.append(tab + "[seq KeyRecRepContent : \n");
            if (status != null) {
                sb.append(tab + "  status :");
                status.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   status : null\n");
            if (newSigCert != null) {
                sb.append(tab + "  newSigCert :");
                newSigCert.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   newSigCert : null\n");
            if (caCerts != null) {
                sb.append(tab + "  caCerts :");
                caCerts.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   caCerts : null\n");
            if (keyPairHist != null) {
                sb.append(tab + "  keyPairHist :");
                keyPairHist.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   keyPairHist : null\n");
        }

        private PKIStatusInfo status;

        /// <summary> &nbsp;Assigns a status to the KeyRecRepContent.</summary>
        /// <param name="status">The value to assign to the status field.
        /// status must not be null.
        /// </param>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent setStatus(PKIStatusInfo status) {
            if (status == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em status");
            this.status = status;
            return this;
        }

        /// <summary> &nbsp;Returns the status within the KeyRecRepContent.
        ///
        /// </summary>
        /// <returns> status status within the KeyRecRepContent or null if there is no status.
        /// </returns>
        public virtual PKIStatusInfo getStatus() {
            return status;
        }


        private CMPCertificate newSigCert;

        /// <summary> &nbsp;Assigns a newSigCert to the KeyRecRepContent.</summary>
        /// <param name="newSigCert">The value to assign to the newSigCert field.
        /// newSigCert may be null.
        /// </param>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent setNewSigCert(CMPCertificate newSigCert) {
            this.newSigCert = newSigCert;
            return this;
        }

        /// <summary> &nbsp;Returns the newSigCert within the KeyRecRepContent.
        ///
        /// </summary>
        /// <returns> newSigCert newSigCert within the KeyRecRepContent or null if there is no newSigCert.
        /// </returns>
        public virtual CMPCertificate getNewSigCert() {
            return newSigCert;
        }

        /// <summary> &nbsp;Indicates if there is a value associated with the newSigCert.</summary>
        /// <returns> true if newSigCert is not null, false otherwise.
        /// </returns>
        public virtual bool hasNewSigCert() {
            return (newSigCert != null);
        }

        /// <summary> &nbsp;Sets newSigCert to null.
        /// <br>
        /// This method ensures newSigCert is null. This method ensures that hasNewSigCert returns false and functions like getNewSigCert return null.
        /// If the ASN1 Object newSigCert is already null this method will have no effect.
        /// </summary>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent removeNewSigCert() {
            newSigCert = null;
            return this;
        }

        private CaCerts caCerts;

        /// <summary> &nbsp;Assigns a caCerts to the KeyRecRepContent.</summary>
        /// <param name="caCerts">The value to assign to the caCerts field.
        /// caCerts may be null.
        /// </param>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent setCaCerts(CaCerts caCerts) {
            this.caCerts = caCerts;
            return this;
        }

        /// <summary> &nbsp;Returns the caCerts within the KeyRecRepContent.
        ///
        /// </summary>
        /// <returns> caCerts caCerts within the KeyRecRepContent or null if there is no caCerts.
        /// </returns>
        public virtual CaCerts getCaCerts() {
            return caCerts;
        }

        /// <summary> &nbsp;Indicates if there is a value associated with the caCerts.</summary>
        /// <returns> true if caCerts is not null, false otherwise.
        /// </returns>
        public virtual bool hasCaCerts() {
            return (caCerts != null);
        }

        /// <summary> &nbsp;Sets caCerts to null.
        /// <br>
        /// This method ensures caCerts is null. This method ensures that hasCaCerts returns false and functions like getCaCerts return null.
        /// If the ASN1 Object caCerts is already null this method will have no effect.
        /// </summary>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent removeCaCerts() {
            caCerts = null;
            return this;
        }

        private KeyPairHist keyPairHist;

        /// <summary> &nbsp;Assigns a keyPairHist to the KeyRecRepContent.</summary>
        /// <param name="keyPairHist">The value to assign to the keyPairHist field.
        /// keyPairHist may be null.
        /// </param>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent setKeyPairHist(KeyPairHist keyPairHist) {
            this.keyPairHist = keyPairHist;
            return this;
        }

        /// <summary> &nbsp;Returns the keyPairHist within the KeyRecRepContent.
        ///
        /// </summary>
        /// <returns> keyPairHist keyPairHist within the KeyRecRepContent or null if there is no keyPairHist.
        /// </returns>
        public virtual KeyPairHist getKeyPairHist() {
            return keyPairHist;
        }

        /// <summary> &nbsp;Indicates if there is a value associated with the keyPairHist.</summary>
        /// <returns> true if keyPairHist is not null, false otherwise.
        /// </returns>
        public virtual bool hasKeyPairHist() {
            return (keyPairHist != null);
        }

        /// <summary> &nbsp;Sets keyPairHist to null.
        /// <br>
        /// This method ensures keyPairHist is null. This method ensures that hasKeyPairHist returns false and functions like getKeyPairHist return null.
        /// If the ASN1 Object keyPairHist is already null this method will have no effect.
        /// </summary>
        /// <returns> This instance of KeyRecRepContent.
        /// </returns>
        public virtual KeyRecRepContent removeKeyPairHist() {
            keyPairHist = null;
            return this;
        }

        /// <summary>
        /// Double dispatch: the visitor's overload for KeyRecRepContent is chosen at compile time
        /// through the static type of this.
        /// </summary>
        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
