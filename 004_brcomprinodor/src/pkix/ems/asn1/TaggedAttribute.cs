/*
 * Represents an ASN.1 sequence that pairs a body part identifier with an attribute type object
 * identifier and its attribute values, all three required. Size calculation, encoding and decoding
 * process bodyPartID, attrType and attrValues in that fixed order, so written bytes and parsing
 * stay aligned. Missing fields make size calculation throw RuntimeException and encoding throw
 * EncodingException. Decoding creates missing fields on demand and reuses existing instances.
 * Setters reject null. The identifier and type setters store new objects built from the given
 * values, while setAttrValues keeps the passed instance.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkix.ems.asn1 {
	public partial class TaggedAttribute : br.com.prinodor.asn1.ASN1Sequence {
		private BodyPartID bodyPartID;
		private br.com.prinodor.asn1.ASN1ObjectIdentifier attrType;
		private AttrValues attrValues;
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder) {
			// Content size is the sum of the three children's encoded sizes, each recalculated
			// first. For example, 3, 11 and 40 bytes give 54.
			int a = 0;
			if (bodyPartID == null) throw new java.lang.RuntimeException("Campo bodyPartID nao pode ser nulo");
			bodyPartID._recalculateSize(encoder);
			a += bodyPartID.get_Size();
			if (attrType == null) throw new java.lang.RuntimeException("Campo attrType nao pode ser nulo");
			attrType._recalculateSize(encoder);
			a += attrType.get_Size();
			if (attrValues == null) throw new java.lang.RuntimeException("Campo attrValues nao pode ser nulo");
			attrValues._recalculateSize(encoder);
			a += attrValues.get_Size();
			set_ContentSize(a);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder) {
			// Write order must match the decode order below, or a decoder reading these bytes
			// would assign elements to the wrong fields.
			if (bodyPartID == null) throw new br.com.prinodor.asn1.EncodingException("Campo bodyPartID nao pode ser nulo");
			bodyPartID._encode(encoder);
			if (attrType == null) throw new br.com.prinodor.asn1.EncodingException("Campo attrType nao pode ser nulo");
			attrType._encode(encoder);
			if (attrValues == null) throw new br.com.prinodor.asn1.EncodingException("Campo attrValues nao pode ser nulo");
			attrValues._encode(encoder);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
			// The length is ignored because the sequence always holds exactly three elements, and
			// each child consumes its own bytes.
			if (bodyPartID == null) bodyPartID = new BodyPartID();
			bodyPartID._decode(decoder);
			if (attrType == null) attrType = new br.com.prinodor.asn1.ASN1ObjectIdentifier();
			attrType._decode(decoder);
			if (attrValues == null) attrValues = new AttrValues();
			attrValues._decode(decoder);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}

		public override void toString(string tab, java.lang.StringBuffer sb) {
			// Each field gets a labelled line, with nested output indented two spaces deeper; a
			// missing field prints as null.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq TaggedAttribute : \n").ToString());
			if (bodyPartID != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  bodyPartID :").ToString());
				bodyPartID.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   bodyPartID : null\n").ToString());
			if (attrType != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  attrType :").ToString());
				attrType.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   attrType : null\n").ToString());
			if (attrValues != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  attrValues :").ToString());
				attrValues.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   attrValues : null\n").ToString());
		}

		virtual public TaggedAttribute setBodyPartID(br.com.prinodor.asn1.ASN1Integer bodyPartID) {
			if (bodyPartID == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
			// Copies only the numeric value into a new BodyPartID, so the field always holds the
			// BodyPartID type whatever integer object the caller passed.
			this.bodyPartID = new BodyPartID(bodyPartID.getValue());
			return this;
		}

		virtual public TaggedAttribute setBodyPartID(br.com.prinodor.math.BigInteger bodyPartID) {
			if ((object)bodyPartID == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
			this.bodyPartID = new BodyPartID(bodyPartID);
			return this;
		}

		virtual public TaggedAttribute setBodyPartID(long bodyPartID) {
			this.bodyPartID = new BodyPartID(bodyPartID);
			return this;
		}

		virtual public BodyPartID getBodyPartID() {
			return bodyPartID;
		}

		virtual public TaggedAttribute setAttrType(br.com.prinodor.asn1.ASN1ObjectIdentifier attrType) {
			if (attrType == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em attrType");
			// Rebuilds the identifier from the argument's ID, so the field holds its own
			// ASN1ObjectIdentifier instance rather than the caller's.
			this.attrType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(attrType.getID());
			return this;
		}

		/// <summary>
		/// Builds the identifier from its numeric arcs; a null array is rejected before
		/// construction.
		/// </summary>
		virtual public TaggedAttribute setAttrType(int[] oid) {
			if (oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em attrType");
			attrType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}

		/// <summary>
		/// Both the prefix and the arcs must be non-null, and the ASN1ObjectIdentifier constructor
		/// builds the identifier from the two together.
		/// </summary>
		virtual public TaggedAttribute setAttrType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid) {
			if (prefix == null || oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em attrType");
			attrType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public TaggedAttribute setAttrType(string oid) {
			if ((object)oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em attrType");
			attrType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public TaggedAttribute setAttrType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, string oid) {
			if (prefix == null || (object)oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em attrType");
			attrType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}

		virtual public br.com.prinodor.asn1.ASN1ObjectIdentifier getAttrType() {
			return attrType;
		}

		/// <summary>
		/// Stores the caller's instance directly, unlike the identifier and type setters, so later
		/// changes to it are reflected when this attribute is encoded.
		/// </summary>
		virtual public TaggedAttribute setAttrValues(AttrValues attrValues) {
			if (attrValues == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em attrValues");
			this.attrValues = attrValues;
			return this;
		}

		virtual public AttrValues getAttrValues() {
			return attrValues;
		}

		public TaggedAttribute() {
		}
	}
}
