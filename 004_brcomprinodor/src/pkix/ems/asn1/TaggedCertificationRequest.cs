/*
 * Holds a two-element ASN.1 sequence: a body part identifier followed by a PKCS #10 certification
 * request, both required. Size calculation, encoding and decoding handle bodyPartID first and
 * certificationRequest second, keeping the byte layout and the parsing order aligned. When either
 * field is missing, size calculation throws RuntimeException and encoding throws
 * EncodingException. Decoding instead creates missing fields and overwrites existing ones in
 * place.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs10.asn1;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkix.ems.asn1 {
	public partial class TaggedCertificationRequest : br.com.prinodor.asn1.ASN1Sequence {
		private BodyPartID bodyPartID;
		private br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest certificationRequest;
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder) {
			// Content size is bodyPartID's encoded size plus the request's, each recalculated
			// first. For example, 3 and 250 bytes give 253.
			int a = 0;
			if (bodyPartID == null) throw new java.lang.RuntimeException("Campo bodyPartID nao pode ser nulo");
			bodyPartID._recalculateSize(encoder);
			a += bodyPartID.get_Size();
			if (certificationRequest == null) throw new java.lang.RuntimeException("Campo certificationRequest nao pode ser nulo");
			certificationRequest._recalculateSize(encoder);
			a += certificationRequest.get_Size();
			set_ContentSize(a);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder) {
			// Elements are written in the same order the decoder reads them.
			if (bodyPartID == null) throw new br.com.prinodor.asn1.EncodingException("Campo bodyPartID nao pode ser nulo");
			bodyPartID._encode(encoder);
			if (certificationRequest == null) throw new br.com.prinodor.asn1.EncodingException("Campo certificationRequest nao pode ser nulo");
			certificationRequest._encode(encoder);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
			// The length parameter is unused; decoding relies on each child to consume exactly its
			// own element.
			if (bodyPartID == null) bodyPartID = new BodyPartID();
			bodyPartID._decode(decoder);
			if (certificationRequest == null) certificationRequest = new br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest();
			certificationRequest._decode(decoder);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}

		public override void toString(string tab, java.lang.StringBuffer sb) {
			// Each field gets a labelled line, with nested output indented two more spaces; an
			// absent field prints as null.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq TaggedCertificationRequest : \n").ToString());
			if (bodyPartID != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  bodyPartID :").ToString());
				bodyPartID.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   bodyPartID : null\n").ToString());
			if (certificationRequest != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  certificationRequest :").ToString());
				certificationRequest.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   certificationRequest : null\n").ToString());
		}

		virtual public TaggedCertificationRequest setBodyPartID(br.com.prinodor.asn1.ASN1Integer bodyPartID) {
			if (bodyPartID == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
			// Only the integer value is kept, wrapped in a new BodyPartID.
			this.bodyPartID = new BodyPartID(bodyPartID.getValue());
			return this;
		}

		virtual public TaggedCertificationRequest setBodyPartID(br.com.prinodor.math.BigInteger bodyPartID) {
			if ((object)bodyPartID == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
			this.bodyPartID = new BodyPartID(bodyPartID);
			return this;
		}

		virtual public TaggedCertificationRequest setBodyPartID(long bodyPartID) {
			this.bodyPartID = new BodyPartID(bodyPartID);
			return this;
		}

		virtual public BodyPartID getBodyPartID() {
			return bodyPartID;
		}

		/// <summary>
		/// The request object is kept by reference, not copied, so later changes to it show up in
		/// this sequence's encoding.
		/// </summary>
		virtual public TaggedCertificationRequest setCertificationRequest(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest certificationRequest) {
			if (certificationRequest == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certificationRequest");
			this.certificationRequest = certificationRequest;
			return this;
		}

		virtual public br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest getCertificationRequest() {
			return certificationRequest;
		}

		public TaggedCertificationRequest() {
		}
	}
}
