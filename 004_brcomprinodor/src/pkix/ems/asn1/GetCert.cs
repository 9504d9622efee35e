/*
 * Holds a two-part sequence of an issuer general name and a serial number, and converts it to and
 * from encoded form. Sizing, encoding and decoding all process issuerName first and serialNumber
 * second. Both fields are required: sizing and encoding throw on null, and the setters with object
 * arguments reject null. toString prints both fields with indentation, and accept passes the
 * object to a visitor.
 */
using com.ms.vjsharp.cor;
using java.lang;

using br.com.prinodor.asn1;
using br.com.prinodor.math;
using GeneralName = br.com.prinodor.pkix.x509.imp.asn1.GeneralName;

namespace br.com.prinodor.pkix.ems.asn1
{
	public partial class GetCert : ASN1Sequence
	{
		private GeneralName issuerName;
		private ASN1Integer serialNumber;

		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// Content size is the two children's freshly recalculated sizes added together; for
			// example, 50 and 4 bytes give 54.
			int num = 0;
			if (issuerName == null)
			{
				throw new RuntimeException("Campo issuerName nao pode ser nulo");
			}
			((ASN1Object)issuerName)._recalculateSize(encoder);
			num += ((ASN1Object)issuerName).get_Size();
			if (serialNumber == null)
			{
				throw new RuntimeException("Campo serialNumber nao pode ser nulo");
			}
			((ASN1Object)serialNumber)._recalculateSize(encoder);
			num += ((ASN1Object)serialNumber).get_Size();
			((ASN1Object)this).set_ContentSize(num);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			// issuerName is written before serialNumber is checked, so a null serialNumber fails
			// after the issuer has already reached the encoder.
			if (issuerName == null)
			{
				throw new EncodingException("Campo issuerName nao pode ser nulo");
			}
			((ASN1Object)issuerName)._encode(encoder);
			if (serialNumber == null)
			{
				throw new EncodingException("Campo serialNumber nao pode ser nulo");
			}
			((ASN1Object)serialNumber)._encode(encoder);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			// Existing child objects are reused and decoded into; only null fields get new
			// instances before reading.
			if (issuerName == null)
			{
				issuerName = new GeneralName();
			}
			((ASN1Object)issuerName)._decode(decoder);
			if (serialNumber == null)
			{
				serialNumber = new ASN1Integer();
			}
			((ASN1Object)serialNumber)._decode(decoder);
		}

		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq GetCert : \n").ToString());
			if (issuerName != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuerName :").ToString());
				issuerName.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   issuerName : null\n").ToString());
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

		public virtual GetCert setIssuerName(GeneralName issuerName)
		{
			if (issuerName == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerName");
			}
			this.issuerName = issuerName;
			return this;
		}

		public virtual GeneralName getIssuerName()
		{
			return issuerName;
		}

		public virtual GetCert setSerialNumber(ASN1Integer serialNumber)
		{
			if (serialNumber == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			}
			// Stores a new ASN1Integer built from the argument's value rather than the object that
			// was passed in. The BigInteger and long overloads build one the same way.
			this.serialNumber = new ASN1Integer(serialNumber.getValue());
			return this;
		}

		public virtual GetCert setSerialNumber(BigInteger serialNumber)
		{
			if (serialNumber == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			}
			this.serialNumber = new ASN1Integer(serialNumber);
			return this;
		}

		public virtual GetCert setSerialNumber(long serialNumber)
		{
			// A long cannot be null, so this overload needs no check.
			this.serialNumber = new ASN1Integer(serialNumber);
			return this;
		}

		public virtual ASN1Integer getSerialNumber()
		{
			return serialNumber;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
		{
			// The visitor overload is chosen for the static type GetCert.
			visitor.visit(this);
		}

		public GetCert()
		{
		}
	}
}
