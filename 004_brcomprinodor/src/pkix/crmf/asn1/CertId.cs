/*
 * Represents a CertId SEQUENCE made of an issuer GeneralName followed by an INTEGER serial number.
 * Sizing sums the two elements, encoding writes them, and decoding reads them, each in that fixed
 * order. Both elements are mandatory: sizing throws RuntimeException and encoding throws
 * EncodingException if either is null. Setters reject null, return this for chaining, and accept
 * the serial number in three forms.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.crmf.asn1 {
	/**
	Its definition is:
	<blockquote><pre>CertId ::= SEQUENCE {
    issuer GeneralName ,
    serialNumber INTEGER }

    </pre></blockquote>
	*/

	public partial class CertId : ASN1Sequence {
		private GeneralName issuer;
		private ASN1Integer serialNumber;
		/// <summary>
		/// Content size is the issuer's full size plus the serial number's full size, each
		/// recalculated first. For example, an issuer of 40 bytes and a serial number of 10 give
		/// 50.
		/// </summary>
		[JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder) {

			int contentSize = 0;
			
			// Update the field issuer of type GeneralName
			if (issuer == null)
				throw new RuntimeException("Campo issuer nao pode ser nulo");
			
			issuer._recalculateSize(encoder);
			contentSize += issuer.get_Size();

			// Update the field serialNumber of type INTEGER
			if (serialNumber == null)
				throw new RuntimeException("Campo serialNumber nao pode ser nulo");
			
			serialNumber._recalculateSize(encoder);
			contentSize += serialNumber.get_Size();
			set_ContentSize(contentSize);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void  encodeContent(Encoder encoder) {

			// Encode the field issuer of type GeneralName
			if (issuer == null)
				throw new EncodingException("Campo issuer nao pode ser nulo");
			
			issuer._encode(encoder);

			// Encode the field serialNumber of type INTEGER
			if (serialNumber == null)
				throw new EncodingException("Campo serialNumber nao pode ser nulo");
			
			serialNumber._encode(encoder);
		}

		/// <summary>
		/// Reads issuer and then serialNumber with no optional elements, so length is not
		/// consulted. Existing objects are decoded into, and new ones are created only when a field
		/// is null.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length) {

			// Decode the field issuer of type GeneralName
			if (issuer == null)
				issuer = new GeneralName();
			
			issuer._decode(decoder);

			// Decode the field serialNumber of type INTEGER
			if (serialNumber == null)
				serialNumber = new ASN1Integer();
			
			serialNumber._decode(decoder);
		}

		/// <summary>
		/// Appends an indented dump of both fields and writes an absent field inline as null.
		/// </summary>
		public override void  toString(string tab, StringBuffer sb) {
			sb.append(tab + "[seq CertId : \n");

			if (issuer != null) {
				sb.append(tab + "  issuer :");
				issuer.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   issuer : null\n");

			if (serialNumber != null) {
				sb.append(tab + "  serialNumber :");
				serialNumber.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   serialNumber : null\n");
		}

		public virtual CertId setIssuer(GeneralName issuer) {
			if (issuer == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuer");
			
			this.issuer = issuer;

			return this;
		}


		public virtual GeneralName getIssuer() {
			return issuer;
			
		}

		public virtual CertId setSerialNumber(ASN1Integer serialNumber) {
			if (serialNumber == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			
			// Builds a new ASN1Integer from the argument's value rather than keeping the caller's
			// object.
			this.serialNumber = new ASN1Integer(serialNumber.getValue());

			return this;
		}

		public virtual CertId setSerialNumber(BigInteger serialNumber) {
			if (serialNumber == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			
			this.serialNumber = new ASN1Integer(serialNumber);

			return this;
		}

		/// <summary>
		/// A long cannot be null, so this overload has no check.
		/// </summary>
		public virtual CertId setSerialNumber(long serialNumber) {
			
			this.serialNumber = new ASN1Integer(serialNumber);

			return this;
		}


		public virtual ASN1Integer getSerialNumber() {
			return serialNumber;
			
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCRMFVisitor visitor) {
			visitor.visit(this);
		}

		/// <summary>
		/// Both fields start null and must be set before sizing or encoding.
		/// </summary>
		public CertId() {
		}
	}
}
