/*
 * Models a certificate template as an ASN.1 SEQUENCE of ten optional fields. Each field has its
 * own context-specific tag, numbered 0 to 9, and holds null when absent. recalculateContentSize,
 * encodeContent and decodeContent walk the fields in the same fixed order, with the same tag and
 * flag for each, so a field set through the fluent setters is sized, written and read back the
 * same way. Decoding reuses any field object already present and decodes into it in place,
 * creating one only when the field is null. The get, has and remove methods act directly on these
 * fields, and every setter and remove method returns this for chaining.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class CertTemplate : ASN1Sequence
	{
		/// <summary>
		/// Context-specific tags 0 through 9, one per field in sequence order. The size, encode and
		/// decode paths must all pass the same tag for a given field, or bytes written under one
		/// tag would not be recognised when read back.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag VERSION_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag SERIAL_NUMBER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private static readonly br.com.prinodor.asn1.Tag SIGNING_ALG_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private static readonly br.com.prinodor.asn1.Tag ISSUER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
		private static readonly br.com.prinodor.asn1.Tag VALIDITY_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4);
		private static readonly br.com.prinodor.asn1.Tag SUBJECT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 5);
		private static readonly br.com.prinodor.asn1.Tag PUBLIC_KEY_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 6);
		private static readonly br.com.prinodor.asn1.Tag ISSUER_UID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 7);
		private static readonly br.com.prinodor.asn1.Tag SUBJECT_UID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 8);
		private static readonly br.com.prinodor.asn1.Tag EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 9);
		/// <summary>
		/// Each field is null when absent. A null field is skipped by sizing and encoding, printed
		/// as a null line, and left null when decoding finds no matching tag.
		/// </summary>
		private br.com.prinodor.pkix.x509.exp.asn1.Version version;
		private br.com.prinodor.asn1.ASN1Integer serialNumber;
		private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier signingAlg;
		private br.com.prinodor.pkix.x509.exp.asn1.Name issuer;
		private br.com.prinodor.pkix.crmf.asn1.OptionalValidity validity;
		private br.com.prinodor.pkix.x509.exp.asn1.Name subject;
		private br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo publicKey;
		private br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier issuerUID;
		private br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier subjectUID;
		private br.com.prinodor.pkix.x509.exp.asn1.Extensions extensions;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		override public void  recalculateContentSize(Encoder encoder)
		{
			// Only present fields are added. For example, with only version sized 3 and subject
			// sized 20 set, the stored content size is 3 + 20 = 23; with no field set it is 0.
			int contentSize = 0;
			
			// Fields are visited in tag order 0 to 9, the same order encodeContent writes them.
			if (version != null)
			{
				// Each child recomputes its own size under its tag before get_Size is read, so the
				// sum reflects the current values rather than any earlier size.
				version.recalculateSize(encoder, false, VERSION_TAG);
				contentSize += version.get_Size();
			}
			if (serialNumber != null)
			{
				serialNumber.recalculateSize(encoder, false, SERIAL_NUMBER_TAG);
				contentSize += serialNumber.get_Size();
			}
			if (signingAlg != null)
			{
				signingAlg.recalculateSize(encoder, false, SIGNING_ALG_TAG);
				contentSize += signingAlg.get_Size();
			}
			if (issuer != null)
			{
				// Issuer and subject pass true as the flag, where every other field passes false.
				// encodeContent and decodeContent use the same flag for these two fields, and all
				// three methods must stay in step.
				issuer.recalculateSize(encoder, true, ISSUER_TAG);
				contentSize += issuer.get_Size();
			}
			if (validity != null)
			{
				validity.recalculateSize(encoder, false, VALIDITY_TAG);
				contentSize += validity.get_Size();
			}
			if (subject != null)
			{
				subject.recalculateSize(encoder, true, SUBJECT_TAG);
				contentSize += subject.get_Size();
			}
			if (publicKey != null)
			{
				publicKey.recalculateSize(encoder, false, PUBLIC_KEY_TAG);
				contentSize += publicKey.get_Size();
			}
			if (issuerUID != null)
			{
				issuerUID.recalculateSize(encoder, false, ISSUER_UID_TAG);
				contentSize += issuerUID.get_Size();
			}
			if (subjectUID != null)
			{
				subjectUID.recalculateSize(encoder, false, SUBJECT_UID_TAG);
				contentSize += subjectUID.get_Size();
			}
			if (extensions != null)
			{
				extensions.recalculateSize(encoder, false, EXTENSIONS_TAG);
				contentSize += extensions.get_Size();
			}
			
			// The stored size must equal the bytes encodeContent writes, so both methods test
			// exactly the same fields for null.
			set_ContentSize(contentSize);
		}
		
		/// <exception cref="EncodingException"/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		override public void  encodeContent(Encoder encoder)
		{
			// Writes the fields in tag order 0 to 9. The decoder accepts them only in this order,
			// because it checks each field's tag once and never goes back to an earlier one.
			if (version != null) version.encode(encoder, false, VERSION_TAG);
			if (serialNumber != null) serialNumber.encode(encoder, false, SERIAL_NUMBER_TAG);
			if (signingAlg != null) signingAlg.encode(encoder, false, SIGNING_ALG_TAG);
			if (issuer != null) issuer.encode(encoder, true, ISSUER_TAG);
			if (validity != null) validity.encode(encoder, false, VALIDITY_TAG);
			if (subject != null) subject.encode(encoder, true, SUBJECT_TAG);
			if (publicKey != null) publicKey.encode(encoder, false, PUBLIC_KEY_TAG);
			if (issuerUID != null) issuerUID.encode(encoder, false, ISSUER_UID_TAG);
			if (subjectUID != null) subjectUID.encode(encoder, false, SUBJECT_UID_TAG);
			if (extensions != null) extensions.encode(encoder, false, EXTENSIONS_TAG);
		}
		
		
		/// <exception cref="DecodingException"/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		override public void  decodeContent(Decoder decoder, int length)
		{
			// End offset of this sequence's content for a definite length. For example, a start
			// position of 100 and a length of 10 give 110. A negative length makes the offset test
			// below false, so only an end-of-content tag stops decoding early.
			int position = decoder.getPosition() + length;
			// Before each field, decoding stops when the content end is reached or an
			// end-of-content tag is next. All fields not yet read are then set to null, so no
			// value from an earlier decode of this object survives.
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.version = null;
				this.serialNumber = null;
				this.signingAlg = null;
				this.issuer = null;
				this.validity = null;
				this.subject = null;
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			// A field is read only when the next tag is its own. Otherwise the field is nulled and
			// the same tag is offered to the next field, so an absent optional field consumes no
			// input.
			if (decoder.peekTag().Equals(VERSION_TAG))
			{
				// An existing instance is decoded into in place, so an object returned by a getter
				// or passed to a setter before this call is changed by it.
				if (version == null)
					version = new br.com.prinodor.pkix.x509.exp.asn1.Version();
				
				version.decode(decoder, false, VERSION_TAG);
			}
			else
			{
				this.version = null;
			}
			// The same end test repeats after every field. For example, content holding only a
			// version returns here with the other nine fields cleared.
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.serialNumber = null;
				this.signingAlg = null;
				this.issuer = null;
				this.validity = null;
				this.subject = null;
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(SERIAL_NUMBER_TAG))
			{
				if (serialNumber == null)
					serialNumber = new br.com.prinodor.asn1.ASN1Integer();
				
				serialNumber.decode(decoder, false, SERIAL_NUMBER_TAG);
			}
			else
			{
				this.serialNumber = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.signingAlg = null;
				this.issuer = null;
				this.validity = null;
				this.subject = null;
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(SIGNING_ALG_TAG))
			{
				if (signingAlg == null)
					signingAlg = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
				
				signingAlg.decode(decoder, false, SIGNING_ALG_TAG);
			}
			else
			{
				this.signingAlg = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.issuer = null;
				this.validity = null;
				this.subject = null;
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(ISSUER_TAG))
			{
				if (issuer == null)
					issuer = new br.com.prinodor.pkix.x509.exp.asn1.Name();
				
				// Issuer is decoded with the true flag, matching how it is sized and encoded.
				issuer.decode(decoder, true, ISSUER_TAG);
			}
			else
			{
				this.issuer = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.validity = null;
				this.subject = null;
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(VALIDITY_TAG))
			{
				if (validity == null)
					validity = new br.com.prinodor.pkix.crmf.asn1.OptionalValidity();
				
				validity.decode(decoder, false, VALIDITY_TAG);
			}
			else
			{
				this.validity = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.subject = null;
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(SUBJECT_TAG))
			{
				if (subject == null)
					subject = new br.com.prinodor.pkix.x509.exp.asn1.Name();
				
				// Subject also uses the true flag, the same as in sizing and encoding.
				subject.decode(decoder, true, SUBJECT_TAG);
			}
			else
			{
				this.subject = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.publicKey = null;
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(PUBLIC_KEY_TAG))
			{
				if (publicKey == null)
					publicKey = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
				
				publicKey.decode(decoder, false, PUBLIC_KEY_TAG);
			}
			else
			{
				this.publicKey = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.issuerUID = null;
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(ISSUER_UID_TAG))
			{
				if (issuerUID == null)
					issuerUID = new br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier();
				
				issuerUID.decode(decoder, false, ISSUER_UID_TAG);
			}
			else
			{
				this.issuerUID = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.subjectUID = null;
				this.extensions = null;
				return ;
			}
			if (decoder.peekTag().Equals(SUBJECT_UID_TAG))
			{
				if (subjectUID == null)
					subjectUID = new br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier();
				
				subjectUID.decode(decoder, false, SUBJECT_UID_TAG);
			}
			else
			{
				this.subjectUID = null;
			}
			if ((length >= 0 && decoder.getPosition() >= position) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				this.extensions = null;
				return ;
			}
			// Extensions is the last field, and no end test follows it.
			if (decoder.peekTag().Equals(EXTENSIONS_TAG))
			{
				if (extensions == null)
					extensions = new br.com.prinodor.pkix.x509.exp.asn1.Extensions();
				
				extensions.decode(decoder, false, EXTENSIONS_TAG);
			}
			else
			{
				// A tag that does not match here is not read. The method returns with extensions
				// null and the decoder still at that tag.
				this.extensions = null;
			}
		}
		
		/// <summary>
		/// Appends a readable dump to sb. A present field gets a two-space label line, and its own
		/// output is nested two spaces deeper. An absent field prints a single null line, indented
		/// three spaces.
		/// </summary>
		override public void toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq CertTemplate : \n");
			if (version != null)
			{
				sb.append(tab + "  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   version : null\n");
			}
			if (serialNumber != null)
			{
				sb.append(tab + "  serialNumber :");
				serialNumber.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   serialNumber : null\n");
			}
			if (signingAlg != null)
			{
				sb.append(tab + "  signingAlg :");
				signingAlg.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   signingAlg : null\n");
			}
			if (issuer != null)
			{
				sb.append(tab + "  issuer :");
				issuer.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   issuer : null\n");
			}
			if (validity != null)
			{
				sb.append(tab + "  validity :");
				validity.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   validity : null\n");
			}
			if (subject != null)
			{
				sb.append(tab + "  subject :");
				subject.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   subject : null\n");
			}
			if (publicKey != null)
			{
				sb.append(tab + "  publicKey :");
				publicKey.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   publicKey : null\n");
			}
			if (issuerUID != null)
			{
				sb.append(tab + "  issuerUID :");
				issuerUID.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   issuerUID : null\n");
			}
			if (subjectUID != null)
			{
				sb.append(tab + "  subjectUID :");
				subjectUID.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   subjectUID : null\n");
			}
			if (extensions != null)
			{
				sb.append(tab + "  extensions :");
				extensions.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   extensions : null\n");
			}
		}
		
		
		/// <summary>
		/// Copies the integer's value into a new Version, so later changes to the argument do not
		/// reach this template. A null argument fails at the getValue call.
		/// </summary>
		virtual public CertTemplate setVersion(br.com.prinodor.asn1.ASN1Integer version)
		{
			this.version = new br.com.prinodor.pkix.x509.exp.asn1.Version(version.getValue());
			return this;
		}
		
		/// <summary>
		/// Wraps the value in a new Version, replacing any earlier version object. The field no
		/// longer refers to that earlier object.
		/// </summary>
		virtual public CertTemplate setVersion(br.com.prinodor.math.BigInteger version)
		{
			this.version = new br.com.prinodor.pkix.x509.exp.asn1.Version(version);
			return this;
		}
		
		/// <summary>
		/// Overload for plain numbers. It also builds a fresh Version, so no caller object is kept.
		/// </summary>
		virtual public CertTemplate setVersion(long version)
		{
			this.version = new br.com.prinodor.pkix.x509.exp.asn1.Version(version);
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.Version getVersion()
		{
			return version;
		}
		
		/// <summary>
		/// Each has method only tests its field for null, and each remove method only sets it to
		/// null. A removed field is absent from sizing, encoding and printing.
		/// </summary>
		virtual public bool hasVersion()
		{
			return (version != null)?true:false;
		}
		
		virtual public CertTemplate removeVersion()
		{
			version = null;
			return this;
		}
		
		virtual public CertTemplate setSerialNumber(br.com.prinodor.asn1.ASN1Integer serialNumber)
		{
			// Builds a fresh ASN1Integer from the argument's value rather than keeping the
			// caller's object. A null argument fails at getValue.
			this.serialNumber = new br.com.prinodor.asn1.ASN1Integer(serialNumber.getValue());
			return this;
		}
		
		virtual public CertTemplate setSerialNumber(br.com.prinodor.math.BigInteger serialNumber)
		{
			this.serialNumber = new br.com.prinodor.asn1.ASN1Integer(serialNumber);
			return this;
		}
		
		virtual public CertTemplate setSerialNumber(long serialNumber)
		{
			this.serialNumber = new br.com.prinodor.asn1.ASN1Integer(serialNumber);
			return this;
		}
		
		virtual public br.com.prinodor.asn1.ASN1Integer getSerialNumber()
		{
			return serialNumber;
		}
		
		virtual public bool hasSerialNumber()
		{
			return (serialNumber != null)?true:false;
		}
		
		virtual public CertTemplate removeSerialNumber()
		{
			serialNumber = null;
			return this;
		}
		
		virtual public CertTemplate setSigningAlg(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier signingAlg)
		{
			// Stores the caller's object by reference, and the setters for issuer through
			// extensions do the same. Later changes to that object show up when this template is
			// sized and encoded, and a later decode writes into it. Passing null has the same
			// effect as the matching remove method.
			this.signingAlg = signingAlg;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getSigningAlg()
		{
			return signingAlg;
		}
		
		virtual public bool hasSigningAlg()
		{
			return (signingAlg != null)?true:false;
		}
		
		virtual public CertTemplate removeSigningAlg()
		{
			signingAlg = null;
			return this;
		}
		
		virtual public CertTemplate setIssuer(br.com.prinodor.pkix.x509.exp.asn1.Name issuer)
		{
			this.issuer = issuer;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.Name getIssuer()
		{
			return issuer;
		}
		
		virtual public bool hasIssuer()
		{
			return (issuer != null)?true:false;
		}
		
		virtual public CertTemplate removeIssuer()
		{
			issuer = null;
			return this;
		}
		
		virtual public CertTemplate setValidity(br.com.prinodor.pkix.crmf.asn1.OptionalValidity validity)
		{
			this.validity = validity;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.crmf.asn1.OptionalValidity getValidity()
		{
			return validity;
		}
		
		virtual public bool hasValidity()
		{
			return (validity != null)?true:false;
		}
		
		virtual public CertTemplate removeValidity()
		{
			validity = null;
			return this;
		}
		
		virtual public CertTemplate setSubject(br.com.prinodor.pkix.x509.exp.asn1.Name subject)
		{
			this.subject = subject;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.Name getSubject()
		{
			return subject;
		}
		
		virtual public bool hasSubject()
		{
			return (subject != null)?true:false;
		}
		
		virtual public CertTemplate removeSubject()
		{
			subject = null;
			return this;
		}
		
		virtual public CertTemplate setPublicKey(br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo publicKey)
		{
			this.publicKey = publicKey;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo getPublicKey()
		{
			return publicKey;
		}
		
		virtual public bool hasPublicKey()
		{
			return (publicKey != null)?true:false;
		}
		
		virtual public CertTemplate removePublicKey()
		{
			publicKey = null;
			return this;
		}
		
		virtual public CertTemplate setIssuerUID(br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier issuerUID)
		{
			this.issuerUID = issuerUID;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier getIssuerUID()
		{
			return issuerUID;
		}
		
		virtual public bool hasIssuerUID()
		{
			return (issuerUID != null)?true:false;
		}
		
		virtual public CertTemplate removeIssuerUID()
		{
			issuerUID = null;
			return this;
		}
		
		virtual public CertTemplate setSubjectUID(br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier subjectUID)
		{
			this.subjectUID = subjectUID;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.UniqueIdentifier getSubjectUID()
		{
			return subjectUID;
		}
		
		virtual public bool hasSubjectUID()
		{
			return (subjectUID != null)?true:false;
		}
		
		virtual public CertTemplate removeSubjectUID()
		{
			subjectUID = null;
			return this;
		}
		
		virtual public CertTemplate setExtensions(br.com.prinodor.pkix.x509.exp.asn1.Extensions extensions)
		{
			this.extensions = extensions;
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.Extensions getExtensions()
		{
			return extensions;
		}
		
		virtual public bool hasExtensions()
		{
			return (extensions != null)?true:false;
		}
		
		virtual public CertTemplate removeExtensions()
		{
			extensions = null;
			return this;
		}
		
		/// <exception cref="VisitorException"/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			// The visitor's overload is chosen by this static type, so the visitor receives the
			// template itself.
			visitor.visit(this);
		}
		
		/// <summary>
		/// Starts with every field null, so a new template has a content size of 0 until setters
		/// are called.
		/// </summary>
		public CertTemplate()
		{
		}
	}
}
