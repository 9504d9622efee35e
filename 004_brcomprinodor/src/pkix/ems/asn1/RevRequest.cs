/*
 * Models an ASN.1 sequence with three required fields (issuer name, serial number and reason)
 * followed by three optional ones (invalidity date, passphrase and comment). Size calculation and
 * encoding skip absent optional fields and throw on absent required ones. Decoding reads the
 * required fields and then decides field by field whether each optional one is present. It does
 * this by comparing the next tag with a shared prototype and by checking whether the content's end
 * has been reached. Several setters rewrap their argument in new ASN.1 objects. The optional
 * fields also have has and remove methods, and passing null to their object setters clears them.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkix.ems.asn1 {
	public partial class RevRequest : br.com.prinodor.asn1.ASN1Sequence {
		private br.com.prinodor.pkix.x509.exp.asn1.Name issuerName;
		private ASN1Integer serialNumber;
		private CRLReason reason;
		private ASN1GeneralizedTime invalidityDate;
		private ASN1OctetString passphrase;
		private br.com.prinodor.asn1.ASN1UTF8String comment;
		/// <summary>
		/// Static prototypes used only to test whether a peeked tag belongs to the matching
		/// optional field. They are never decoded into, so one instance serves every RevRequest.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1GeneralizedTime INVALIDITY_DATE_PROTO = new br.com.prinodor.asn1.ASN1GeneralizedTime();
		private static readonly br.com.prinodor.asn1.ASN1OctetString PASSPHRASE_PROTO = new br.com.prinodor.asn1.ASN1OctetString();
		private static readonly br.com.prinodor.asn1.ASN1UTF8String COMMENT_PROTO = new br.com.prinodor.asn1.ASN1UTF8String();
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder) {
			// Required fields throw when absent. Optional fields add their size only when set, so
			// an omitted field contributes zero bytes.
			int a = 0;
			if (issuerName == null) throw new java.lang.RuntimeException("Campo issuerName nao pode ser nulo");
			issuerName._recalculateSize(encoder);
			a += issuerName.get_Size();
			if (serialNumber == null) throw new java.lang.RuntimeException("Campo serialNumber nao pode ser nulo");
			serialNumber._recalculateSize(encoder);
			a += serialNumber.get_Size();
			if (reason == null) throw new java.lang.RuntimeException("Campo reason nao pode ser nulo");
			reason._recalculateSize(encoder);
			a += reason.get_Size();
			if (invalidityDate != null) {
				invalidityDate._recalculateSize(encoder);
				a += invalidityDate.get_Size();
			}
			if (passphrase != null) {
				passphrase._recalculateSize(encoder);
				a += passphrase.get_Size();
			}
			if (comment != null) {
				comment._recalculateSize(encoder);
				a += comment.get_Size();
			}
			set_ContentSize(a);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder) {
			if (issuerName == null) throw new br.com.prinodor.asn1.EncodingException("Campo issuerName nao pode ser nulo");
			issuerName._encode(encoder);
			if (serialNumber == null) throw new br.com.prinodor.asn1.EncodingException("Campo serialNumber nao pode ser nulo");
			serialNumber._encode(encoder);
			if (reason == null) throw new br.com.prinodor.asn1.EncodingException("Campo reason nao pode ser nulo");
			reason._encode(encoder);
			// Optional fields are written only when present, in the same order the decoder looks
			// for them.
			if (invalidityDate != null) invalidityDate._encode(encoder);
			if (passphrase != null) passphrase._encode(encoder);
			if (comment != null) comment._encode(encoder);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
			// Absolute end offset of this sequence's content, for example position 100 with length
			// 40 gives 140. With a negative length the position test below is skipped, and only an
			// end-of-content tag stops the optional fields.
			int a = decoder.getPosition() + length;
			if (issuerName == null) issuerName = new br.com.prinodor.pkix.x509.exp.asn1.Name();
			issuerName._decode(decoder);
			if (serialNumber == null) serialNumber = new br.com.prinodor.asn1.ASN1Integer();
			serialNumber._decode(decoder);
			if (reason == null) reason = new br.com.prinodor.pkix.x509.imp.asn1.CRLReason();
			reason._decode(decoder);
			// Before each optional field, decoding stops if the end offset is reached or the next
			// tag is end-of-content. All remaining optional fields are then set to null, so values
			// left from an earlier decode into this object do not survive.
			if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)) {
				invalidityDate = null;
				passphrase = null;
				comment = null;
			}
			else {
				// An optional field is read only when the peeked tag matches its prototype.
				// Otherwise it is set to null and the same tag is offered to the next field. For
				// example, a comment directly after the reason leaves invalidityDate and
				// passphrase null and decodes the comment.
				if (br.com.prinodor.pkix.ems.asn1.RevRequest.INVALIDITY_DATE_PROTO.hasTag(decoder.peekTag())) {
					if (invalidityDate == null) invalidityDate = new br.com.prinodor.asn1.ASN1GeneralizedTime();
					invalidityDate._decode(decoder);
				}
				else invalidityDate = null;
				if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)) {
					passphrase = null;
					comment = null;
				}
				else {
					if (br.com.prinodor.pkix.ems.asn1.RevRequest.PASSPHRASE_PROTO.hasTag(decoder.peekTag())) {
						if (passphrase == null) passphrase = new br.com.prinodor.asn1.ASN1OctetString();
						passphrase._decode(decoder);
					}
					else passphrase = null;
					// When the peeked tag matches none of the three prototypes, comment is set to
					// null and the tag is left unconsumed in the decoder.
					if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)) comment = null;
					else if (br.com.prinodor.pkix.ems.asn1.RevRequest.COMMENT_PROTO.hasTag(decoder.peekTag())) {
						if (comment == null) comment = new br.com.prinodor.asn1.ASN1UTF8String();
						comment._decode(decoder);
					}
					else comment = null;
				}
			}
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}

		public override void toString(string tab, java.lang.StringBuffer sb) {
			// Required and optional fields print alike, one labelled line each with nested output
			// indented two more spaces; any unset field prints as null.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq RevRequest : \n").ToString());
			if (issuerName != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  issuerName :").ToString());
				issuerName.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   issuerName : null\n").ToString());
			if (serialNumber != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  serialNumber :").ToString());
				serialNumber.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   serialNumber : null\n").ToString());
			if (reason != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  reason :").ToString());
				reason.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   reason : null\n").ToString());
			if (invalidityDate != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  invalidityDate :").ToString());
				invalidityDate.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   invalidityDate : null\n").ToString());
			if (passphrase != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  passphrase :").ToString());
				passphrase.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   passphrase : null\n").ToString());
			if (comment != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  comment :").ToString());
				comment.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   comment : null\n").ToString());
		}

		virtual public RevRequest setIssuerName(br.com.prinodor.pkix.x509.exp.asn1.Name issuerName) {
			if (issuerName == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em issuerName");
			this.issuerName = issuerName;
			return this;
		}

		virtual public br.com.prinodor.pkix.x509.exp.asn1.Name getIssuerName() {
			return issuerName;
		}

		virtual public RevRequest setSerialNumber(br.com.prinodor.asn1.ASN1Integer serialNumber) {
			if (serialNumber == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			// Keeps a fresh ASN1Integer built from the argument's value, not the argument object
			// itself.
			this.serialNumber = new ASN1Integer(serialNumber.getValue());
			return this;
		}

		virtual public RevRequest setSerialNumber(br.com.prinodor.math.BigInteger serialNumber) {
			if ((object)serialNumber == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			this.serialNumber = new ASN1Integer(serialNumber);
			return this;
		}

		virtual public RevRequest setSerialNumber(long serialNumber) {
			this.serialNumber = new ASN1Integer(serialNumber);
			return this;
		}

		virtual public ASN1Integer getSerialNumber() {
			return serialNumber;
		}

		virtual public RevRequest setReason(br.com.prinodor.asn1.ASN1Enumerated reason) {
			if (reason == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em reason");
			// The enumerated value is read through its ASN1Integer view and rewrapped as a
			// CRLReason, so the stored field always has the CRLReason type.
			this.reason = new CRLReason(((br.com.prinodor.asn1.ASN1Integer) reason).getValue());
			return this;
		}

		virtual public RevRequest setReason(br.com.prinodor.math.BigInteger reason) {
			if ((object)reason == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em reason");
			this.reason = new CRLReason(reason);
			return this;
		}

		virtual public RevRequest setReason(long reason) {
			this.reason = new CRLReason(reason);
			return this;
		}

		virtual public CRLReason getReason() {
			return reason;
		}

		/// <summary>
		/// Null is accepted and leaves the field unset, with the same effect as
		/// removeInvalidityDate.
		/// </summary>
		virtual public RevRequest setInvalidityDate(ASN1GeneralizedTime invalidityDate) {
			this.invalidityDate = invalidityDate;
			return this;
		}

		virtual public ASN1GeneralizedTime getInvalidityDate() {
			return invalidityDate;
		}

		virtual public bool hasInvalidityDate() {
			// True exactly when an invalidity date is set; encoding and size calculation include
			// the field only in that case.
			int a;
			if (invalidityDate == null) a = 0; else a = 1;
			return a != 0;
		}

		virtual public RevRequest removeInvalidityDate() {
			invalidityDate = null;
			return this;
		}

		/// <summary>
		/// Null is accepted and clears the passphrase, like removePassphrase.
		/// </summary>
		virtual public RevRequest setPassphrase(ASN1OctetString passphrase) {
			this.passphrase = passphrase;
			return this;
		}

		/// <summary>
		/// The remaining overloads each store a new ASN1OctetString built from raw bytes, an ASN.1
		/// object or a byte source. The ASN1Object overload declares that it may throw
		/// EncodingException.
		/// </summary>
		virtual public RevRequest setPassphrase(sbyte[] bytes) {
			passphrase = new ASN1OctetString(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		virtual public RevRequest setPassphrase(br.com.prinodor.asn1.ASN1Object @object) {
			passphrase = new br.com.prinodor.asn1.ASN1OctetString(@object);
			return this;
		}

		virtual public RevRequest setPassphrase(br.com.prinodor.asn1.ByteSource byteSource) {
			passphrase = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}

		virtual public ASN1OctetString getPassphrase() {
			return passphrase;
		}

		virtual public bool hasPassphrase() {
			int a;
			if (passphrase == null) a = 0; else a = 1;
			return a != 0;
		}

		virtual public RevRequest removePassphrase() {
			passphrase = null;
			return this;
		}

		virtual public RevRequest setComment(string comment) {
			// A null string clears the comment. Any other string is wrapped in a new UTF-8 string
			// value.
			this.comment = (object)comment == null ? null : new br.com.prinodor.asn1.ASN1UTF8String(comment);
			return this;
		}

		virtual public br.com.prinodor.asn1.ASN1UTF8String getComment() {
			return comment;
		}

		virtual public bool hasComment() {
			int a;
			if (comment == null) a = 0; else a = 1;
			return a != 0;
		}

		virtual public RevRequest removeComment() {
			comment = null;
			return this;
		}

		public RevRequest() {
		}
	}
}
