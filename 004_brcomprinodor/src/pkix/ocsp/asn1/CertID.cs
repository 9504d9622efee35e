/*
 * Models a fixed four-part ASN.1 SEQUENCE (hash algorithm, issuer name hash, issuer key hash,
 * serial number) and plugs it into the base sequence's size, encode and decode cycle.
 * recalculateContentSize and encodeContent visit the four components in one fixed order and refuse
 * any that is missing: the first throws RuntimeException, the second EncodingException.
 * decodeContent reads the same four components back in that order. It reuses field objects that
 * already exist and creates only the ones that are null. The setters reject null and return this
 * so calls can be chained; every serial-number setter wraps its input in a new
 * CertificateSerialNumber.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using java.lang;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <remarks>Class that represents the CertID described in the OCSP Specification.</remarks>
	public partial class CertID : ASN1Sequence
	{
/// <summary>
/// The four components in encoding order; all four must be set before size calculation or encoding,
/// and decodeContent fills them in place.
/// </summary>
private AlgorithmIdentifier hashAlgorithm;
private ASN1OctetString issuerNameHash;
private ASN1OctetString issuerKeyHash;
/// <summary>
/// Always held as a CertificateSerialNumber; the ASN1Integer, BigInteger and long setters each
/// convert into one.
/// </summary>
private CertificateSerialNumber serialNumber;
/// <summary>
/// Each child recomputes its own size before get_Size is read, so the sum reflects current
/// contents; e.g. children of 15, 22, 22 and 3 bytes give a content size of 62.
/// </summary>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			if (this.hashAlgorithm == null)
				throw new RuntimeException("Campo hashAlgorithm nao pode ser nulo");
			// The recompute must come before get_Size, otherwise the sum would use whatever size
			// the child last computed.
			hashAlgorithm._recalculateSize(encoder);
			size += hashAlgorithm.get_Size();
			if (this.issuerNameHash == null)
				throw new RuntimeException("Campo issuerNameHash nao pode ser nulo");
			issuerNameHash._recalculateSize(encoder);
			size += issuerNameHash.get_Size();
			if (this.issuerKeyHash == null)
				throw new RuntimeException("Campo issuerKeyHash nao pode ser nulo");
			issuerKeyHash._recalculateSize(encoder);
			size += issuerKeyHash.get_Size();
			if (this.serialNumber == null)
				throw new RuntimeException("Campo serialNumber nao pode ser nulo");
			serialNumber._recalculateSize(encoder);
			size += serialNumber.get_Size();
			// Records the summed total as this sequence's content size on the base class.
			set_ContentSize(size);
		}

/// <exception cref="EncodingException"></exception>
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void encodeContent(Encoder encoder)
		{
			// The write order must match the read order in decodeContent, because these components
			// carry no context tags of their own and are read back purely by position.
			if (this.hashAlgorithm == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo hashAlgorithm nao pode ser nulo");
			hashAlgorithm._encode(encoder);
			if (this.issuerNameHash == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo issuerNameHash nao pode ser nulo");
			issuerNameHash._encode(encoder);
			if (this.issuerKeyHash == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo issuerKeyHash nao pode ser nulo");
			issuerKeyHash._encode(encoder);
			if (this.serialNumber == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo serialNumber nao pode ser nulo");
			serialNumber._encode(encoder);
		}

/// <exception cref="br.com.prinodor.asn1.DecodingException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// The length argument is not consulted; each component decodes itself in turn.
			// Existing objects are decoded into rather than replaced, so references obtained
			// earlier from the getters see the new values.
			if (this.hashAlgorithm == null)
				this.hashAlgorithm = new AlgorithmIdentifier();
			hashAlgorithm._decode(decoder);
			if (this.issuerNameHash == null)
				this.issuerNameHash = new ASN1OctetString();
			issuerNameHash._decode(decoder);
			if (this.issuerKeyHash == null)
				this.issuerKeyHash = new ASN1OctetString();
			issuerKeyHash._decode(decoder);
			if (this.serialNumber == null)
				this.serialNumber = new CertificateSerialNumber();
			serialNumber._decode(decoder);
		}

		[Modifiers(Modifiers.Public)]
		public override void toString(string tab, StringBuffer sb)
		{
			// Writes a header line, then each field as a label followed by the child's own text
			// indented two more spaces; null fields print a "null" line instead.
			sb.append(new StringBuffer().append(tab).append("[seq CertID : \n").ToString());
			if (this.hashAlgorithm != null)
			{
				sb.append(new StringBuffer().append(tab).append("  hashAlgorithm :").ToString
					());
				this.hashAlgorithm.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   hashAlgorithm : null\n").ToString
					());
			}
			if (this.issuerNameHash != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuerNameHash :").ToString(
					));
				this.issuerNameHash.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   issuerNameHash : null\n").ToString
					());
			}
			if (this.issuerKeyHash != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuerKeyHash :").ToString());
				this.issuerKeyHash.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   issuerKeyHash : null\n").ToString
					());
			}
			if (this.serialNumber != null)
			{
				sb.append(new StringBuffer().append(tab).append("  serialNumber :").ToString());
				this.serialNumber.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   serialNumber : null\n").ToString
					());
			}
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setHashAlgorithm(AlgorithmIdentifier hashAlgorithm)
		{
			// Stores the caller's object itself, so later changes to that object show up in this
			// CertID's encoding.
			if (hashAlgorithm == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em hashAlgorithm");
			this.hashAlgorithm = hashAlgorithm;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual AlgorithmIdentifier getHashAlgorithm()
		{
			return hashAlgorithm;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerNameHash(ASN1OctetString issuerNameHash)
		{
			if (issuerNameHash == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerNameHash");
			this.issuerNameHash = issuerNameHash;
			return this;
		}

		/// <summary>
		/// Wraps raw bytes in a fresh ASN1OctetString; the byte[], ASN1Object and ByteSource
		/// overloads all replace the field with a new wrapper.
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerNameHash(sbyte[] bytes)
		{
			if (bytes == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerNameHash");
			issuerNameHash = new ASN1OctetString(bytes);
			return this;
		}

/// <exception cref="br.com.prinodor.asn1.EncodingException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerNameHash(ASN1Object @object)
		{
			// The null check runs before the ASN1OctetString constructor, which is declared to be
			// able to throw EncodingException for this overload.
			if (@object == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerNameHash");
			issuerNameHash = new ASN1OctetString(@object);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerNameHash(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerNameHash");
			issuerNameHash = new ASN1OctetString(byteSource);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ASN1OctetString getIssuerNameHash()
		{
			return issuerNameHash;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerKeyHash(ASN1OctetString issuerKeyHash)
		{
			// Like setHashAlgorithm, this keeps the caller's reference; the other overloads build
			// a new wrapper.
			if (issuerKeyHash == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerKeyHash");
			this.issuerKeyHash = issuerKeyHash;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerKeyHash(sbyte[] bytes)
		{
			if (bytes == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerKeyHash");
            issuerKeyHash = new ASN1OctetString(bytes);
            return this;
		}

/// <exception cref="br.com.prinodor.asn1.EncodingException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerKeyHash(ASN1Object @object)
		{
			if (@object == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerKeyHash");
			issuerKeyHash = new ASN1OctetString(@object);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setIssuerKeyHash(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerKeyHash");
			issuerKeyHash = new ASN1OctetString(byteSource);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ASN1OctetString getIssuerKeyHash()
		{
			return issuerKeyHash;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setSerialNumber(ASN1Integer serialNumber)
		{
			if (serialNumber == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			// Only the numeric value is taken from the ASN1Integer; the caller's object is not
			// kept.
			this.serialNumber = new CertificateSerialNumber(serialNumber.getValue());
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setSerialNumber(BigInteger serialNumber)
		{
			if (serialNumber == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			this.serialNumber = new CertificateSerialNumber(serialNumber);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertID setSerialNumber(long serialNumber)
		{
			// No null check is needed because a long cannot be null.
			this.serialNumber = new CertificateSerialNumber(serialNumber);
			return this;
		}
        [Modifiers(Modifiers.Public)]
		public virtual CertificateSerialNumber getSerialNumber()
		{
			return serialNumber;
		}

/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			// Double dispatch: passing this selects the visitor's CertID overload.
			visitor.visit(this);
		}	}
}
