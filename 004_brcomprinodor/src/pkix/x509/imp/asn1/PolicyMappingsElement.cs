/*
 * Models one mapping as a sequence of two mandatory policy identifiers: the issuer-domain policy
 * followed by the subject-domain policy. Sizing, encoding and decoding all visit
 * issuerDomainPolicy before subjectDomainPolicy, so the field order in the encoding is fixed. Both
 * fields start null. The setters refuse null and always install a new CertPolicyId, and sizing or
 * encoding throws while either field is unset. Each field has five setter overloads for different
 * OID forms, all returning this for chaining.
 */
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.imp.asn1 {
	public partial class PolicyMappingsElement : ASN1Sequence {
		private CertPolicyId issuerDomainPolicy;
		private CertPolicyId subjectDomainPolicy;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void recalculateContentSize(Encoder encoder)
		{
			// Both children are re-sized before their sizes are read and summed. A missing field
			// throws RuntimeException rather than counting as zero.
			int size = (int) (0);
			if (this.issuerDomainPolicy == null)
				throw new RuntimeException("Campo issuerDomainPolicy nao pode ser nulo");
			this.issuerDomainPolicy._recalculateSize(encoder);
			size += this.issuerDomainPolicy.get_Size();
			if (this.subjectDomainPolicy == null)
				throw new RuntimeException("Campo subjectDomainPolicy nao pode ser nulo");
			this.subjectDomainPolicy._recalculateSize(encoder);
			size += this.subjectDomainPolicy.get_Size();
			base.set_ContentSize((int) (size));
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void encodeContent(Encoder encoder)
//br.com.prinodor.asn1.EncodingException
		{
			// Applies the same checks as sizing but raises EncodingException. The issuer is
			// written before the subject is checked, so a missing subject fails after the issuer's
			// bytes have been emitted.
			if (this.issuerDomainPolicy == null)
				throw new EncodingException("Campo issuerDomainPolicy nao pode ser nulo");
			this.issuerDomainPolicy._encode(encoder);
			if (this.subjectDomainPolicy == null)
				throw new EncodingException("Campo subjectDomainPolicy nao pode ser nulo");
			this.subjectDomainPolicy._encode(encoder);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void decodeContent(Decoder decoder, int length)
//br.com.prinodor.asn1.DecodingException
		{
			// length is ignored because both elements are required; each child reads the next
			// element in turn. Child objects left by an earlier decode or setter are reused and
			// overwritten.
			if (this.issuerDomainPolicy == null)
				this.issuerDomainPolicy = new CertPolicyId();
			this.issuerDomainPolicy._decode(decoder);
			if (this.subjectDomainPolicy == null)
				this.subjectDomainPolicy = new CertPolicyId();
			this.subjectDomainPolicy._decode(decoder);

		}
		
		public override void toString(string tab, StringBuffer sb) {
			// Nested fields are indented two spaces deeper than tab. A null field is printed as a
			// null line rather than skipped.
			sb.append(tab + "[seq PolicyMappingsElement : \n");
			//issuerDomainPolicy
			if (this.issuerDomainPolicy!=null) {
				sb.append(tab + "  issuerDomainPolicy :");
				this.issuerDomainPolicy.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   issuerDomainPolicy : null\n");
			//subjectDomainPolicy
			if (this.subjectDomainPolicy!=null) {
				sb.append(tab + "  subjectDomainPolicy :");
				this.subjectDomainPolicy.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   subjectDomainPolicy : null\n");
		}
		public virtual PolicyMappingsElement setIssuerDomainPolicy(ASN1ObjectIdentifier issuerDomainPolicy) {
			if (issuerDomainPolicy == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerDomainPolicy");
			// Only the OID's id is taken; the argument object itself is not kept.
			this.issuerDomainPolicy = new CertPolicyId(issuerDomainPolicy.getID());
			return this;
		}	
		public virtual PolicyMappingsElement setIssuerDomainPolicy(int[] oid) {
			if (oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerDomainPolicy");
			this.issuerDomainPolicy = new CertPolicyId(oid);
			return this;
		}
		/// <summary>
		/// Combines a prefix OID with trailing arcs, and both must be non-null.
		/// </summary>
		public virtual PolicyMappingsElement setIssuerDomainPolicy(ASN1ObjectIdentifier prefix, int[] oid) {
			if (prefix == null || oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerDomainPolicy");
			this.issuerDomainPolicy = new CertPolicyId(prefix, oid);
			return this;
		}
		/// <summary>
		/// Declared to throw NumberFormatException when CertPolicyId parses the string.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
public virtual PolicyMappingsElement setIssuerDomainPolicy(string oid) { //java.lang.NumberFormatException
			if (oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerDomainPolicy");
			this.issuerDomainPolicy = new CertPolicyId(oid);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
public virtual PolicyMappingsElement setIssuerDomainPolicy(ASN1ObjectIdentifier prefix, string oid) { //java.lang.NumberFormatException
			if (prefix == null || oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerDomainPolicy");
			this.issuerDomainPolicy = new CertPolicyId(prefix, oid);
			return this;
		}
		public virtual CertPolicyId getIssuerDomainPolicy() {
			return issuerDomainPolicy;
		}
		public virtual PolicyMappingsElement setSubjectDomainPolicy(ASN1ObjectIdentifier subjectDomainPolicy) {
			if (subjectDomainPolicy == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em subjectDomainPolicy");
			// Mirrors the issuer setters: each overload replaces the field with a new CertPolicyId
			// and rejects null.
			this.subjectDomainPolicy = new CertPolicyId(subjectDomainPolicy.getID());
			return this;
		}	
		public virtual PolicyMappingsElement setSubjectDomainPolicy(int[] oid) {
			if (oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em subjectDomainPolicy");
			this.subjectDomainPolicy = new CertPolicyId(oid);
			return this;
		}
		public virtual PolicyMappingsElement setSubjectDomainPolicy(ASN1ObjectIdentifier prefix, int[] oid) {
			if (prefix == null || oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em subjectDomainPolicy");
			this.subjectDomainPolicy = new CertPolicyId(prefix, oid);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
public virtual PolicyMappingsElement setSubjectDomainPolicy(string oid) { //java.lang.NumberFormatException
			if (oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em subjectDomainPolicy");
			this.subjectDomainPolicy = new CertPolicyId(oid);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
public virtual PolicyMappingsElement setSubjectDomainPolicy(ASN1ObjectIdentifier prefix, string oid) { //java.lang.NumberFormatException
			if (prefix == null || oid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em subjectDomainPolicy");
			this.subjectDomainPolicy = new CertPolicyId(prefix, oid);
			return this;
		}
		public virtual CertPolicyId getSubjectDomainPolicy() {
			return subjectDomainPolicy;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
public virtual void accept(PKIX1Implicit88Visitor visitor) //br.com.prinodor.asn1.VisitorException
		{
			// Dispatches to the visitor's PolicyMappingsElement overload.
			visitor.visit(this);
		}
	}
}
