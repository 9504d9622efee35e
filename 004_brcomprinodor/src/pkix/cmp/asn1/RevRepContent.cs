/*
 * Holds an ASN.1 sequence and converts it to and from encoded bytes: a required status list, then
 * two optional parts, revCerts under context tag [0] and crls under context tag [1].
 * recalculateContentSize and encodeContent pass each optional part the same flag and tag, so the
 * size computed for a part matches the bytes written for it. decodeContent reads the status,
 * checks for the end of the content before each optional part, and takes a part only when the next
 * tag equals its context tag. Setters for the optional parts accept null as absent.
 */
using System;
using br.com.prinodor.asn1;

using java.lang;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class RevRepContent : ASN1Sequence {
	/// <summary>
	/// Context-specific tags 0 and 1 mark which optional part follows; they must differ, because
	/// decoding tells the parts apart only by these tags.
	/// </summary>
	private static readonly br.com.prinodor.asn1.Tag REV_CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
	private static readonly br.com.prinodor.asn1.Tag CRLS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
	private Status status;
	private RevCerts revCerts;
	private Crls crls;
	//------------------------------------------------------------
	//                       Codec methods
	//------------------------------------------------------------
	/// <include file="ASN1Object.doc.xml" path="//method[@name='recalculateContentSize']/doc/*" />
	/// <include file="ASN1.doc.xml" path="//section[@name='recalculateSize']/doc/*" />
	public override void recalculateContentSize(Encoder encoder) {
		// Example: a 12-byte status, a 40-byte revCerts and no crls give a content size of 52.
		int totalSize = 0;
		if (status == null) {
			throw  new RuntimeException("Campo status nao pode ser nulo");
		}
		status._recalculateSize(encoder);
		totalSize += status.get_Size();
		if (revCerts != null) {
			revCerts.recalculateSize(encoder, true, REV_CERTS_TAG);
			totalSize += revCerts.get_Size();
		}
		if (crls != null) {
			crls.recalculateSize(encoder, true, CRLS_TAG);
			totalSize += crls.get_Size();
		}

		this.set_ContentSize(totalSize);
		return ;
	}


	/// <include file="ASN1Object.doc.xml" path="//method[@name='encodeContent']/doc/*" />
	/// <include file="ASN1.doc.xml" path="//section[@name='encode']/doc/*" />
	public override void encodeContent(Encoder encoder) {
		// status is written first and the optional parts after it, [0] before [1], which is the
		// order decodeContent expects.
		if (status == null) {
			throw  new EncodingException("Campo status nao pode ser nulo");
		}
		status._encode(encoder);
		if (revCerts != null) {
			revCerts.encode(encoder, true, REV_CERTS_TAG);
		}
		if (crls != null) {
			crls.encode(encoder, true, CRLS_TAG);
		}

		return ;
	}


	/// <include file="ASN1.doc.xml" path="//section[@name='decode']/doc/*" />
	public override void decodeContent(
		Decoder decoder,int length
	) {
		int endOfSequence = decoder.getPosition() + length;
		if (status == null) {
			status = new Status();
		}
		status._decode(decoder);
		// With a non-negative length, reaching endOfSequence means neither optional part is
		// present, and short-circuiting skips peekTag in that case. With a negative length only
		// the end-of-contents tag ends the content.
		if (length >= 0 && decoder.getPosition() >= endOfSequence || 
		decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
			revCerts = null;
			crls = null;
		}
		else {
			// If the next tag is not [0], revCerts becomes null and the tag is left for the crls
			// check below.
			if (decoder.peekTag().Equals(REV_CERTS_TAG)) {
				if (revCerts == null) {
					revCerts = new RevCerts();
				}
				revCerts.decode(decoder, true, REV_CERTS_TAG);
			}
			else {
				revCerts = null;
			}
			// Checked again because revCerts may have used up the rest of the content; e.g. status
			// and revCerts ending exactly at endOfSequence leave crls null without peeking.
			if (length >= 0 && decoder.getPosition() >= endOfSequence || 
			decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
				crls = null;
			}
			else {
				// Any tag other than [1] here leaves crls null and unread, so a [0] part that
				// appears after [1] is not picked up.
				if (decoder.peekTag().Equals(CRLS_TAG)) {
					if (crls == null) {
						crls = new Crls();
					}
					crls.decode(decoder, true, CRLS_TAG);
				}
				else {
					crls = null;
				}
			}
		}

	}



	/// <include file="ASN1Object.doc.xml" path="//method[@name='toString']/doc/*" />
	public override void toString(
		string tab,java.lang.StringBuffer sb
	) {
		// Null parts print as labelled null lines instead of failing.
		sb.append(tab + "[seq RevRepContent : \n");
		if (status != null) {
			sb.append(tab + "  status :");
			status.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   status : null\n");
		}

		if (revCerts != null) {
			sb.append(tab + "  revCerts :");
			revCerts.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   revCerts : null\n");
		}

		if (crls != null) {
			sb.append(tab + "  crls :");
			crls.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   crls : null\n");
		}

	}

		
	//------------------------------------------------------------
	//                       Gets/Sets
	//------------------------------------------------------------

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.setStatus']/doc/*" />
	public virtual RevRepContent setStatus(Status status) {
		if (status == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em status");
		}
		// Stores the caller's Status object itself, not a copy.
		this.status = status;
		return this;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.getStatus']/doc/*" />
	public virtual Status getStatus() {
		return status;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.setRevCerts']/doc/*" />
	public virtual RevRepContent setRevCerts(RevCerts revCerts) {
		// Passing null has the same effect as removeRevCerts, and setCrls with null likewise
		// matches removeCrls.
		this.revCerts = revCerts;
		return this;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.getRevCerts']/doc/*" />
	public virtual RevCerts getRevCerts() {
		return revCerts;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.hasRevCerts']/doc/*" />
	public virtual bool hasRevCerts() {
		return(revCerts != null)?true:false;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.removeRevCerts']/doc/*" />
	public virtual RevRepContent removeRevCerts() {
		this.revCerts = null;
		return this;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.setCrls']/doc/*" />
	public virtual RevRepContent setCrls(Crls crls) {
		this.crls = crls;
		return this;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.getCrls']/doc/*" />
	public virtual Crls getCrls() {
		return crls;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.hasCrls']/doc/*" />
	public virtual bool hasCrls() {
		return(crls != null)?true:false;
	}
	

	/// <include file="RevRepContent.doc.xml" path="//method[@name='RevRepContent.removeCrls']/doc/*" />
	public virtual RevRepContent removeCrls() {
		this.crls = null;
		return this;
	}
	



	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="PKIXCMPVisitor.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		visitor.visit(this);
		return ;
	}

}
}
