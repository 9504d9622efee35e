/*
 * Holds one certificate request message as a sequence of a required CertRequest, then an optional
 * ProofOfPossession, then an optional RegInfo, and sizes, encodes, decodes and prints it in that
 * fixed order. Sizing and encoding walk the present fields and fail when certReq is missing.
 * Decoding reads certReq unconditionally and then tells the optional fields apart by peeking at
 * the next tag. Absent fields are cleared to null, so one instance can be decoded into repeatedly.
 */
using System;
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.crmf.asn1 {

public partial class CertReqMsg : ASN1Sequence {
    private CertRequest certReq;
    private ProofOfPossession pop;
    private RegInfo regInfo;
    /// <summary>
    /// Prototype instances used only to test whether a peeked tag belongs to an optional field;
    /// they are never encoded or returned.
    /// </summary>
    private static readonly ProofOfPossession POP_PROTO = new ProofOfPossession();
    private static readonly RegInfo REG_INFO_PROTO = new RegInfo();

    [JavaFlags(4)]
    public override void recalculateContentSize(Encoder encoder) {
        // Content size is the sum of the full sizes of the present children, and each child
        // recomputes its own size first, so the total reflects their current contents.
        int size = 0;
        if (certReq == null) {
            throw new RuntimeException("Campo certReq nao pode ser nulo");
        }
        certReq._recalculateSize(encoder);
        size += certReq.get_Size();
        if (pop != null) {
            pop._recalculateSize(encoder);
            size += pop.get_Size();
        }
        if (regInfo != null) {
            regInfo._recalculateSize(encoder);
            size += regInfo.get_Size();
        }
        set_ContentSize(size);
    }

    [JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    public override void encodeContent(Encoder encoder) {
        if (certReq == null) {
            throw new EncodingException("Campo certReq nao pode ser nulo");
        }
        // Fields are written in the order decodeContent reads them: certReq, then pop, then
        // regInfo; changing the order here alone breaks decoding of the output.
        certReq._encode(encoder);
        if (pop != null) {
            pop._encode(encoder);
        }
        if (regInfo != null) {
            regInfo._encode(encoder);
        }
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
    [JavaFlags(4)]
    public override void decodeContent(Decoder decoder, int length) {
        // Absolute end position of this sequence, e.g. position 10 with length 20 gives 30; a
        // negative length skips the position test below, so only an end-of-content tag stops
        // reading.
        int posAtEndOfSequence = decoder.getPosition() + length;
        // An existing certReq object is decoded into in place rather than replaced.
        if (certReq == null) {
            certReq = new CertRequest();
        }
        certReq._decode(decoder);
        // Nothing follows certReq, so both optional fields are cleared to drop values left from an
        // earlier decode.
        if ((length >= 0 && decoder.getPosition() >= posAtEndOfSequence) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
            pop = null;
            regInfo = null;
            return;
        }
        // pop is read only when the next tag matches a ProofOfPossession; otherwise that tag is
        // left for the regInfo check.
        if (POP_PROTO.hasTag(decoder.peekTag())) {
            if (pop == null) {
                pop = new ProofOfPossession();
            }
            pop._decode(decoder);
        }
        else {
            pop = null;
        }
        if ((length >= 0 && decoder.getPosition() >= posAtEndOfSequence) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
            regInfo = null;
            return;
        }
        if (REG_INFO_PROTO.hasTag(decoder.peekTag())) {
            if (regInfo == null) {
                regInfo = new RegInfo();
            }
            regInfo._decode(decoder);
        }
        else {
            // A tag matching neither optional field is not consumed here; regInfo stays null and
            // the tag remains unread in the decoder.
            regInfo = null;
        }
    }

    /// <summary>
    /// Each field appears under its name, with nested output indented by tab plus two spaces; a
    /// missing field prints a null line instead.
    /// </summary>
    public override void toString(string tab, StringBuffer sb) {
        sb.append(new StringBuffer().append(tab).append("[seq CertReqMsg : \n").ToString());
        if (certReq != null) {
            sb.append(new StringBuffer().append(tab).append("  certReq :").ToString());
            certReq.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
            sb.append('\n');
        }
        else {
            sb.append(new StringBuffer().append(tab).append("   certReq : null\n").ToString());
        }
        if (pop != null) {
            sb.append(new StringBuffer().append(tab).append("  pop :").ToString());
            pop.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
            sb.append('\n');
        }
        else {
            sb.append(new StringBuffer().append(tab).append("   pop : null\n").ToString());
        }
        if (regInfo != null) {
            sb.append(new StringBuffer().append(tab).append("  regInfo :").ToString());
            regInfo.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
            sb.append('\n');
        }
        else {
            sb.append(new StringBuffer().append(tab).append("   regInfo : null\n").ToString());
        }
    }

    /// <summary>
    /// Only certReq rejects null, as the one required field; setPop and setRegInfo accept null,
    /// which has the same effect as removePop or removeRegInfo.
    /// </summary>
    public virtual CertReqMsg setCertReq(CertRequest certReq) {
        if (certReq == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em certReq");
        }
        this.certReq = certReq;
        return this;
    }

    public virtual CertRequest getCertReq() {
        return this.certReq;
    }

    public virtual CertReqMsg setPop(ProofOfPossession pop) {
        this.pop = pop;
        return this;
    }

    public virtual ProofOfPossession getPop() {
        return this.pop;
    }

    public virtual bool hasPop() {
        return pop != null;
    }

    public virtual CertReqMsg removePop() {
        pop = null;
        return this;
    }

    public virtual CertReqMsg setRegInfo(RegInfo regInfo) {
        this.regInfo = regInfo;
        return this;
    }

    public virtual RegInfo getRegInfo() {
        return this.regInfo;
    }

    public virtual bool hasRegInfo() {
        return regInfo != null;
    }

    public virtual CertReqMsg removeRegInfo() {
        regInfo = null;
        return this;
    }

    /// <summary>
    /// The visitor overload taking CertReqMsg is chosen at compile time from the type of this.
    /// </summary>
    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(PKIXCRMFVisitor visitor) {
        visitor.visit(this);
    }

    public CertReqMsg() {
    }
        } // end public class CertReqMsg : ASN1Sequence
} // end namespace br.com.prinodor.pkix.crmf.asn1
