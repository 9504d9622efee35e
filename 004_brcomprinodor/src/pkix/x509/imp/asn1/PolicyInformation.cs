/*
 * Models a sequence holding a required policy identifier followed by an optional PolicyQualifiers
 * list. Sizing and encoding always process the identifier and throw if it is unset, then add the
 * qualifiers only when they are present. decodeContent reads the identifier unconditionally. It
 * then uses the remaining length and the next tag to decide whether qualifiers follow. The
 * identifier setters accept several OID forms and always store a new CertPolicyId, while the
 * qualifiers field may be set, cleared or left null.
 */
using System;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.imp.asn1 {
	public partial class PolicyInformation : ASN1Sequence {
		private CertPolicyId policyIdentifier;
		private PolicyQualifiers policyQualifiers;
		/// <summary>
		/// Empty instance kept only to ask hasTag about the next tag while decoding. This way a
		/// PolicyQualifiers object is created only when qualifiers are actually present.
		/// </summary>
		private static readonly PolicyQualifiers POLICY_QUALIFIERS_PROTO = new PolicyQualifiers();
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void recalculateContentSize(Encoder encoder)
		{
			// The identifier is mandatory and counted first. The qualifiers add to the size only
			// when non-null, which matches encodeContent.
			int size = (int) (0);
			if (this.policyIdentifier == null)
				throw new RuntimeException("Campo policyIdentifier nao pode ser nulo");
			this.policyIdentifier._recalculateSize(encoder);
			size += this.policyIdentifier.get_Size();
			if (this.policyQualifiers != null) {
				this.policyQualifiers._recalculateSize(encoder);
				size += this.policyQualifiers.get_Size();
			}
			base.set_ContentSize((int) (size));
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void encodeContent(Encoder encoder)
//br.com.prinodor.asn1.EncodingException
		{
			if (this.policyIdentifier == null)
				throw new EncodingException("Campo policyIdentifier nao pode ser nulo");
			this.policyIdentifier._encode(encoder);
			if (this.policyQualifiers != null) {
				this.policyQualifiers._encode(encoder);
			}
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void decodeContent(Decoder decoder, int length)
//br.com.prinodor.asn1.DecodingException
		{
			// end is computed before the identifier is read, so afterwards position >= end means
			// the content held only the identifier. For example, position 20, length 9 and a
			// 9-byte identifier leave the position at 29, which equals end, so policyQualifiers
			// becomes null. A negative length skips that comparison and relies on the
			// end-of-content tag.
			int end = decoder.getPosition()+length;
			if (this.policyIdentifier == null)
				this.policyIdentifier = new CertPolicyId();
			this.policyIdentifier._decode(decoder);
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)){
				this.policyQualifiers = null;
			}else if (POLICY_QUALIFIERS_PROTO.hasTag(decoder.peekTag())) {
				if (this.policyQualifiers == null)
					this.policyQualifiers = new PolicyQualifiers();
				this.policyQualifiers._decode(decoder);
			} else {
				this.policyQualifiers = null;
			}
		}
		
		public override void toString(string tab, StringBuffer sb) {
			sb.append(tab + "[seq PolicyInformation : \n");
			//policyIdentifier
			if (this.policyIdentifier!=null) {
				sb.append(tab + "  policyIdentifier :");
				this.policyIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   policyIdentifier : null\n");
			//policyQualifiers
			if (this.policyQualifiers!=null) {
				sb.append(tab + "  policyQualifiers :");
				this.policyQualifiers.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   policyQualifiers : null\n");
		}
		public virtual PolicyInformation setPolicyIdentifier(ASN1ObjectIdentifier policyIdentifier) {
			if (policyIdentifier == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em policyIdentifier");
			// Builds a new CertPolicyId from the OID's id; the object passed in is not stored.
			this.policyIdentifier = new CertPolicyId(policyIdentifier.getID());
			return this;
		}	
		public virtual PolicyInformation setPolicyIdentifier(int[] oid) {
			if (oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em policyIdentifier");
			this.policyIdentifier = new CertPolicyId(oid);
			return this;
		}
		/// <summary>
		/// Takes a prefix OID plus trailing arcs, and both parts are required.
		/// </summary>
		public virtual PolicyInformation setPolicyIdentifier(ASN1ObjectIdentifier prefix, int[] oid) {
			if (prefix == null || oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em policyIdentifier");
			this.policyIdentifier = new CertPolicyId(prefix, oid);
			return this;
		}
		/// <summary>
		/// The string overloads are declared to throw NumberFormatException when CertPolicyId
		/// cannot parse the string.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
public virtual PolicyInformation setPolicyIdentifier(string oid) { //java.lang.NumberFormatException
			if (oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em policyIdentifier");
			this.policyIdentifier = new CertPolicyId(oid);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
public virtual PolicyInformation setPolicyIdentifier(ASN1ObjectIdentifier prefix, string oid) { //java.lang.NumberFormatException
			if (prefix == null || oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em policyIdentifier");
			this.policyIdentifier = new CertPolicyId(prefix, oid);
			return this;
		}
		public virtual CertPolicyId getPolicyIdentifier() {
			return policyIdentifier;
		}
		public virtual PolicyInformation setPolicyQualifiers(PolicyQualifiers policyQualifiers) {
			// Unlike the identifier setters, this accepts null, which has the same effect as
			// removePolicyQualifiers.
			this.policyQualifiers = policyQualifiers;
			return this;
		}	
		public virtual PolicyQualifiers getPolicyQualifiers() {
			return policyQualifiers;
		}			
		public virtual bool hasPolicyQualifiers() {
			return policyQualifiers != null ? (bool) (true) : (bool) (false);
		}
		public virtual PolicyInformation removePolicyQualifiers() {
			this.policyQualifiers = null;
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
public virtual void accept(PKIX1Implicit88Visitor visitor) //br.com.prinodor.asn1.VisitorException
		{
			// Dispatches to the visitor's PolicyInformation overload.
			visitor.visit(this);
		}
	}
}
