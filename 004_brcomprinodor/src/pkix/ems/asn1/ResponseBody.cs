/*
 * Models an ASN.1 sequence of three required parts: a control sequence, a CMS sequence and an
 * other-message sequence. Size calculation, encoding and decoding all walk the three parts in the
 * same fixed order, so the byte layout written matches the order the decoder reads. Encoding and
 * size calculation refuse a missing part. Decoding instead creates any missing part before filling
 * it. Setters reject null and return the instance for chaining, and accept hands the object to a
 * visitor.
 */
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkix.ems.asn1 {
	public partial class ResponseBody : br.com.prinodor.asn1.ASN1Sequence {
		/// <summary>
		/// Required first element. The setter stores the passed instance itself, so later changes
		/// to that object are reflected when this body is encoded.
		/// </summary>
		private ControlSequence controlSequence;
		private CmsSequence cmsSequence;
		private OtherMsgSequence otherMsgSequence;
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder) {
			// Content size is the sum of each child's whole encoded size, each recomputed first.
			// For example, children of 12, 30 and 4 bytes give 46. A null child throws a
			// RuntimeException here rather than counting as zero.
			int a = 0;
			if (controlSequence == null) throw new java.lang.RuntimeException("Campo controlSequence nao pode ser nulo");
			controlSequence._recalculateSize(encoder);
			a += controlSequence.get_Size();
			if (cmsSequence == null) throw new java.lang.RuntimeException("Campo cmsSequence nao pode ser nulo");
			cmsSequence._recalculateSize(encoder);
			a += cmsSequence.get_Size();
			if (otherMsgSequence == null) throw new java.lang.RuntimeException("Campo otherMsgSequence nao pode ser nulo");
			otherMsgSequence._recalculateSize(encoder);
			a += otherMsgSequence.get_Size();
			set_ContentSize(a);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder) {
			// Children are written in the same order the size was summed and the decoder reads
			// them, so changing one order means changing all three methods.
			if (controlSequence == null) throw new br.com.prinodor.asn1.EncodingException("Campo controlSequence nao pode ser nulo");
			controlSequence._encode(encoder);
			if (cmsSequence == null) throw new br.com.prinodor.asn1.EncodingException("Campo cmsSequence nao pode ser nulo");
			cmsSequence._encode(encoder);
			if (otherMsgSequence == null) throw new br.com.prinodor.asn1.EncodingException("Campo otherMsgSequence nao pode ser nulo");
			otherMsgSequence._encode(encoder);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
			// The length argument is not consulted: each child decodes its own element in turn. An
			// existing child object is reused and overwritten rather than replaced.
			if (controlSequence == null) controlSequence = new ControlSequence();
			controlSequence._decode(decoder);
			if (cmsSequence == null) cmsSequence = new CmsSequence();
			cmsSequence._decode(decoder);
			if (otherMsgSequence == null) otherMsgSequence = new OtherMsgSequence();
			otherMsgSequence._decode(decoder);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor) {
			// Double dispatch: the visitor overload taking ResponseBody is chosen at compile time
			// from the static type of this.
			visitor.visit(this);
		}

		public override void toString(string tab, java.lang.StringBuffer sb) {
			// Each child gets a labelled line, and its nested output is indented two spaces deeper
			// than this level. An absent child prints as null instead of failing.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq ResponseBody : \n").ToString());
			if (controlSequence != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  controlSequence :").ToString());
				controlSequence.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   controlSequence : null\n").ToString());
			if (cmsSequence != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  cmsSequence :").ToString());
				cmsSequence.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   cmsSequence : null\n").ToString());
			if (otherMsgSequence != null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("  otherMsgSequence :").ToString());
				otherMsgSequence.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new java.lang.StringBuffer().append(tab).append("   otherMsgSequence : null\n").ToString());
		}

		virtual public ResponseBody setControlSequence(ControlSequence controlSequence) {
			if (controlSequence == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em controlSequence");
			this.controlSequence = controlSequence;
			return this;
		}

		virtual public ControlSequence getControlSequence() {
			return controlSequence;
		}

		virtual public ResponseBody setCmsSequence(CmsSequence cmsSequence) {
			if (cmsSequence == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em cmsSequence");
			this.cmsSequence = cmsSequence;
			return this;
		}

		virtual public CmsSequence getCmsSequence() {
			return cmsSequence;
		}

		virtual public ResponseBody setOtherMsgSequence(OtherMsgSequence otherMsgSequence) {
			if (otherMsgSequence == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em otherMsgSequence");
			this.otherMsgSequence = otherMsgSequence;
			return this;
		}

		virtual public OtherMsgSequence getOtherMsgSequence() {
			return otherMsgSequence;
		}

		public ResponseBody() {
		}
	}
}
