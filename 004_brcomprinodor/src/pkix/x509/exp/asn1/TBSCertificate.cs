using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	/// <summary>Classe que representa uma ASN.1:
	/// <code> TBSCertificate ::= SEQUENCE {
	/// version[0] EXPLICIT Version DEFAULT v1,
	/// //EXPLICIT TAG 0 
	/// serialNumber CertificateSerialNumber,
	/// signature AlgorithmIdentifier,
	/// issuer Name,
	/// validity Validity,
	/// subject Name,
	/// subjectPublicKeyInfo SubjectPublicKeyInfo 
	/// issuerUniqueID[1] IMPLICIT UniqueIdentifier OPTIONAL,
	/// //UniqueIdentifier BIT STRING
	/// //IMPLICIT TAG 1 
	/// subjectUniqueID[2] IMPLICIT UniqueIdentifier OPTIONAL,
	/// // UniqueIdentifier BIT STRING 
	/// //IMPLICIT TAG 2
	/// extensions[3] EXPLICIT SEQUENCE SIZE (1..MAX) OF Extension OPTIONAL }
	/// //EXPLICIT TAG 3
	/// </code>
	/// 
	/// </summary>
	public partial class TBSCertificate : ASN1Sequence
	{
		private static readonly Version VERSION_DEFAULT = new Version(0);
		private Version version;
		private Version _version;
		private static readonly br.com.prinodor.asn1.Tag VERSION_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private CertificateSerialNumber serialNumber;
		private AlgorithmIdentifier signature;
		private Name issuer;
		private Validity validity;
		private Name subject;
		private SubjectPublicKeyInfo subjectPublicKeyInfo;
		private UniqueIdentifier issuerUniqueID;
		private static readonly br.com.prinodor.asn1.Tag ISSUER_UNIQUE_ID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private UniqueIdentifier subjectUniqueID;
		private static readonly br.com.prinodor.asn1.Tag SUBJECT_UNIQUE_ID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private Extensions extensions;
		private static readonly br.com.prinodor.asn1.Tag EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
		/// <summary>Cria uma nova instancia. O campo "version" recebe uma copia
		/// do valor "default" (v1) conforme ASN.1 estabelece.
		/// </summary>
		public TBSCertificate()
		{
			// Each instance gets its own copy of the shared default, so a later in-place change to
			// this version cannot alter VERSION_DEFAULT for every other instance.
			version = (Version)((ASN1Object)VERSION_DEFAULT).Clone();
		}

		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// Sum of the encoded sizes of the fields that will be written. It must follow the same
			// skip rules as encodeContent, or the length written in the header will not match the
			// bytes that follow.
			int vsize = 0;

			// The version is written only when it differs from v1, or when _version is set and
			// equals the default. When it equals v1 with no override it adds nothing to the size,
			// because DEFAULT values are left out of the encoding.
			if (version == null) throw new RuntimeException("Campo version nao pode ser nulo");
			// verifica se field eh o default
			if (!((ASN1Integer)version).Equals(VERSION_DEFAULT) || _version != null && ((ASN1Integer)_version).Equals(VERSION_DEFAULT))
			{
				((ASN1Object)version).recalculateSize(encoder, true, VERSION_TAG);
				vsize += ((ASN1Object)version).get_Size();
			}
			// Required fields fail here with a RuntimeException, before any size is summed for
			// them. Their order matches the order in which encodeContent writes them.
			if (serialNumber == null) throw new RuntimeException("Campo serialNumber nao pode ser nulo");
			((ASN1Object)serialNumber)._recalculateSize(encoder);
			vsize += ((ASN1Object)serialNumber).get_Size();
			if (signature == null) throw new RuntimeException("Campo signature nao pode ser nulo");
			((ASN1Object)signature)._recalculateSize(encoder);
			vsize += ((ASN1Object)signature).get_Size();
			if (issuer == null) throw new RuntimeException("Campo issuer nao pode ser nulo");
			((ASN1Object)issuer)._recalculateSize(encoder);
			vsize += ((ASN1Object)issuer).get_Size();
			if (validity == null) throw new RuntimeException("Campo validity nao pode ser nulo");
			((ASN1Object)validity)._recalculateSize(encoder);
			vsize += ((ASN1Object)validity).get_Size();
			if (subject == null) throw new RuntimeException("Campo subject nao pode ser nulo");
			((ASN1Object)subject)._recalculateSize(encoder);
			vsize += ((ASN1Object)subject).get_Size();
			if (subjectPublicKeyInfo == null) throw new RuntimeException("Campo subjectPublicKeyInfo nao pode ser nulo");
			((ASN1Object)subjectPublicKeyInfo)._recalculateSize(encoder);
			vsize += ((ASN1Object)subjectPublicKeyInfo).get_Size();
			// The unique IDs are implicitly tagged (false), so their own BIT STRING tag is
			// replaced by the context tag. Their size includes only that one header.
			if (issuerUniqueID != null)
			{
				((ASN1Object)issuerUniqueID).recalculateSize(encoder, false, ISSUER_UNIQUE_ID_TAG);
				vsize += ((ASN1Object)issuerUniqueID).get_Size();
			}
			if (subjectUniqueID != null)
			{
				((ASN1Object)subjectUniqueID).recalculateSize(encoder, false, SUBJECT_UNIQUE_ID_TAG);
				vsize += ((ASN1Object)subjectUniqueID).get_Size();
			}
			// With explicit tagging (true), the extensions carry an outer context tag wrapped
			// around their own SEQUENCE tag, so the size counts both headers.
			if (extensions != null)
			{
				// Field is explicitly tagged
				((ASN1Object)extensions).recalculateSize(encoder, true, EXTENSIONS_TAG);
				vsize += ((ASN1Object)extensions).get_Size();
			}

			((ASN1Object)this).set_ContentSize(vsize);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(Encoder encoder)
		{
			// The order and skip rules here must match recalculateContentSize exactly, because the
			// content length was already fixed from those sizes.
			if (version == null) throw new EncodingException("Campo version nao pode ser nulo");
			// verifica se field eh o default
			if (!((ASN1Integer)version).Equals(VERSION_DEFAULT) || _version != null && ((ASN1Integer)_version).Equals(VERSION_DEFAULT)) ((ASN1Object)version).encode(encoder, true, VERSION_TAG);
			if (serialNumber == null) throw new EncodingException("Campo serialNumber nao pode ser nulo");
			((ASN1Object)serialNumber)._encode(encoder);
			if (signature == null) throw new EncodingException("Campo signature nao pode ser nulo");
			((ASN1Object)signature)._encode(encoder);
			if (issuer == null) throw new EncodingException("Campo issuer nao pode ser nulo");
			((ASN1Object)issuer)._encode(encoder);
			if (validity == null) throw new EncodingException("Campo validity nao pode ser nulo");
			((ASN1Object)validity)._encode(encoder);
			if (subject == null) throw new EncodingException("Campo subject nao pode ser nulo");
			((ASN1Object)subject)._encode(encoder);
			if (subjectPublicKeyInfo == null) throw new EncodingException("Campo subjectPublicKeyInfo nao pode ser nulo");
			((ASN1Object)subjectPublicKeyInfo)._encode(encoder);
			// Encoding step
			if (issuerUniqueID != null)
			{
				((ASN1Object)issuerUniqueID).encode(encoder, false, ISSUER_UNIQUE_ID_TAG);
			}
			// Encoding step
			if (subjectUniqueID != null)
			{
				((ASN1Object)subjectUniqueID).encode(encoder, false, SUBJECT_UNIQUE_ID_TAG);
			}
			// Encoding step
			if (extensions != null)
			{
				// Field is explicitly tagged
				((ASN1Object)extensions).encode(encoder, true, EXTENSIONS_TAG);
			}
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			// This holds the absolute end position of the content, not the start. When length is
			// negative (indefinite form), only the end-of-contents tag can end the optional
			// fields.
			int startingPosition = decoder.getPosition() + length;
			// Decide type of field: version
			if (decoder.peekTag().Equals(VERSION_TAG))
			{
				// An existing object is reused and decoded in place. When tag 0 is absent, a copy
				// of the shared VERSION_DEFAULT is assigned, as in the constructor, so a later
				// decode in place cannot change the default.
				if (version == null) version = new Version();
				((ASN1Object)version).decode(decoder, true, VERSION_TAG);
			}
			else version = (Version)((ASN1Object)VERSION_DEFAULT).Clone();

			// The required fields are read in schema order with no tag check. A missing or
			// reordered field shows up as a decoding failure inside the child object.
			if (serialNumber == null) serialNumber = new CertificateSerialNumber();
			((ASN1Object)serialNumber)._decode(decoder);
			if (signature == null) signature = new AlgorithmIdentifier();
			((ASN1Object)signature)._decode(decoder);

			if (issuer == null) issuer = new Name();
			((ASN1Object)issuer)._decode(decoder);
			if (validity == null) validity = new Validity();
			((ASN1Object)validity)._decode(decoder);

			if (subject == null) subject = new Name();
			((ASN1Object)subject)._decode(decoder);
			if (subjectPublicKeyInfo == null) subjectPublicKeyInfo = new SubjectPublicKeyInfo();
			((ASN1Object)subjectPublicKeyInfo)._decode(decoder);

			// Before each optional field the decoder checks whether the content has run out. This
			// happens either by reaching the end position (definite length) or by finding an
			// end-of-contents tag. All remaining optional fields are then cleared, so no stale
			// values from an earlier decode are left behind.
			if (length >= 0 && decoder.getPosition() >= startingPosition || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				// No more known fields
				issuerUniqueID = null;
				subjectUniqueID = null;
				extensions = null;
			}
			else
			{
				// Decide type of field: issuerUniqueID
				if (decoder.peekTag().Equals(ISSUER_UNIQUE_ID_TAG))
				{
					// Each optional field is chosen only by its context tag. An unexpected tag
					// leaves the field null and does not raise an error.
					if (issuerUniqueID == null) issuerUniqueID = new UniqueIdentifier();
						((ASN1Object)issuerUniqueID).decode(decoder, false, ISSUER_UNIQUE_ID_TAG);
				}
				else issuerUniqueID = null;

				// The same end-of-content check is repeated after issuerUniqueID, because that
				// field may have been the last one present.
				if (length >= 0 && decoder.getPosition() >= startingPosition || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					// No more known fields
					subjectUniqueID = null;
					extensions = null;
				}
				else
				{
					// Decide type of field: subjectUniqueID
					if (decoder.peekTag().Equals(SUBJECT_UNIQUE_ID_TAG))
					{
						if (subjectUniqueID == null) subjectUniqueID = new UniqueIdentifier();
							((ASN1Object)subjectUniqueID).decode(decoder, false, SUBJECT_UNIQUE_ID_TAG);
					}
					else subjectUniqueID = null;

					// After subjectUniqueID, extensions are the only field left. Any tag other
					// than EXTENSIONS_TAG leaves them null, and those bytes are not consumed here.
					if (length >= 0 && decoder.getPosition() >= startingPosition || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) extensions = null;
					else if (decoder.peekTag().Equals(EXTENSIONS_TAG))
					{
						if (extensions == null) extensions = new Extensions();
							((ASN1Object)extensions).decode(decoder, true, EXTENSIONS_TAG);
					}
					else extensions = null;
				}
			}
		}

		/// <summary>
		/// This writes a readable, indented dump. A field that is absent prints as "null" with a
		/// slightly different indent from a field that has a value.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq TBSCertificate : \n").ToString());
			if (version != null)
			{
				sb.append(new StringBuffer().append(tab).append("  version :").ToString());
				((ASN1Integer)version).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
			if (serialNumber != null)
			{
				sb.append(new StringBuffer().append(tab).append("  serialNumber :").ToString());
				((ASN1Integer)serialNumber).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   serialNumber : null\n").ToString());
			if (signature != null)
			{
				sb.append(new StringBuffer().append(tab).append("  signature :").ToString());
				signature.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   signature : null\n").ToString());
			if (issuer != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuer :").ToString());
				((ASN1Choice)issuer).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   issuer : null\n").ToString());
			if (validity != null)
			{
				sb.append(new StringBuffer().append(tab).append("  validity :").ToString());
				validity.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   validity : null\n").ToString());
			if (subject != null)
			{
				sb.append(new StringBuffer().append(tab).append("  subject :").ToString());
				((ASN1Choice)subject).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   subject : null\n").ToString());
			if (subjectPublicKeyInfo != null)
			{
				sb.append(new StringBuffer().append(tab).append("  subjectPublicKeyInfo :").ToString());
				subjectPublicKeyInfo.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   subjectPublicKeyInfo : null\n").ToString());
			if (issuerUniqueID != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuerUniqueID :").ToString());
				((CommomBitString)issuerUniqueID).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   issuerUniqueID : null\n").ToString());
			if (subjectUniqueID != null)
			{
				sb.append(new StringBuffer().append(tab).append("  subjectUniqueID :").ToString());
				((CommomBitString)subjectUniqueID).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   subjectUniqueID : null\n").ToString());
			if (extensions != null)
			{
				sb.append(new StringBuffer().append(tab).append("  extensions :").ToString());
				((ASN1SequenceOf)extensions).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   extensions : null\n").ToString());
		}

		/// <summary>Atribui "version" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "version v1"
		/// eh atribuido automaticamente conforme definido em ASN.1.
		/// </summary>
		public virtual TBSCertificate setVersion(ASN1Integer version)
		{
			// The value is copied into a new Version, so later changes to the argument do not
			// reach this record.
			if (version == null) throw new IllegalArgumentException("Valor nulo nao aceito em version");
			// Only getValue() is taken from the argument, so any tag set on it is dropped and the
			// Version's own type is used.
			this.version = new Version(version.getValue());
			return this;
		}

		/// <summary>Atribui "version" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "version v1"
		/// eh atribuido automaticamente conforme definido em ASN.1.
		/// </summary>
		public virtual TBSCertificate setVersion(BigInteger version)
		{
			if ((object)version == null) throw new IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new Version(version);
			return this;
		}

		/// <summary>Atribui "version" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "version v1"
		/// eh atribuido automaticamente conforme definido em ASN.1.
		/// </summary>
		public virtual TBSCertificate setVersion(long version)
		{
			// This overload cannot receive null, so it has no check.
			this.version = new Version(version);
			return this;
		}

		/// <summary>Retorna campo "version".
		/// OPCIONAL: Quando nao especificado o valor "version v1"
		/// eh atribuido automaticamente conforme definido em ASN.1.
		/// </summary>
		public virtual Version getVersion()
		{ return version;
		}

		/// <summary>Atribui "serialNumber" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setSerialNumber(ASN1Integer serialNumber)
		{
			if (serialNumber == null) throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			// The value is wrapped in a new CertificateSerialNumber, even when the argument is
			// already one.
			this.serialNumber = new CertificateSerialNumber(serialNumber.getValue());
			return this;
		}

		/// <summary>Atribui "serialNumber" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setSerialNumber(BigInteger serialNumber)
		{
			if ((object)serialNumber == null) throw new IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			this.serialNumber = new CertificateSerialNumber(serialNumber);
			return this;
		}

		/// <summary>Atribui "serialNumber" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setSerialNumber(long serialNumber)
		{
			this.serialNumber = new CertificateSerialNumber(serialNumber);
			return this;
		}

		/// <summary>Retorna campo "serialNumber".
		/// </summary>
		public virtual CertificateSerialNumber getSerialNumber()
		{ return serialNumber;
		}

		/// <summary>Atribui "signature" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setSignature(AlgorithmIdentifier signature)
		{
			if (signature == null) throw new IllegalArgumentException("Valor nulo nao aceito em signature");
			// This stores the caller's reference without copying it, so changes made to it
			// afterwards still show up here.
			this.signature = signature;
			return this;
		}

		/// <summary>Retorna campo "signature".
		/// </summary>
		public virtual AlgorithmIdentifier getSignature()
		{ return signature;
		}

		/// <summary>Atribui "issuer" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setIssuer(Name issuer)
		{
			if (issuer == null) throw new IllegalArgumentException("Valor nulo nao aceito em issuer");
			this.issuer = issuer;
			return this;
		}

		/// <summary>Retorna campo "issuer".
		/// </summary>
		public virtual Name getIssuer()
		{ return issuer;
		}

		/// <summary>Atribui "validity" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setValidity(Validity validity)
		{
			if (validity == null) throw new IllegalArgumentException("Valor nulo nao aceito em validity");
			this.validity = validity;
			return this;
		}

		/// <summary>Retorna campo "validity".
		/// </summary>
		public virtual Validity getValidity()
		{ return validity;
		}

		/// <summary>Atribui "subject" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setSubject(Name subject)
		{
			if (subject == null) throw new IllegalArgumentException("Valor nulo nao aceito em subject");
			this.subject = subject;
			return this;
		}

		/// <summary>Retorna campo "subject".
		/// </summary>
		public virtual Name getSubject()
		{ return subject;
		}

		/// <summary>Atribui "subjectPublicKeyInfo" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate setSubjectPublicKeyInfo(SubjectPublicKeyInfo subjectPublicKeyInfo)
		{
			if (subjectPublicKeyInfo == null) throw new IllegalArgumentException("Valor nulo nao aceito em subjectPublicKeyInfo");
			this.subjectPublicKeyInfo = subjectPublicKeyInfo;
			return this;
		}

		/// <summary>Retorna campo "subjectPublicKeyInfo".
		/// </summary>
		public virtual SubjectPublicKeyInfo getSubjectPublicKeyInfo()
		{ return subjectPublicKeyInfo;
		}

		/// <summary>Atribui "issuerUniqueID" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertificate setIssuerUniqueID(UniqueIdentifier issuerUniqueID)
		{
			// Null is accepted and means the field is absent. It is then skipped in both the size
			// and the encoding.
			this.issuerUniqueID = issuerUniqueID;
			return this;
		}

		/// <summary>Retorna campo "issuerUniqueID".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual UniqueIdentifier getIssuerUniqueID()
		{ return issuerUniqueID;
		}

		/// <summary>Retorna true se campo "issuerUniqueID" nao eh nulo.
		/// </summary>
		public virtual bool hasIssuerUniqueID()
		{
			int result;
			if (issuerUniqueID == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "issuerUniqueID" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate removeIssuerUniqueID()
		{
			issuerUniqueID = null;
			return this;
		}

		/// <summary>Atribui "subjectUniqueID" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertificate setSubjectUniqueID(UniqueIdentifier subjectUniqueID)
		{
			this.subjectUniqueID = subjectUniqueID;
			return this;
		}

		/// <summary>Retorna campo "subjectUniqueID".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual UniqueIdentifier getSubjectUniqueID()
		{ return subjectUniqueID;
		}

		/// <summary>Retorna true se campo "subjectUniqueID" nao eh nulo.
		/// </summary>
		public virtual bool hasSubjectUniqueID()
		{
			int result;
			if (subjectUniqueID == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "subjectUniqueID" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate removeSubjectUniqueID()
		{
			subjectUniqueID = null;
			return this;
		}

		/// <summary>Atribui "extensions" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertificate setExtensions(Extensions extensions)
		{
			this.extensions = extensions;
			return this;
		}

		/// <summary>Retorna campo "extensions".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual Extensions getExtensions()
		{ return extensions;
		}

		/// <summary>Retorna true se campo "extensions" nao eh nulo.
		/// </summary>
		public virtual bool hasExtensions()
		{
			int result;
			if (extensions == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "extensions" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertificate removeExtensions()
		{
			extensions = null;
			return this;
		}

		/// <summary>
		/// This is double dispatch: the visitor overload for this concrete type is the one called.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor) { visitor.visit(this); }
	}
}
