/*
 * Models a sequence of two optional SkipCerts values, each carried under its own context-specific
 * tag: 0 for requireExplicitPolicy and 1 for inhibitPolicyMapping. A null field means the element
 * is absent, so sizing and encoding skip it. Decoding leaves a field null when its tag is not
 * next. Sizing, encoding and decoding all handle tag 0 before tag 1 and pass the same static tag,
 * so what is written matches what decodeContent expects. The overloaded setters wrap an integer in
 * a new SkipCerts, and the remove methods reset a field to absent.
 */
using System;
using java.lang;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.imp.asn1 {
	public partial class PolicyConstraints : ASN1Sequence {
		/// <summary>
		/// Shared tag instances, used to size, write and recognise each field.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag REQUIRE_EXPLICIT_POLICY_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag INHIBIT_POLICY_MAPPING_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private SkipCerts requireExplicitPolicy;
		private SkipCerts inhibitPolicyMapping;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void recalculateContentSize(Encoder encoder)
		{
			// Only present fields contribute to the size. With both fields null, the content size
			// is 0, which encodes an empty sequence.
			int size = (int) (0);
			if (this.requireExplicitPolicy != null) {
				this.requireExplicitPolicy.recalculateSize(encoder, false, REQUIRE_EXPLICIT_POLICY_TAG);
				size += this.requireExplicitPolicy.get_Size();
			}
			if (this.inhibitPolicyMapping != null) {
				this.inhibitPolicyMapping.recalculateSize(encoder, false, INHIBIT_POLICY_MAPPING_TAG);
				size += this.inhibitPolicyMapping.get_Size();
			}
			base.set_ContentSize((int) (size));
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void encodeContent(Encoder encoder)
//br.com.prinodor.asn1.EncodingException
		{
			if (this.requireExplicitPolicy != null) {
				this.requireExplicitPolicy.encode(encoder, false, REQUIRE_EXPLICIT_POLICY_TAG);
			}
			if (this.inhibitPolicyMapping != null) {
				this.inhibitPolicyMapping.encode(encoder, false, INHIBIT_POLICY_MAPPING_TAG);
			}
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void decodeContent(Decoder decoder, int length)
//br.com.prinodor.asn1.DecodingException
		{
			// end marks where this sequence's content stops; for example, position 10 and length 6
			// give end 16. When length is negative the position is never compared with end, so the
			// content ends only at an end-of-content tag.
			int end = decoder.getPosition()+length;

			// Empty content (length 0, so the position already equals end) or an immediate
			// end-of-content tag means both fields are absent. When the position has reached end,
			// short-circuiting skips peekTag entirely.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)){
				this.requireExplicitPolicy = null;
				this.inhibitPolicyMapping = null;
				return;
			}
			
			// Tag 0 must come first. If the next tag is anything else, requireExplicitPolicy is
			// cleared and that element is left for the tag-1 check below. An existing SkipCerts
			// object is reused.
			if (decoder.peekTag().Equals(REQUIRE_EXPLICIT_POLICY_TAG)) {
				if (this.requireExplicitPolicy == null)
					this.requireExplicitPolicy = new SkipCerts();
				this.requireExplicitPolicy.decode(decoder, false, REQUIRE_EXPLICIT_POLICY_TAG);
			} else {
				this.requireExplicitPolicy = null;
			}
			
			// Re-checks the end after the first field. Continuing the example, if
			// requireExplicitPolicy consumed all 6 bytes the position is 16 >= 16, so
			// inhibitPolicyMapping is absent without peeking. An element with neither tag is not
			// consumed by this method.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)){
				this.inhibitPolicyMapping = null;
			}else if (decoder.peekTag().Equals(INHIBIT_POLICY_MAPPING_TAG)) {
				if (this.inhibitPolicyMapping == null)
					this.inhibitPolicyMapping = new SkipCerts();
				this.inhibitPolicyMapping.decode(decoder, false, INHIBIT_POLICY_MAPPING_TAG);
			} else {
				this.inhibitPolicyMapping = null;
			}
			
		}
		
		public override void toString(string tab, StringBuffer sb) {
			sb.append(tab + "[seq PolicyConstraints : \n");
			//requireExplicitPolicy
			if (this.requireExplicitPolicy!=null) {
				sb.append(tab + "  requireExplicitPolicy :");
				this.requireExplicitPolicy.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   requireExplicitPolicy : null\n");
			//inhibitPolicyMapping
			if (this.inhibitPolicyMapping!=null) {
				sb.append(tab + "  inhibitPolicyMapping :");
				this.inhibitPolicyMapping.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   inhibitPolicyMapping : null\n");
		}
		public virtual PolicyConstraints setRequireExplicitPolicy(ASN1Integer requireExplicitPolicy) {
			// Builds a fresh SkipCerts from the argument's value; the ASN1Integer itself is not
			// stored.
			this.requireExplicitPolicy = new SkipCerts(requireExplicitPolicy.getValue());
			return this;
		}	
		public virtual PolicyConstraints setRequireExplicitPolicy(BigInteger requireExplicitPolicy) {
			this.requireExplicitPolicy = new SkipCerts((BigInteger)requireExplicitPolicy);
			return this;
		}	
		public virtual PolicyConstraints setRequireExplicitPolicy(long requireExplicitPolicy) {
			this.requireExplicitPolicy = new SkipCerts((long)requireExplicitPolicy);
			return this;
		}	
		public virtual SkipCerts getRequireExplicitPolicy() {
			return requireExplicitPolicy;
		}			
		public virtual bool hasRequireExplicitPolicy() {
			// Returns true exactly when this field will be sized and encoded.
			return requireExplicitPolicy != null ? (bool) (true) : (bool) (false);
		}
		public virtual PolicyConstraints removeRequireExplicitPolicy() {
			// Clearing the field makes it absent, so it is left out of the encoding.
			this.requireExplicitPolicy = null;
			return this;
		}
		public virtual PolicyConstraints setInhibitPolicyMapping(ASN1Integer inhibitPolicyMapping) {
			this.inhibitPolicyMapping = new SkipCerts(inhibitPolicyMapping.getValue());
			return this;
		}	
		public virtual PolicyConstraints setInhibitPolicyMapping(BigInteger inhibitPolicyMapping) {
			this.inhibitPolicyMapping = new SkipCerts((BigInteger)inhibitPolicyMapping);
			return this;
		}	
		public virtual PolicyConstraints setInhibitPolicyMapping(long inhibitPolicyMapping) {
			this.inhibitPolicyMapping = new SkipCerts((long)inhibitPolicyMapping);
			return this;
		}	
		public virtual SkipCerts getInhibitPolicyMapping() {
			return inhibitPolicyMapping;
		}			
		public virtual bool hasInhibitPolicyMapping() {
			return inhibitPolicyMapping != null ? (bool) (true) : (bool) (false);
		}
		public virtual PolicyConstraints removeInhibitPolicyMapping() {
			this.inhibitPolicyMapping = null;
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
public virtual void accept(PKIX1Implicit88Visitor visitor) //br.com.prinodor.asn1.VisitorException
		{
			// Dispatches to the visitor's PolicyConstraints overload.
			visitor.visit(this);
		}
	}
}
