/*
 * Holds a two-field ASN.1 sequence, a required certificate template followed by optional
 * extensions, and converts it to and from encoded bytes. recalculateContentSize and encodeContent
 * visit the fields in the same order and apply the same null rules, so the stored content size
 * matches what is written. decodeContent always reads the template, then uses a shared prototype
 * to decide whether the next element is the extensions. Setters return the object for chaining,
 * and accept passes it to a visitor.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

using java.lang;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class RevDetails : ASN1Sequence {
	private CertTemplate certDetails;
	private Extensions crlEntryDetails;
	/// <summary>
	/// Used only for its hasTag test during decoding; it never holds data.
	/// </summary>
	private static readonly Extensions CRL_ENTRY_DETAILS_PROTO = new Extensions();
	//------------------------------------------------------------
	//                       Codec methods
	//------------------------------------------------------------
	/// <include file="ASN1Object.doc.xml" path="//method[@name='recalculateContentSize']/doc/*" />
	/// <include file="ASN1.doc.xml" path="//section[@name='recalculateSize']/doc/*" />
	public override void recalculateContentSize(Encoder encoder) {
		// Example: a 120-byte template and 30 bytes of extensions give a content size of 150;
		// without extensions the size is 120.
		int totalSize = 0;
		if (certDetails == null) {
			throw  new RuntimeException("Campo certDetails nao pode ser nulo");
		}
		certDetails._recalculateSize(encoder);
		totalSize += certDetails.get_Size();
		if (crlEntryDetails != null) {
			crlEntryDetails._recalculateSize(encoder);
			totalSize += crlEntryDetails.get_Size();
		}

		this.set_ContentSize(totalSize);
		return ;
	}


	/// <include file="ASN1Object.doc.xml" path="//method[@name='encodeContent']/doc/*" />
	/// <include file="ASN1.doc.xml" path="//section[@name='encode']/doc/*" />
	public override void encodeContent(Encoder encoder) {
		// A null template aborts encoding before anything is written; null extensions are simply
		// omitted.
		if (certDetails == null) {
			throw  new EncodingException("Campo certDetails nao pode ser nulo");
		}
		certDetails._encode(encoder);
		if (crlEntryDetails != null) {
			crlEntryDetails._encode(encoder);
		}

		return ;
	}


	/// <include file="ASN1.doc.xml" path="//section[@name='decode']/doc/*" />
	public override void decodeContent(
		Decoder decoder,int length
	) {
		// A non-null certDetails is decoded in place rather than replaced by a new object.
		int endOfSequence = decoder.getPosition() + length;
		if (certDetails == null) {
			certDetails = new CertTemplate();
		}
		certDetails._decode(decoder);
		// Extensions are absent when a non-negative length is used up or the next tag is
		// end-of-contents. E.g. position 5 and length 125 give an end of 130, and a template
		// ending at 130 leaves crlEntryDetails null without peeking. With a negative length only
		// the end-of-contents tag counts.
		if (length >= 0 && decoder.getPosition() >= endOfSequence || 
		decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
			crlEntryDetails = null;
		}
		else {
			// A next tag that does not belong to Extensions also yields null, and this method
			// leaves it unread.
			if (CRL_ENTRY_DETAILS_PROTO.hasTag(decoder.peekTag())) {
				if (crlEntryDetails == null) {
					crlEntryDetails = new Extensions();
				}
				crlEntryDetails._decode(decoder);
			}
			else {
				crlEntryDetails = null;
			}
		}

	}



	/// <include file="ASN1Object.doc.xml" path="//method[@name='toString']/doc/*" />
	public override void toString(
		string tab,java.lang.StringBuffer sb
	) {
		// Null fields print as labelled null lines, so this also works on partly built objects.
		sb.append(tab + "[seq RevDetails : \n");
		if (certDetails != null) {
			sb.append(tab + "  certDetails :");
			certDetails.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   certDetails : null\n");
		}

		if (crlEntryDetails != null) {
			sb.append(tab + "  crlEntryDetails :");
			crlEntryDetails.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   crlEntryDetails : null\n");
		}

	}

		
	//------------------------------------------------------------
	//                       Gets/Sets
	//------------------------------------------------------------

	/// <include file="RevDetails.doc.xml" path="//method[@name='RevDetails.setCertDetails']/doc/*" />
	public virtual RevDetails setCertDetails(CertTemplate certDetails) {
		if (certDetails == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em certDetails");
		}
		// Stores the reference given, not a copy.
		this.certDetails = certDetails;
		return this;
	}
	

	/// <include file="RevDetails.doc.xml" path="//method[@name='RevDetails.getCertDetails']/doc/*" />
	public virtual CertTemplate getCertDetails() {
		return certDetails;
	}
	

	/// <include file="RevDetails.doc.xml" path="//method[@name='RevDetails.setCrlEntryDetails']/doc/*" />
	public virtual RevDetails setCrlEntryDetails(Extensions crlEntryDetails) {
		// Null is accepted and has the same effect as removeCrlEntryDetails.
		this.crlEntryDetails = crlEntryDetails;
		return this;
	}
	

	/// <include file="RevDetails.doc.xml" path="//method[@name='RevDetails.getCrlEntryDetails']/doc/*" />
	public virtual Extensions getCrlEntryDetails() {
		return crlEntryDetails;
	}
	

	/// <include file="RevDetails.doc.xml" path="//method[@name='RevDetails.hasCrlEntryDetails']/doc/*" />
	public virtual bool hasCrlEntryDetails() {
		return(crlEntryDetails != null)?true:false;
	}
	

	/// <include file="RevDetails.doc.xml" path="//method[@name='RevDetails.removeCrlEntryDetails']/doc/*" />
	public virtual RevDetails removeCrlEntryDetails() {
		this.crlEntryDetails = null;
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
