/*
 * Models a three-field ASN.1 sequence of a version, a certificate and a set of unauthenticated
 * attributes, all required. Building code fills it through the chainable setters.
 * recalculateContentSize then sizes each child and stores their sum, and encodeContent writes the
 * children in that same fixed order. decodeContent reads them back in that order, reusing any
 * child objects already held. toString renders an indented tree, and accept passes the object to a
 * visitor.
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

	public partial class ExtendedCertificateInfo : ASN1Sequence
	{
		/// <summary>
		/// Required field that stays null until a setter or decodeContent fills it; the size and
		/// encode passes reject null.
		/// </summary>
		private CMSVersion version;
		private Certificate certificate;
		private UnauthAttributes attributes;

		/// <summary>
		/// Adds up the children's sizes after asking each to recompute its own; for example, child
		/// sizes 3, 900 and 40 give a content size of 943. A null field throws RuntimeException
		/// before set_ContentSize runs, so the stored size is left as it was, although earlier
		/// children were already resized.
		/// </summary>
		public override void recalculateContentSize(Encoder encoder)
		{
			int i = 0;
			if (version == null)
			{
				throw new RuntimeException("Campo version nao pode ser nulo");
			}
			version._recalculateSize(encoder);
			i += version.get_Size();
			if (certificate == null)
			{
				throw new RuntimeException("Campo certificate nao pode ser nulo");
			}
			certificate._recalculateSize(encoder);
			i += certificate.get_Size();
			if (attributes == null)
			{
				throw new RuntimeException("Campo attributes nao pode ser nulo");
			}
			attributes._recalculateSize(encoder);
			i += attributes.get_Size();
			set_ContentSize(i);
		}

		/// <summary>
		/// Writes the children in the same order their sizes were summed. A missing field throws
		/// EncodingException here, unlike the RuntimeException from the size pass.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			if (version == null)
			{
				throw new EncodingException("Campo version nao pode ser nulo");
			}
			version._encode(encoder);
			if (certificate == null)
			{
				throw new EncodingException("Campo certificate nao pode ser nulo");
			}
			certificate._encode(encoder);
			if (attributes == null)
			{
				throw new EncodingException("Campo attributes nao pode ser nulo");
			}
			attributes._encode(encoder);
		}

		/// <summary>
		/// Reads the three children back to back in declaration order without consulting length, so
		/// each child's own decoding decides how much it consumes. Existing child objects are
		/// decoded into rather than replaced.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			if (version == null)
			{
				version = new CMSVersion();
			}
			version._decode(decoder);
			if (certificate == null)
			{
				certificate = new Certificate();
			}
			certificate._decode(decoder);
			if (attributes == null)
			{
				attributes = new UnauthAttributes();
			}
			attributes._decode(decoder);
		}

		/// <summary>
		/// Each present field gets a label and is rendered with the indent widened by two spaces; a
		/// null field is printed as null instead of failing.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq ExtendedCertificateInfo : \n").ToString());
			if (version != null)
			{
				sb.append(new StringBuffer().append(tab).append("  version :").ToString());
				version.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
			}
			if (certificate != null)
			{
				sb.append(new StringBuffer().append(tab).append("  certificate :").ToString());
				certificate.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   certificate : null\n").ToString());
			}
			if (attributes != null)
			{
				sb.append(new StringBuffer().append(tab).append("  attributes :").ToString());
				attributes.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   attributes : null\n").ToString());
			}
		}

		/// <summary>
		/// Copies the integer's value into a new CMSVersion instead of keeping the given object.
		/// </summary>
		public ExtendedCertificateInfo setVersion(ASN1Integer version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version.getValue());
			return this;
		}

		public ExtendedCertificateInfo setVersion(BigInteger version)
		{
			// The cast to object forces a reference null test, bypassing any == operator
			// BigInteger may define.
			if ((object)version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version);
			return this;
		}

		/// <summary>
		/// A long cannot be null, so this overload has no null check.
		/// </summary>
		public ExtendedCertificateInfo setVersion(long version)
		{
			this.version = new CMSVersion(version);
			return this;
		}

		public CMSVersion getVersion()
		{
			return version;
		}

		public ExtendedCertificateInfo setCertificate(Certificate certificate)
		{
			if (certificate == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em certificate");
			}
			this.certificate = certificate;
			return this;
		}

		public Certificate getCertificate()
		{
			return certificate;
		}

		public ExtendedCertificateInfo setAttributes(UnauthAttributes attributes)
		{
			if (attributes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em attributes");
			}
			this.attributes = attributes;
			return this;
		}

		public UnauthAttributes getAttributes()
		{
			return attributes;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
