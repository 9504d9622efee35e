/*
 * Holds a certificate request body as a sequence of a required integer id, a required CertTemplate
 * and optional Controls, and sizes, encodes, decodes and prints it in that order. Sizing and
 * encoding throw when either required field is missing. Decoding reads both required fields
 * unconditionally and then decides on controls by peeking at the next tag. Setters return this for
 * chaining and reject null for the two required fields.
 */
using System;
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.crmf.asn1 {

public partial class CertRequest : ASN1Sequence {
    private ASN1Integer certReqId;
    private CertTemplate certTemplate;
    private Controls controls;
    /// <summary>
    /// Prototype used only for its tag test when decoding the optional controls field.
    /// </summary>
    private static readonly Controls CONTROLS_PROTO = new Controls();

    [JavaFlags(4)]
    public override void recalculateContentSize(Encoder encoder) {
        // Both required fields must be set before sizing; the total is the sum of each present
        // child's freshly recomputed size.
        int size = 0;
        if (certReqId == null) {
            throw new RuntimeException("Campo certReqId nao pode ser nulo");
        }
        certReqId._recalculateSize(encoder);
        size += certReqId.get_Size();
        if (certTemplate == null) {
            throw new RuntimeException("Campo certTemplate nao pode ser nulo");
        }
        certTemplate._recalculateSize(encoder);
        size += certTemplate.get_Size();
        if (controls != null) {
            controls._recalculateSize(encoder);
            size += controls.get_Size();
        }
        set_ContentSize(size);
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    [JavaFlags(4)]
    public override void encodeContent(Encoder encoder) {
        // Encoding checks the same required fields as sizing but throws EncodingException rather
        // than RuntimeException.
        if (certReqId == null) {
            throw new EncodingException("Campo certReqId nao pode ser nulo");
        }
        certReqId._encode(encoder);
        if (certTemplate == null) {
            throw new EncodingException("Campo certTemplate nao pode ser nulo");
        }
        certTemplate._encode(encoder);
        if (controls != null) {
            controls._encode(encoder);
        }
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
    [JavaFlags(4)]
    public override void decodeContent(Decoder decoder, int length) {
        // End offset of this sequence's content, e.g. position 4 with length 50 gives 54; a
        // negative length skips the position test, so only an end-of-content tag ends the
        // sequence.
        int posAtEndOfSequence = decoder.getPosition() + length;
        // Existing child objects are decoded into in place, so a reused instance keeps its
        // certReqId and certTemplate objects but with new contents.
        if (certReqId == null) {
            certReqId = new ASN1Integer();
        }
        certReqId._decode(decoder);
        if (certTemplate == null) {
            certTemplate = new CertTemplate();
        }
        certTemplate._decode(decoder);
        // With the content exhausted or an end-of-content tag next, controls is cleared so a value
        // from an earlier decode does not linger.
        if ((length >= 0 && decoder.getPosition() >= posAtEndOfSequence) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
            controls = null;
        }
        else if (CONTROLS_PROTO.hasTag(decoder.peekTag())) {
            if (controls == null) {
                controls = new Controls();
            }
            controls._decode(decoder);
        }
        else {
            // An unrecognised tag is not consumed here; it is left unread in the decoder.
            controls = null;
        }
    }

    /// <summary>
    /// Labels each field, indents nested values by two more spaces and prints a null line for each
    /// missing field.
    /// </summary>
    public override void toString(string tab, StringBuffer sb) {
        sb.append(new StringBuffer().append(tab).append("[seq CertRequest : \n").ToString());
        if (certReqId != null) {
            sb.append(new StringBuffer().append(tab).append("  certReqId :").ToString());
            certReqId.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
            sb.append('\n');
        }
        else {
            sb.append(new StringBuffer().append(tab).append("   certReqId : null\n").ToString());
        }
        if (certTemplate != null) {
            sb.append(new StringBuffer().append(tab).append("  certTemplate :").ToString());
            certTemplate.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
            sb.append('\n');
        }
        else {
            sb.append(new StringBuffer().append(tab).append("   certTemplate : null\n").ToString());
        }
        if (controls != null) {
            sb.append(new StringBuffer().append(tab).append("  controls :").ToString());
            controls.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
            sb.append('\n');
        }
        else {
            sb.append(new StringBuffer().append(tab).append("   controls : null\n").ToString());
        }
    }

    public virtual CertRequest setCertReqId(ASN1Integer certReqId) {
        if (certReqId == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em certReqId");
        }
        // Stores a new ASN1Integer built from the argument's value rather than the argument object
        // itself.
        this.certReqId = new ASN1Integer(certReqId.getValue());
        return this;
    }

    public virtual CertRequest setCertReqId(BigInteger certReqId) {
        // The cast to object makes this a reference comparison, bypassing any equality operator
        // BigInteger may define.
        if ((object)certReqId == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em certReqId");
        }
        this.certReqId = new ASN1Integer(certReqId);
        return this;
    }

    /// <summary>
    /// A long can't be null, so this overload needs no check.
    /// </summary>
    public virtual CertRequest setCertReqId(long certReqId) {
        this.certReqId = new ASN1Integer(certReqId);
        return this;
    }

    public virtual ASN1Integer getCertReqId() {
        return this.certReqId;
    }

    public virtual CertRequest setCertTemplate(CertTemplate certTemplate) {
        if (certTemplate == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em certTemplate");
        }
        // Unlike certReqId, the template is stored by reference, so the caller and this request
        // share one CertTemplate object.
        this.certTemplate = certTemplate;
        return this;
    }

    public virtual CertTemplate getCertTemplate() {
        return this.certTemplate;
    }

    /// <summary>
    /// Passing null here is the same as removeControls.
    /// </summary>
    public virtual CertRequest setControls(Controls controls) {
        this.controls = controls;
        return this;
    }

    public virtual Controls getControls() {
        return this.controls;
    }

    public virtual bool hasControls() {
        return controls != null;
    }

    public virtual CertRequest removeControls() {
        controls = null;
        return this;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(PKIXCRMFVisitor visitor) {
        visitor.visit(this);
    }

    public CertRequest() {
    }
        } // end public class CertRequest : ASN1Sequence
} // end namespace br.com.prinodor.pkix.crmf.asn1
