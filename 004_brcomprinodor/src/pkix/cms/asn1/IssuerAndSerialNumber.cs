/*
 * Pairs an issuer name with a certificate serial number as a two-field ASN.1 sequence in which
 * both fields are required. Sizing, encoding and decoding walk the fields in the same order,
 * issuer first, so the encoded bytes and the decoder stay aligned. decodeContent reuses child
 * objects already held. The serial number setters each wrap their input in a fresh
 * CertificateSerialNumber.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.math;

	using java.io;
	using java.lang;
	using global::com.ms.vjsharp.cor;
	using System.Runtime.CompilerServices;

	public partial class IssuerAndSerialNumber : ASN1Sequence
	{
		private Name issuer;
		private CertificateSerialNumber serialNumber;

		/// <summary>
		/// The content size is the issuer's size plus the serial number's, each recomputed first; a
		/// 60-byte name and a 10-byte serial give 70. A null field throws RuntimeException and
		/// leaves the stored size unchanged.
		/// </summary>
		public override void recalculateContentSize(Encoder encoder)
		{
			int i = 0;
			if (issuer == null)
			{
				throw new RuntimeException("Campo issuer nao pode ser nulo");
			}
			issuer._recalculateSize(encoder);
			i += issuer.get_Size();
			if (serialNumber == null)
			{
				throw new RuntimeException("Campo serialNumber nao pode ser nulo");
			}
			serialNumber._recalculateSize(encoder);
			i += serialNumber.get_Size();
			set_ContentSize(i);
		}

		/// <summary>
		/// A missing field throws EncodingException rather than RuntimeException, matching the
		/// exception declared on this method.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			if (issuer == null)
			{
				throw new EncodingException("Campo issuer nao pode ser nulo");
			}
			issuer._encode(encoder);
			if (serialNumber == null)
			{
				throw new EncodingException("Campo serialNumber nao pode ser nulo");
			}
			serialNumber._encode(encoder);
		}

		/// <summary>
		/// length is ignored; the serial number is read starting wherever the issuer's decoding
		/// stopped.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			if (issuer == null)
			{
				issuer = new Name();
			}
			issuer._decode(decoder);
			if (serialNumber == null)
			{
				serialNumber = new CertificateSerialNumber();
			}
			serialNumber._decode(decoder);
		}

		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq IssuerAndSerialNumber : \n").ToString());
			if (issuer != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuer :").ToString());
				issuer.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   issuer : null\n").ToString());
			}
			if (serialNumber != null)
			{
				sb.append(new StringBuffer().append(tab).append("  serialNumber :").ToString());
				serialNumber.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   serialNumber : null\n").ToString());
			}
		}

		public IssuerAndSerialNumber setIssuer(Name issuer)
		{
			if (issuer == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em issuer");
			}
			this.issuer = issuer;
			return this;
		}

		public Name getIssuer()
		{
			return issuer;
		}

		/// <summary>
		/// Only the integer's value is kept, wrapped in a new CertificateSerialNumber.
		/// </summary>
		public IssuerAndSerialNumber setSerialNumber(ASN1Integer serialNumber)
		{
			if (serialNumber == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			}
			this.serialNumber = new CertificateSerialNumber(serialNumber.getValue());
			return this;
		}

		public IssuerAndSerialNumber setSerialNumber(BigInteger serialNumber)
		{
			// Compares by reference through the object cast, so a BigInteger == overload cannot
			// affect the null test.
			if ((object)serialNumber == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			}
			this.serialNumber = new CertificateSerialNumber(serialNumber);
			return this;
		}

		public IssuerAndSerialNumber setSerialNumber(long serialNumber)
		{
			this.serialNumber = new CertificateSerialNumber(serialNumber);
			return this;
		}

		public CertificateSerialNumber getSerialNumber()
		{
			return serialNumber;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
