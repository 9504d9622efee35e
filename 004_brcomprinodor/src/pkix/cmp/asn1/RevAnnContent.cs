/*
 * Holds a five-field ASN.1 sequence and converts it to and from encoded bytes: a status, a
 * certificate id, two generalized times and optional trailing extensions. Sizing and writing are
 * split. recalculateContentSize sizes each child and stores the sum, and encodeContent writes the
 * children in the same fixed order with the same null rules, so the two must change together.
 * decodeContent reads the four required fields in order and then decides whether the extensions
 * follow. Fluent setters reject null for the required fields, and accept hands the object to a
 * visitor.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

using java.lang;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class RevAnnContent : ASN1Sequence {
	/// <summary>
	/// status, certId, willBeRevokedAt and badSinceDate are required: sizing and encoding throw
	/// while any of them is null, and their setters refuse null.
	/// </summary>
	private PKIStatus status;
	private CertId certId;
	private ASN1GeneralizedTime willBeRevokedAt;
	private ASN1GeneralizedTime badSinceDate;
	/// <summary>
	/// Optional; null means absent, and the field is then left out of both the size and the
	/// encoding.
	/// </summary>
	private Extensions crlDetails;
	/// <summary>
	/// Shared instance used only to ask, through hasTag, whether the next tag in the input belongs
	/// to an Extensions value; it never holds decoded data.
	/// </summary>
	private static readonly Extensions CRL_DETAILS_PROTO = new Extensions();
	//------------------------------------------------------------
	//                       Codec methods
	//------------------------------------------------------------
	/// <include file="ASN1Object.doc.xml" path="//method[@name='recalculateContentSize']/doc/*" />
	/// <include file="ASN1.doc.xml" path="//section[@name='recalculateSize']/doc/*" />
	public override void recalculateContentSize(Encoder encoder) {
		// Each child first recomputes its own size, then its get_Size is added; e.g. children of
		// 3, 22, 17 and 17 bytes with no extensions give a content size of 59.
		int totalSize = 0;
		// A missing required field throws RuntimeException here, while encodeContent throws
		// EncodingException for the same field.
		if (status == null) {
			throw  new RuntimeException("Campo status nao pode ser nulo");
		}
		status._recalculateSize(encoder);
		totalSize += status.get_Size();
		if (certId == null) {
			throw  new RuntimeException("Campo certId nao pode ser nulo");
		}
		certId._recalculateSize(encoder);
		totalSize += certId.get_Size();
		if (willBeRevokedAt == null) {
			throw  new RuntimeException("Campo willBeRevokedAt nao pode ser nulo");
		}
		willBeRevokedAt._recalculateSize(encoder);
		totalSize += willBeRevokedAt.get_Size();
		if (badSinceDate == null) {
			throw  new RuntimeException("Campo badSinceDate nao pode ser nulo");
		}
		badSinceDate._recalculateSize(encoder);
		totalSize += badSinceDate.get_Size();
		if (crlDetails != null) {
			crlDetails._recalculateSize(encoder);
			totalSize += crlDetails.get_Size();
		}

		// The stored value covers only the children summed above.
		this.set_ContentSize(totalSize);
		return ;
	}


	/// <include file="ASN1Object.doc.xml" path="//method[@name='encodeContent']/doc/*" />
	/// <include file="ASN1.doc.xml" path="//section[@name='encode']/doc/*" />
	public override void encodeContent(Encoder encoder) {
		// Children are written in the order recalculateContentSize sized them; a null required
		// field stops with EncodingException after any earlier fields have already been written,
		// e.g. a null certId after status is out.
		if (status == null) {
			throw  new EncodingException("Campo status nao pode ser nulo");
		}
		status._encode(encoder);
		if (certId == null) {
			throw  new EncodingException("Campo certId nao pode ser nulo");
		}
		certId._encode(encoder);
		if (willBeRevokedAt == null) {
			throw  new EncodingException("Campo willBeRevokedAt nao pode ser nulo");
		}
		willBeRevokedAt._encode(encoder);
		if (badSinceDate == null) {
			throw  new EncodingException("Campo badSinceDate nao pode ser nulo");
		}
		badSinceDate._encode(encoder);
		if (crlDetails != null) {
			crlDetails._encode(encoder);
		}

		return ;
	}


	/// <include file="ASN1.doc.xml" path="//section[@name='decode']/doc/*" />
	public override void decodeContent(
		Decoder decoder,int length
	) {
		// endOfSequence marks where this content ends in the input; e.g. position 10 and length 40
		// give 50. Existing field objects are reused and decoded in place, and new ones are made
		// only for null fields.
		int endOfSequence = decoder.getPosition() + length;
		if (status == null) {
			status = new PKIStatus();
		}
		status._decode(decoder);
		if (certId == null) {
			certId = new CertId();
		}
		certId._decode(decoder);
		if (willBeRevokedAt == null) {
			willBeRevokedAt = new ASN1GeneralizedTime();
		}
		willBeRevokedAt._decode(decoder);
		if (badSinceDate == null) {
			badSinceDate = new ASN1GeneralizedTime();
		}
		badSinceDate._decode(decoder);
		// Extensions count as absent when a non-negative length is used up or the next tag is
		// end-of-contents; with a negative length only that tag ends the content. && binds tighter
		// than ||, so peekTag is skipped once the length is used up. With the example above, four
		// fields ending at 50 leave crlDetails null.
		if (length >= 0 && decoder.getPosition() >= endOfSequence || 
		decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
			crlDetails = null;
		}
		else {
			// Any other tag also leaves crlDetails null, and this method does not consume it.
			if (CRL_DETAILS_PROTO.hasTag(decoder.peekTag())) {
				if (crlDetails == null) {
					crlDetails = new Extensions();
				}
				crlDetails._decode(decoder);
			}
			else {
				crlDetails = null;
			}
		}

	}



	/// <include file="ASN1Object.doc.xml" path="//method[@name='toString']/doc/*" />
	public override void toString(
		string tab,java.lang.StringBuffer sb
	) {
		// Appends one labelled entry per field and nests each child's text two spaces deeper; null
		// fields print as null instead of failing.
		sb.append(tab + "[seq RevAnnContent : \n");
		if (status != null) {
			sb.append(tab + "  status :");
			status.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   status : null\n");
		}

		if (certId != null) {
			sb.append(tab + "  certId :");
			certId.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   certId : null\n");
		}

		if (willBeRevokedAt != null) {
			sb.append(tab + "  willBeRevokedAt :");
			willBeRevokedAt.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   willBeRevokedAt : null\n");
		}

		if (badSinceDate != null) {
			sb.append(tab + "  badSinceDate :");
			badSinceDate.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   badSinceDate : null\n");
		}

		if (crlDetails != null) {
			sb.append(tab + "  crlDetails :");
			crlDetails.toString(tab + "  ",sb);
			sb.append('\n');
		}
		else {
			sb.append(tab + "   crlDetails : null\n");
		}

	}

		
	//------------------------------------------------------------
	//                       Gets/Sets
	//------------------------------------------------------------

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setStatus']/doc/*" />
	public virtual RevAnnContent setStatus(ASN1Integer status) {
		if (status == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em status");
		}
		// Wraps the integer's value in a new PKIStatus rather than storing the given ASN1Integer.
		this.status = new PKIStatus(status.getValue());
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setStatus']/doc/*" />
	public virtual RevAnnContent setStatus(BigInteger status) {
		// Casting to object makes this a reference test, so no == operator that BigInteger defines
		// is involved.
		if (((object)status) == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em status");
		}
		this.status = new PKIStatus(status);
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setStatus']/doc/*" />
	public virtual RevAnnContent setStatus(long status) {
		// A long cannot be null, so this overload needs no check.
		this.status = new PKIStatus(status);
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.getStatus']/doc/*" />
	public virtual PKIStatus getStatus() {
		return status;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setCertId']/doc/*" />
	public virtual RevAnnContent setCertId(CertId certId) {
		if (certId == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em certId");
		}
		// Keeps the caller's object itself, so later changes to it show up in the next sizing and
		// encoding; the time setters below do the same.
		this.certId = certId;
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.getCertId']/doc/*" />
	public virtual CertId getCertId() {
		return certId;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setWillBeRevokedAt']/doc/*" />
	public virtual RevAnnContent setWillBeRevokedAt(ASN1GeneralizedTime willBeRevokedAt) {
		if (willBeRevokedAt == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em willBeRevokedAt");
		}
		this.willBeRevokedAt = willBeRevokedAt;
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.getWillBeRevokedAt']/doc/*" />
	public virtual ASN1GeneralizedTime getWillBeRevokedAt() {
		return willBeRevokedAt;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setBadSinceDate']/doc/*" />
	public virtual RevAnnContent setBadSinceDate(ASN1GeneralizedTime badSinceDate) {
		if (badSinceDate == null) {
			throw  new IllegalArgumentException("Valor nulo nao aceito em badSinceDate");
		}
		this.badSinceDate = badSinceDate;
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.getBadSinceDate']/doc/*" />
	public virtual ASN1GeneralizedTime getBadSinceDate() {
		return badSinceDate;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.setCrlDetails']/doc/*" />
	public virtual RevAnnContent setCrlDetails(Extensions crlDetails) {
		// Accepts null, which has the same effect as removeCrlDetails.
		this.crlDetails = crlDetails;
		return this;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.getCrlDetails']/doc/*" />
	public virtual Extensions getCrlDetails() {
		return crlDetails;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.hasCrlDetails']/doc/*" />
	public virtual bool hasCrlDetails() {
		return(crlDetails != null)?true:false;
	}
	

	/// <include file="RevAnnContent.doc.xml" path="//method[@name='RevAnnContent.removeCrlDetails']/doc/*" />
	public virtual RevAnnContent removeCrlDetails() {
		this.crlDetails = null;
		return this;
	}
	



	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="PKIXCMPVisitor.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		// Overload resolution picks the visit that takes RevAnnContent, because this has that
		// static type here.
		visitor.visit(this);
		return ;
	}

}
}
