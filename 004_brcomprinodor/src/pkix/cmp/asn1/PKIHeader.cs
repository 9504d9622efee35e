/*
 * Encodes, decodes and prints a header sequence made of three required fields (pvno, sender,
 * recipient) followed by nine optional fields, each optional one carried under its own
 * context-specific tag numbered 0 to 8. recalculateContentSize and encodeContent walk the fields
 * in the same fixed order, skip null optional fields, and both stop with an exception when a
 * required field is null. decodeContent reads the required fields without checks and then peeks at
 * the next tag to decide whether each optional field is present, clearing each one it does not
 * find. The fluent setters, getters, has and remove methods all work on the same twelve fields,
 * and a null optional field is what marks it absent.
 */
using System;

namespace br.com.prinodor.pkix.cmp.asn1 {
    public partial class PKIHeader : br.com.prinodor.asn1.ASN1Sequence {
        /// <summary>
        /// Tags 0 through 8 label the optional fields, rising in the order the fields are sized,
        /// encoded and decoded. decodeContent only looks one tag ahead, so input must list the
        /// optional fields in this ascending order for each to be read into its slot.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag MESSAGE_TIME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag PROTECTION_ALG_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private static readonly br.com.prinodor.asn1.Tag SENDER_KID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
        private static readonly br.com.prinodor.asn1.Tag RECIP_KID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
        private static readonly br.com.prinodor.asn1.Tag TRANSACTION_ID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4);
        private static readonly br.com.prinodor.asn1.Tag SENDER_NONCE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 5);
        private static readonly br.com.prinodor.asn1.Tag RECIP_NONCE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 6);
        private static readonly br.com.prinodor.asn1.Tag FREE_TEXT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 7);
        /// <summary>
        /// generalInfo's tag is the highest and is tested last; nothing can follow it in this
        /// sequence.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag GENERAL_INFO_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 8);
        /// <summary>
        /// The first three fields are required: sizing and encoding throw if any is null, and
        /// decoding creates an object for any that is missing before reading it.
        /// </summary>
        private br.com.prinodor.asn1.ASN1Integer pvno;
        private br.com.prinodor.pkix.x509.imp.asn1.GeneralName sender;
        private br.com.prinodor.pkix.x509.imp.asn1.GeneralName recipient;
        /// <summary>
        /// The remaining nine fields are optional; null means absent, so a null field is left out
        /// of the size and the encoding, and printing shows it as null.
        /// </summary>
        private br.com.prinodor.asn1.ASN1GeneralizedTime messageTime;
        private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier protectionAlg;
        private br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier senderKID;
        private br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier recipKID;
        private br.com.prinodor.asn1.ASN1OctetString transactionID;
        private br.com.prinodor.asn1.ASN1OctetString senderNonce;
        private br.com.prinodor.asn1.ASN1OctetString recipNonce;
        private PKIFreeText freeText;
        private GeneralInfo generalInfo;
        /// <summary>
        /// Sums the encoded sizes of the present fields and stores the total as this sequence's
        /// content size. Each child is recalculated first, because get_Size then reads the size
        /// that call just computed. Required fields use the untagged _recalculateSize; optional
        /// ones use recalculateSize with their context tag. For example, if pvno, sender and
        /// recipient came to 3, 10 and 12 bytes and only transactionID were set at 18 bytes, the
        /// stored content size would be 3 + 10 + 12 + 18 = 43.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder) {
            // Running total of the children's sizes; only written to the content size once every
            // field has been handled.
            int size = 0;
            // A null required field stops the calculation with a RuntimeException before
            // set_ContentSize runs, so the previously stored content size stays in place.
            if (pvno == null) throw new java.lang.RuntimeException("Campo pvno nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) pvno)._recalculateSize(encoder);
            // Must follow the recalculation above; read before it, get_Size would not reflect the
            // current value of pvno.
            size += ((br.com.prinodor.asn1.ASN1Object) pvno).get_Size();
            if (sender == null) throw new java.lang.RuntimeException("Campo sender nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) sender)._recalculateSize(encoder);
            size += ((br.com.prinodor.asn1.ASN1Object) sender).get_Size();
            if (recipient == null) throw new java.lang.RuntimeException("Campo recipient nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) recipient)._recalculateSize(encoder);
            size += ((br.com.prinodor.asn1.ASN1Object) recipient).get_Size();
            // An absent optional field adds nothing, so a header with only the three required
            // fields has a content size equal to their three sizes.
            if (messageTime != null) {
                ((br.com.prinodor.asn1.ASN1Object) messageTime).recalculateSize(encoder, true, MESSAGE_TIME_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) messageTime).get_Size();
            }

            if (protectionAlg != null) {
                ((br.com.prinodor.asn1.ASN1Object) protectionAlg).recalculateSize(encoder, true, PROTECTION_ALG_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) protectionAlg).get_Size();
            }

            if (senderKID != null) {
                ((br.com.prinodor.asn1.ASN1Object) senderKID).recalculateSize(encoder, true, SENDER_KID_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) senderKID).get_Size();
            }

            if (recipKID != null) {
                ((br.com.prinodor.asn1.ASN1Object) recipKID).recalculateSize(encoder, true, RECIP_KID_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) recipKID).get_Size();
            }

            if (transactionID != null) {
                ((br.com.prinodor.asn1.ASN1Object) transactionID).recalculateSize(encoder, true, TRANSACTION_ID_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) transactionID).get_Size();
            }

            if (senderNonce != null) {
                ((br.com.prinodor.asn1.ASN1Object) senderNonce).recalculateSize(encoder, true, SENDER_NONCE_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) senderNonce).get_Size();
            }

            if (recipNonce != null) {
                ((br.com.prinodor.asn1.ASN1Object) recipNonce).recalculateSize(encoder, true, RECIP_NONCE_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) recipNonce).get_Size();
            }

            if (freeText != null) {
                ((br.com.prinodor.asn1.ASN1Object) freeText).recalculateSize(encoder, true, FREE_TEXT_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) freeText).get_Size();
            }

            // generalInfo is the last optional field, matching its position in encodeContent and
            // decodeContent.
            if (generalInfo != null) {
                ((br.com.prinodor.asn1.ASN1Object) generalInfo).recalculateSize(encoder, true, GENERAL_INFO_TAG);
                size += ((br.com.prinodor.asn1.ASN1Object) generalInfo).get_Size();
            }

            ((br.com.prinodor.asn1.ASN1Object) this).set_ContentSize(size);
        }

        /// <summary>
        /// Writes the fields with the same order, tags and null checks that recalculateContentSize
        /// used, so the two passes only agree if no field is set or removed between them. Required
        /// fields are written untagged through _encode; each present optional field goes through
        /// encode with its context tag.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/EncodingException;"
        )]
        public override void encodeContent(br.com.prinodor.asn1.Encoder encoder) {
            // Here a missing required field raises EncodingException instead of RuntimeException;
            // when sender or recipient is the null one, the fields before it have already been
            // handed to the encoder.
            if (pvno == null) throw new br.com.prinodor.asn1.EncodingException("Campo pvno nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) pvno)._encode(encoder);
            if (sender == null) throw new br.com.prinodor.asn1.EncodingException("Campo sender nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) sender)._encode(encoder);
            if (recipient == null) throw new br.com.prinodor.asn1.EncodingException("Campo recipient nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) recipient)._encode(encoder);
            // Absent optional fields write nothing at all, which is why decodeContent has to
            // detect presence from the next tag.
            if (messageTime != null) ((br.com.prinodor.asn1.ASN1Object) messageTime)
                .encode(encoder, true, MESSAGE_TIME_TAG);
            if (protectionAlg != null) ((br.com.prinodor.asn1.ASN1Object) protectionAlg)
                .encode(encoder, true, PROTECTION_ALG_TAG);
            if (senderKID != null) ((br.com.prinodor.asn1.ASN1Object) senderKID)
                .encode(encoder, true, SENDER_KID_TAG);
            if (recipKID != null) ((br.com.prinodor.asn1.ASN1Object) recipKID)
                .encode(encoder, true, RECIP_KID_TAG);
            if (transactionID != null) ((br.com.prinodor.asn1.ASN1Object) transactionID)
                .encode(encoder, true, TRANSACTION_ID_TAG);
            if (senderNonce != null) ((br.com.prinodor.asn1.ASN1Object) senderNonce)
                .encode(encoder, true, SENDER_NONCE_TAG);
            if (recipNonce != null) ((br.com.prinodor.asn1.ASN1Object) recipNonce)
                .encode(encoder, true, RECIP_NONCE_TAG);
            if (freeText != null) ((br.com.prinodor.asn1.ASN1Object) freeText)
                .encode(encoder, true, FREE_TEXT_TAG);
            if (generalInfo != null) ((br.com.prinodor.asn1.ASN1Object) generalInfo)
                .encode(encoder, true, GENERAL_INFO_TAG);
        }

        /// <summary>
        /// Reads the required fields in order, then goes through the optional fields one by one.
        /// Before each optional field it checks whether the content is over: either the decoder has
        /// reached end (when length is not negative) or the next tag is the end-of-content tag. If
        /// it is over, that field and all later ones are set to null. If not, the next tag is
        /// compared with the field's context tag: a match decodes the field, a miss sets it to
        /// null. The nesting fixes this order from messageTime through generalInfo.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/DecodingException;"
        )]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
            // end is the offset just past this sequence's content. With a negative length it is
            // never used, because every check tests length >= 0 before comparing against it.
            int end = decoder.getPosition() + length;
            // An existing pvno, sender or recipient object is reused and decoded into, so an
            // object previously returned by a getter is overwritten in place rather than replaced.
            if (pvno == null) pvno = new br.com.prinodor.asn1.ASN1Integer();
            ((br.com.prinodor.asn1.ASN1Object) pvno)._decode(decoder);
            if (sender == null) sender = new br.com.prinodor.pkix.x509.imp.asn1.GeneralName();
            ((br.com.prinodor.asn1.ASN1Object) sender)._decode(decoder);
            if (recipient == null) recipient = new br.com.prinodor.pkix.x509.imp.asn1.GeneralName();
            ((br.com.prinodor.asn1.ASN1Object) recipient)._decode(decoder);
            // The position test comes first, so once a non-negative length is used up, the ||
            // short-circuits and peekTag is not called on whatever follows this content. With a
            // negative length only the end-of-content tag ends the optional part.
            if ((length >= 0 && decoder.getPosition() >= end) ||
                decoder.peekTag().Equals(
                    br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG
                )) {
                // No optional field follows, so all nine are cleared; without this, values left
                // over from an earlier decode into the same object would survive and later be
                // encoded again.
                messageTime = null;
                protectionAlg = null;
                senderKID = null;
                recipKID = null;
                transactionID = null;
                senderNonce = null;
                recipNonce = null;
                freeText = null;
                generalInfo = null;
            } else {
                // A tag other than messageTime's means the field is absent; the same tag is then
                // tested against protectionAlg, and so on down the chain.
                if (decoder.peekTag().Equals(MESSAGE_TIME_TAG)) {
                    // As with the required fields, an existing object is decoded into rather than
                    // replaced.
                    if (this.messageTime == null)
                        this.messageTime = new br.com.prinodor.asn1.ASN1GeneralizedTime();
                    ((br.com.prinodor.asn1.ASN1Object) messageTime)
                        .decode(decoder, true, MESSAGE_TIME_TAG);
                } else
                    messageTime = null;
                // Checked again after every optional field, since decoding messageTime may have
                // consumed the last bytes of the content.
                if ((length >= 0 && decoder.getPosition() >= end) ||
                    decoder.peekTag().Equals(
                        br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG
                    )) {
                    protectionAlg = null;
                    senderKID = null;
                    recipKID = null;
                    transactionID = null;
                    senderNonce = null;
                    recipNonce = null;
                    freeText = null;
                    generalInfo = null;
                } else {
                    // protectionAlg follows the same pattern: decode on a tag-1 match, otherwise
                    // null, then the end check before senderKID.
                    if (decoder.peekTag().Equals(PROTECTION_ALG_TAG)) {
                        if (protectionAlg == null)
                            protectionAlg = new br.com.prinodor.pkix.x509.exp.asn1
                                .AlgorithmIdentifier();
                        ((br.com.prinodor.asn1.ASN1Object) protectionAlg)
                            .decode(decoder, true, PROTECTION_ALG_TAG);
                    } else
                        protectionAlg = null;
                    if ((length >= 0 && decoder.getPosition() >= end) ||
                        decoder.peekTag().Equals(
                            br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG
                        )) {
                        senderKID = null;
                        recipKID = null;
                        transactionID = null;
                        senderNonce = null;
                        recipNonce = null;
                        freeText = null;
                        generalInfo = null;
                    } else {
                        // senderKID is decoded into a KeyIdentifier only when the next tag is 2.
                        if (decoder.peekTag().Equals(SENDER_KID_TAG)) {
                            if (senderKID == null)
                                senderKID =
                                    new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier();
                            ((br.com.prinodor.asn1.ASN1Object) senderKID)
                                .decode(decoder, true, SENDER_KID_TAG);
                        } else
                            senderKID = null;
                        if ((length >= 0 && decoder.getPosition() >= end) ||
                            decoder.peekTag().Equals(
                                br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG
                            )) {
                            recipKID = null;
                            transactionID = null;
                            senderNonce = null;
                            recipNonce = null;
                            freeText = null;
                            generalInfo = null;
                        } else {
                            // recipKID is decoded only when the next tag is 3.
                            if (decoder.peekTag().Equals(RECIP_KID_TAG)) {
                                if (recipKID == null)
                                    recipKID
                                        = (new
                                    br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier());
                                ((br.com.prinodor.asn1.ASN1Object) recipKID)
                                    .decode(decoder, true, RECIP_KID_TAG);
                            } else
                                recipKID = null;
                            if ((length >= 0 && decoder.getPosition() >= end) ||
                                decoder.peekTag().Equals(
                                    br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG
                                )) {
                                transactionID = null;
                                senderNonce = null;
                                recipNonce = null;
                                freeText = null;
                                generalInfo = null;
                            } else {
                                // Example: content holding only the required fields and a tag-4
                                // transactionID nulls messageTime, protectionAlg, senderKID and
                                // recipKID on four tag misses, decodes transactionID here, and the
                                // next end check then clears the last four fields.
                                if (decoder.peekTag().Equals(TRANSACTION_ID_TAG)) {
                                    if (transactionID == null)
                                        transactionID =
                                            new br.com.prinodor.asn1.ASN1OctetString();
                                    ((br.com.prinodor.asn1.ASN1Object) transactionID)
                                        .decode(decoder, true, TRANSACTION_ID_TAG);
                                } else
                                    transactionID = null;
                                if ((length >= 0 && decoder.getPosition() >= end) ||
                                    decoder.peekTag().Equals(
                                        br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG
                                    )) {
                                    senderNonce = null;
                                    recipNonce = null;
                                    freeText = null;
                                    generalInfo = null;
                                } else {
                                    // The nonces use tags 5 and 6 and the same decode-or-null rule
                                    // as transactionID.
                                    if (decoder.peekTag().Equals(SENDER_NONCE_TAG)) {
                                        if (senderNonce == null)
                                            senderNonce
                                                = (new
                                            br.com.prinodor.asn1.ASN1OctetString());
                                        ((br.com.prinodor.asn1.ASN1Object) senderNonce)
                                            .decode(decoder, true, SENDER_NONCE_TAG);
                                    } else
                                        senderNonce = null;
                                    if ((length >= 0 && decoder.getPosition() >= end) ||
                                        decoder.peekTag().Equals(
                                            br.com.prinodor.asn1.ASN1Constants
                                                .END_OF_CONTENT_TAG
                                        )) {
                                        recipNonce = null;
                                        freeText = null;
                                        generalInfo = null;
                                    } else {
                                        if (decoder.peekTag().Equals(RECIP_NONCE_TAG)) {
                                            if (recipNonce == null)
                                                recipNonce = new
                                                    br.com.prinodor.asn1.ASN1OctetString();
                                            ((br.com.prinodor.asn1.ASN1Object) recipNonce)
                                                .decode(decoder, true, RECIP_NONCE_TAG);
                                        } else
                                            recipNonce = null;
                                        if ((length >= 0 &&
                                             decoder.getPosition() >= end) ||
                                            decoder.peekTag().Equals(
                                                br.com.prinodor.asn1.ASN1Constants
                                                    .END_OF_CONTENT_TAG
                                            )) {
                                            freeText = null;
                                            generalInfo = null;
                                        } else {
                                            // freeText is decoded into a PKIFreeText only when the
                                            // next tag is 7.
                                            if (decoder.peekTag().Equals(FREE_TEXT_TAG)) {
                                                if (freeText == null)
                                                    freeText
                                                        = new PKIFreeText();
                                                ((br.com.prinodor.asn1.ASN1Object) freeText)
                                                    .decode(decoder, true, FREE_TEXT_TAG);
                                            } else
                                                freeText = null;
                                            // At the last field the end check and the tag test
                                            // merge into one if/else chain, because no later field
                                            // is left to clear.
                                            if ((length >= 0 &&
                                                 decoder.getPosition() >= end) ||
                                                decoder.peekTag().Equals(
                                                    br.com.prinodor.asn1.ASN1Constants
                                                        .END_OF_CONTENT_TAG
                                                ))
                                                generalInfo = null;
                                            else if (decoder.peekTag()
                                                     .Equals(GENERAL_INFO_TAG)) {
                                                // As with the other fields, an existing GeneralInfo
                                                // is decoded into rather than replaced.
                                                if (generalInfo == null)
                                                    generalInfo = new GeneralInfo();
                                                ((br.com.prinodor.asn1.ASN1Object)
                                                    generalInfo)
                                                    .decode(decoder, true, GENERAL_INFO_TAG);
                                            } else
                                                generalInfo = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a multi-line dump of all twelve fields to stringbuffer, starting with a header
        /// line at the caller's tab. Each present field is printed as its name, then its own
        /// toString at tab plus two spaces, then a newline; an absent field is printed as its name
        /// followed by null on a single line.
        /// </summary>
        public override void toString(string tab, java.lang.StringBuffer stringbuffer) {
            stringbuffer.append(new java.lang.StringBuffer().append(tab)
                .append("[seq PKIHeader : \n").ToString());
            // Present fields are indented two spaces after tab, null ones three; with tab "" a
            // missing pvno prints "   pvno : null".
            if (pvno != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  pvno :").ToString());
                ((br.com.prinodor.asn1.ASN1Object) pvno).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                // The child's toString does not end the line, so the newline is added here after
                // each present field.
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   pvno : null\n")
                    .ToString());
            // sender and recipient are printed through an ASN1Choice cast; the key identifiers use
            // an ASN1OctetString cast and freeText and generalInfo an ASN1SequenceOf cast further
            // down.
            if (sender != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  sender :").ToString());
                ((br.com.prinodor.asn1.ASN1Choice) sender).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   sender : null\n")
                    .ToString());
            if (recipient != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  recipient :").ToString());
                ((br.com.prinodor.asn1.ASN1Choice) recipient).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   recipient : null\n")
                    .ToString());
            // messageTime and protectionAlg are printed through their own types without a cast.
            if (messageTime != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  messageTime :").ToString());
                messageTime.toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   messageTime : null\n")
                    .ToString());
            if (protectionAlg != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  protectionAlg :").ToString());
                protectionAlg.toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   protectionAlg : null\n")
                    .ToString());
            // Same layout as the fields above: name line, child dump two spaces deeper, then
            // newline.
            if (senderKID != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  senderKID :").ToString());
                ((br.com.prinodor.asn1.ASN1OctetString) senderKID).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   senderKID : null\n")
                    .ToString());
            if (recipKID != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  recipKID :").ToString());
                ((br.com.prinodor.asn1.ASN1OctetString) recipKID).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   recipKID : null\n")
                    .ToString());
            if (transactionID != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  transactionID :").ToString());
                transactionID.toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   transactionID : null\n")
                    .ToString());
            if (senderNonce != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  senderNonce :").ToString());
                senderNonce.toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   senderNonce : null\n")
                    .ToString());
            if (recipNonce != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  recipNonce :").ToString());
                recipNonce.toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   recipNonce : null\n")
                    .ToString());
            // freeText and generalInfo come last, matching their order in the encoding.
            if (freeText != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  freeText :").ToString());
                ((br.com.prinodor.asn1.ASN1SequenceOf) freeText).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   freeText : null\n")
                    .ToString());
            if (generalInfo != null) {
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("  generalInfo :").ToString());
                ((br.com.prinodor.asn1.ASN1SequenceOf) generalInfo).toString((new
                    java.lang.StringBuffer().append(tab).append("  ").ToString()),
                    stringbuffer);
                stringbuffer.append('\n');
            } else
                stringbuffer.append(new java.lang.StringBuffer().append(tab)
                    .append("   generalInfo : null\n")
                    .ToString());
        }

        /// <summary>
        /// Stores a new ASN1Integer built from the argument's value, so the header holds its own
        /// ASN1Integer rather than the caller's object. Null is refused with
        /// IllegalArgumentException, so pvno cannot be cleared through a setter.
        /// </summary>
        public virtual PKIHeader setPvno(br.com.prinodor.asn1.ASN1Integer asn1integer) {
            if (asn1integer == null) throw new java.lang.IllegalArgumentException
                ("Valor nulo nao aceito em pvno");
            pvno = new br.com.prinodor.asn1.ASN1Integer(asn1integer.getValue());
            return this;
        }

        /// <summary>
        /// Null is refused before any ASN1Integer is built, so pvno keeps its old value on failure.
        /// </summary>
        public virtual PKIHeader setPvno(br.com.prinodor.math.BigInteger biginteger) {
            if (biginteger == null) throw new java.lang.IllegalArgumentException
                ("Valor nulo nao aceito em pvno");
            pvno = new br.com.prinodor.asn1.ASN1Integer(biginteger);
            return this;
        }

        /// <summary>
        /// A long cannot be null, so this overload needs no check.
        /// </summary>
        public virtual PKIHeader setPvno(long l) {
            pvno = new br.com.prinodor.asn1.ASN1Integer(l);
            return this;
        }

        /// <summary>
        /// Returns the held object itself; on a freshly constructed header this is null until a
        /// setter or decodeContent fills it.
        /// </summary>
        public virtual br.com.prinodor.asn1.ASN1Integer getPvno() {
            return pvno;
        }

        /// <summary>
        /// Unlike setPvno, the GeneralName passed in is stored as is, so the header and the caller
        /// share the same object. Null is refused, so this setter cannot clear sender.
        /// </summary>
        public virtual PKIHeader setSender(
            br.com.prinodor.pkix.x509.imp.asn1.GeneralName generalName) {
            if (generalName == null) throw new java.lang.IllegalArgumentException
                ("Valor nulo nao aceito em sender");
            sender = generalName;
            return this;
        }

        public virtual br.com.prinodor.pkix.x509.imp.asn1.GeneralName getSender() {
            return (sender);
        }

        /// <summary>
        /// Same contract as setSender: null is refused and the given object is stored directly.
        /// </summary>
        public virtual PKIHeader setRecipient(
            br.com.prinodor.pkix.x509.imp.asn1.GeneralName generalName) {
            if (generalName == null) throw new java.lang.IllegalArgumentException
                ("Valor nulo nao aceito em recipient");
            recipient = generalName;
            return this;
        }

        public virtual br.com.prinodor.pkix.x509.imp.asn1.GeneralName getRecipient() {
            return recipient;
        }

        /// <summary>
        /// Accepts null, which has the same effect as removeMessageTime, since null marks an
        /// optional field absent.
        /// </summary>
        public virtual PKIHeader setMessageTime(
            br.com.prinodor.asn1.ASN1GeneralizedTime asn1generalizedtime) {
            messageTime = asn1generalizedtime;
            return this;
        }

        public virtual br.com.prinodor.asn1.ASN1GeneralizedTime getMessageTime() {
            return messageTime;
        }

        /// <summary>
        /// Equivalent to messageTime != null.
        /// </summary>
        public virtual bool hasMessageTime() {
            return ((messageTime == null) ? 0 : 1) != 0;
        }

        /// <summary>
        /// Returns this so a removal can be chained with setters.
        /// </summary>
        public virtual PKIHeader removeMessageTime() {
            messageTime = null;
            return this;
        }

        /// <summary>
        /// Stored by reference; null clears the field, as with the other optional setters.
        /// </summary>
        public virtual PKIHeader setProtectionAlg(
            br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algorithmidentifier) {
            protectionAlg = algorithmidentifier;
            return this;
        }

        public virtual br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier
            getProtectionAlg() {
            return protectionAlg;
        }

        public virtual bool hasProtectionAlg() {
            return ((protectionAlg == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeProtectionAlg() {
            protectionAlg = null;
            return this;
        }

        /// <summary>
        /// The KeyIdentifier overload stores the given object. The other three overloads wrap
        /// bytes, an ASN1Object or a ByteSource in a new KeyIdentifier, whose constructor decides
        /// how each input becomes the identifier.
        /// </summary>
        public virtual PKIHeader setSenderKID(
            br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier keyidentifier) {
            senderKID = keyidentifier;
            return this;
        }

        public virtual PKIHeader setSenderKID(sbyte[] bytes) {
            senderKID = new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(bytes);
            return this;
        }

        /// <summary>
        /// Declared to throw EncodingException, which can only come from the KeyIdentifier
        /// constructor here; if it throws, the assignment never runs and senderKID keeps its
        /// previous value.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/EncodingException;"
        )]
        public virtual PKIHeader setSenderKID(br.com.prinodor.asn1.ASN1Object asn1object) {
            senderKID = new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(asn1object);
            return this;
        }

        public virtual PKIHeader setSenderKID(br.com.prinodor.asn1.ByteSource bytesource) {
            senderKID = new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(bytesource);
            return this;
        }

        public virtual br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier getSenderKID() {
            return senderKID;
        }

        public virtual bool hasSenderKID() {
            return ((senderKID == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeSenderKID() {
            senderKID = null;
            return this;
        }

        /// <summary>
        /// Offers the same four ways of setting as senderKID; the value is written under tag 3
        /// instead of 2.
        /// </summary>
        public virtual PKIHeader setRecipKID(
            br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier keyidentifier) {
            recipKID = keyidentifier;
            return this;
        }

        public virtual PKIHeader setRecipKID(sbyte[] bytes) {
            recipKID = new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(bytes);
            return this;
        }

        /// <summary>
        /// As with setSenderKID, recipKID is left unchanged if the constructor throws
        /// EncodingException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/EncodingException;"
        )]
        public virtual PKIHeader setRecipKID(br.com.prinodor.asn1.ASN1Object asn1object) {
            recipKID = new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(asn1object);
            return this;
        }

        public virtual PKIHeader setRecipKID(br.com.prinodor.asn1.ByteSource bytesource) {
            recipKID = new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(bytesource);
            return this;
        }

        public virtual br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier getRecipKID() {
            return recipKID;
        }

        public virtual bool hasRecipKID() {
            return ((recipKID == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeRecipKID() {
            recipKID = null;
            return this;
        }

        /// <summary>
        /// Same set of overloads as the key identifiers, but the wrapping type is a plain
        /// ASN1OctetString.
        /// </summary>
        public virtual PKIHeader setTransactionID(
            br.com.prinodor.asn1.ASN1OctetString asn1octetstring) {
            transactionID = asn1octetstring;
            return this;
        }

        public virtual PKIHeader setTransactionID(sbyte[] bytes) {
            transactionID = new br.com.prinodor.asn1.ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// transactionID is left unchanged if the ASN1OctetString constructor throws
        /// EncodingException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/EncodingException;"
        )]
        public virtual PKIHeader setTransactionID(
            br.com.prinodor.asn1.ASN1Object asn1object) {
            transactionID = new br.com.prinodor.asn1.ASN1OctetString(asn1object);
            return this;
        }

        public virtual PKIHeader setTransactionID(
            br.com.prinodor.asn1.ByteSource bytesource) {
            transactionID = new br.com.prinodor.asn1.ASN1OctetString(bytesource);
            return this;
        }

        public virtual br.com.prinodor.asn1.ASN1OctetString getTransactionID() {
            return transactionID;
        }

        public virtual bool hasTransactionID() {
            return ((transactionID == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeTransactionID() {
            transactionID = null;
            return this;
        }

        /// <summary>
        /// The nonce setters follow the transactionID pattern exactly; only the field and its
        /// encoding tag differ, 5 for senderNonce and 6 for recipNonce.
        /// </summary>
        public virtual PKIHeader setSenderNonce(
            br.com.prinodor.asn1.ASN1OctetString asn1octetstring) {
            senderNonce = asn1octetstring;
            return this;
        }

        public virtual PKIHeader setSenderNonce(sbyte[] bytes) {
            senderNonce = new br.com.prinodor.asn1.ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// senderNonce keeps its previous value if the wrapping constructor throws.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/EncodingException;"
        )]
        public virtual PKIHeader setSenderNonce(br.com.prinodor.asn1.ASN1Object asn1object) {
            senderNonce = new br.com.prinodor.asn1.ASN1OctetString(asn1object);
            return this;
        }

        public virtual PKIHeader setSenderNonce(br.com.prinodor.asn1.ByteSource bytesource) {
            senderNonce = new br.com.prinodor.asn1.ASN1OctetString(bytesource);
            return this;
        }

        public virtual br.com.prinodor.asn1.ASN1OctetString getSenderNonce() {
            return senderNonce;
        }

        public virtual bool hasSenderNonce() {
            return ((senderNonce == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeSenderNonce() {
            senderNonce = null;
            return this;
        }

        public virtual PKIHeader setRecipNonce(
            br.com.prinodor.asn1.ASN1OctetString asn1octetstring) {
            recipNonce = asn1octetstring;
            return this;
        }

        public virtual PKIHeader setRecipNonce(sbyte[] bytes) {
            recipNonce = new br.com.prinodor.asn1.ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// recipNonce keeps its previous value if the wrapping constructor throws.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/EncodingException;"
        )]
        public virtual PKIHeader setRecipNonce(br.com.prinodor.asn1.ASN1Object asn1object) {
            recipNonce = new br.com.prinodor.asn1.ASN1OctetString(asn1object);
            return this;
        }

        public virtual PKIHeader setRecipNonce(br.com.prinodor.asn1.ByteSource bytesource) {
            recipNonce = new br.com.prinodor.asn1.ASN1OctetString(bytesource);
            return this;
        }

        public virtual br.com.prinodor.asn1.ASN1OctetString getRecipNonce() {
            return recipNonce;
        }

        public virtual bool hasRecipNonce() {
            return ((recipNonce == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeRecipNonce() {
            recipNonce = null;
            return this;
        }

        /// <summary>
        /// freeText and generalInfo have a single setter each, taking the finished object by
        /// reference; null clears the field.
        /// </summary>
        public virtual PKIHeader setFreeText(PKIFreeText pkifreetext) {
            freeText = pkifreetext;
            return this;
        }

        public virtual PKIFreeText getFreeText() {
            return (freeText);
        }

        public virtual bool hasFreeText() {
            return ((freeText == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeFreeText() {
            freeText = null;
            return this;
        }

        /// <summary>
        /// The GeneralInfo is stored as given and encoded under tag 8 when present.
        /// </summary>
        public virtual PKIHeader setGeneralInfo(GeneralInfo generalinfo) {
            generalInfo = generalinfo;
            return this;
        }

        public virtual GeneralInfo getGeneralInfo() {
            return (generalInfo);
        }

        public virtual bool hasGeneralInfo() {
            return ((generalInfo == null) ? 0 : 1) != 0;
        }

        public virtual PKIHeader removeGeneralInfo() {
            generalInfo = null;
            return this;
        }

        /// <summary>
        /// Hands this header to the visitor's visit method; any VisitorException raised there
        /// passes straight to the caller.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "1;br/com/prinodor/asn1/VisitorException;"
        )]
        public virtual void accept(PKIXCMPVisitor pkixcmpvisitor) {
            pkixcmpvisitor.visit(this);
        }

        /// <summary>
        /// Leaves every field null, so pvno, sender and recipient must be set or decoded before
        /// recalculateContentSize or encodeContent can succeed.
        /// </summary>
        public PKIHeader() {
        }
    }
}
