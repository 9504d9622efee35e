using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	/// <summary>Classe que representa uma ASN.1:
	/// <code> TBSCertList ::= SEQUENCE {
	/// version Version OPTIONAL,
	/// // if present, must be v2 
	/// signature AlgorithmIdentifier,
	/// issuer Name,
	/// thisUpdate Time,
	/// nextUpdate Time OPTIONAL,
	/// revokedCertificates SEQUENCE OF SEQUENCE{
	/// userCertificate CertificateSerialNumber,
	/// revocationDate Time,
	/// crlEntryExtensions Extensions OPTIONAL
	/// // if present, must be v2 
	/// } OPTIONAL,
	/// crlExtensions[0] EXPLICIT Extensions OPTIONAL }
	/// // if present, must be v2
	/// </code>
	/// </summary>
	public partial class TBSCertList : ASN1Sequence
	{
		private Version version;
		private AlgorithmIdentifier signature;
		private Name issuer;
		private Time thisUpdate;
		private Time nextUpdate;
		private RevokedCertificates revokedCertificates;
		private Extensions crlExtensions;
		private static readonly br.com.prinodor.asn1.Tag CRL_EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly Version VERSION_PROTO = new Version();
		private static readonly Time NEXT_UPDATE_PROTO = new Time();
		private static readonly RevokedCertificates REVOKED_CERTIFICATES_PROTO = new RevokedCertificates();
		/// <summary>
		/// Sum of the field sizes, using the same skip rules as encodeContent so the content length
		/// written matches the output.
		/// </summary>
		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int vsize = 0;

			// Version is optional here and has no DEFAULT. It is written whenever it is set,
			// including v1, unlike TBSCertificate, which leaves out a default version.
			if (version != null)
			{
				((ASN1Object)version)._recalculateSize(encoder);
				vsize += ((ASN1Object)version).get_Size();
			}
			if (signature == null) throw new RuntimeException("Campo signature nao pode ser nulo");
			((ASN1Object)signature)._recalculateSize(encoder);
			vsize += ((ASN1Object)signature).get_Size();
			if (issuer == null) throw new RuntimeException("Campo issuer nao pode ser nulo");
			((ASN1Object)issuer)._recalculateSize(encoder);
			vsize += ((ASN1Object)issuer).get_Size();
			if (thisUpdate == null) throw new RuntimeException("Campo thisUpdate nao pode ser nulo");
			((ASN1Object)thisUpdate)._recalculateSize(encoder);
			vsize += ((ASN1Object)thisUpdate).get_Size();
			if (nextUpdate != null)
			{
				((ASN1Object)nextUpdate)._recalculateSize(encoder);
				vsize += ((ASN1Object)nextUpdate).get_Size();
			}
			if (revokedCertificates != null)
			{
				((ASN1Object)revokedCertificates)._recalculateSize(encoder);
				vsize += ((ASN1Object)revokedCertificates).get_Size();
			}
			// Only crlExtensions carries a context tag, and it is explicit, so the size includes
			// an outer header around the SEQUENCE.
			if (crlExtensions != null)
			{
				// Field is explicitly tagged
				((ASN1Object)crlExtensions).recalculateSize(encoder, true, CRL_EXTENSIONS_TAG);
				vsize += ((ASN1Object)crlExtensions).get_Size();
			}

			((ASN1Object)this).set_ContentSize(vsize);
		}

		/// <summary>
		/// The write order must match recalculateContentSize, because the length header has already
		/// been fixed.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			if (version != null) ((ASN1Object)version)._encode(encoder);
			if (signature == null) throw new EncodingException("Campo signature nao pode ser nulo");
			((ASN1Object)signature)._encode(encoder);
			if (issuer == null) throw new EncodingException("Campo issuer nao pode ser nulo");
			((ASN1Object)issuer)._encode(encoder);
			if (thisUpdate == null) throw new EncodingException("Campo thisUpdate nao pode ser nulo");
			((ASN1Object)thisUpdate)._encode(encoder);
			if (nextUpdate != null) ((ASN1Object)nextUpdate)._encode(encoder);
			if (revokedCertificates != null) ((ASN1Object)revokedCertificates)._encode(encoder);
			// Encoding step
			if (crlExtensions != null)
			{
				// Field is explicitly tagged
				((ASN1Object)crlExtensions).encode(encoder, true, CRL_EXTENSIONS_TAG);
			}
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// This is the absolute end of the content. A negative length means indefinite form, in
			// which only the end-of-contents tag stops the optional fields.
			int startingPosition = decoder.getPosition() + length;
			// Decide type of field: version
			if (((ASN1Object)VERSION_PROTO).hasTag(decoder.peekTag()))
			{
				if (version == null) version = new Version();
				((ASN1Object)version)._decode(decoder);
			}
			else version = null;

			if (signature == null) signature = new AlgorithmIdentifier();
			((ASN1Object)signature)._decode(decoder);

			if (issuer == null) issuer = new Name();
			((ASN1Object)issuer)._decode(decoder);
			if (thisUpdate == null) thisUpdate = new Time();
			((ASN1Object)thisUpdate)._decode(decoder);

			// When the content runs out, all remaining optional fields are cleared, so an object
			// being reused does not keep values from an earlier decode.
			if (length >= 0 && decoder.getPosition() >= startingPosition || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				// No more known fields
				nextUpdate = null;
				revokedCertificates = null;
				crlExtensions = null;
			}
			else
			{
				// Decide type of field: nextUpdate
				if (((ASN1Choice)NEXT_UPDATE_PROTO).hasTag(decoder.peekTag()))
				{
					if (nextUpdate == null) nextUpdate = new Time();
					((ASN1Object)nextUpdate)._decode(decoder);
				}
				else nextUpdate = null;

				if (length >= 0 && decoder.getPosition() >= startingPosition || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					// No more known fields
					revokedCertificates = null;
					crlExtensions = null;
				}
				else
				{
					// Decide type of field: revokedCertificates
					if (((ASN1Object)REVOKED_CERTIFICATES_PROTO).hasTag(decoder.peekTag()))
					{
						if (revokedCertificates == null) revokedCertificates = new RevokedCertificates();
							((ASN1Object)revokedCertificates)._decode(decoder);
					}
					else revokedCertificates = null;

					// After revokedCertificates, only tag CRL_EXTENSIONS_TAG is read. Any other
					// tag leaves crlExtensions null and those bytes are not consumed.
					if (length >= 0 && decoder.getPosition() >= startingPosition || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) crlExtensions = null;
					else if (decoder.peekTag().Equals(CRL_EXTENSIONS_TAG))
					{
						if (crlExtensions == null) crlExtensions = new Extensions();
							((ASN1Object)crlExtensions).decode(decoder, true, CRL_EXTENSIONS_TAG);
					}
					else crlExtensions = null;
				}
			}
		}

		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq TBSCertList : \n").ToString());
			if (version != null)
			{
				sb.append(new StringBuffer().append(tab).append("  version :").ToString());
				((ASN1Integer)version).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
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
			if (thisUpdate != null)
			{
				sb.append(new StringBuffer().append(tab).append("  thisUpdate :").ToString());
				((ASN1Choice)thisUpdate).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   thisUpdate : null\n").ToString());
			if (nextUpdate != null)
			{
				sb.append(new StringBuffer().append(tab).append("  nextUpdate :").ToString());
				((ASN1Choice)nextUpdate).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   nextUpdate : null\n").ToString());
			if (revokedCertificates != null)
			{
				sb.append(new StringBuffer().append(tab).append("  revokedCertificates :").ToString());
				((ASN1SequenceOf)revokedCertificates).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   revokedCertificates : null\n").ToString());
			if (crlExtensions != null)
			{
				sb.append(new StringBuffer().append(tab).append("  crlExtensions :").ToString());
				((ASN1SequenceOf)crlExtensions).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   crlExtensions : null\n").ToString());
		}

		/// <summary>Atribui "version" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertList setVersion(ASN1Integer version)
		{
			// There is no null check, unlike the other setters; a null argument fails at
			// getValue(). To clear the version, use removeVersion.
			this.version = new Version(version.getValue());
			return this;
		}

		/// <summary>Atribui "version" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertList setVersion(BigInteger version)
		{
			// There is no null check here; the null is passed straight to the Version constructor.
			this.version = new Version(version);
			return this;
		}

		/// <summary>Atribui "version" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertList setVersion(long version)
		{
			this.version = new Version(version);
			return this;
		}

		/// <summary>Retorna campo "version".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual Version getVersion()
		{ return version;
		}

		/// <summary>Retorna true se campo "version" nao eh nulo.
		/// </summary>
		public virtual bool hasVersion()
		{
			int result;
			if (version == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "version" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertList removeVersion()
		{
			version = null;
			return this;
		}

		/// <summary>Atribui "signature" e retorna o objeto.
		/// </summary>
		public virtual TBSCertList setSignature(AlgorithmIdentifier signature)
		{
			if (signature == null) throw new IllegalArgumentException("Valor nulo nao aceito em signature");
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
		public virtual TBSCertList setIssuer(Name issuer)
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

		/// <summary>Atribui "thisUpdate" e retorna o objeto.
		/// </summary>
		public virtual TBSCertList setThisUpdate(Time thisUpdate)
		{
			if (thisUpdate == null) throw new IllegalArgumentException("Valor nulo nao aceito em thisUpdate");
			this.thisUpdate = thisUpdate;
			return this;
		}

		/// <summary>Retorna campo "thisUpdate".
		/// </summary>
		public virtual Time getThisUpdate()
		{ return thisUpdate;
		}

		/// <summary>Atribui "nextUpdate" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertList setNextUpdate(Time nextUpdate)
		{
			// Null is accepted and means nextUpdate is absent; it is then skipped in both size and
			// encoding.
			this.nextUpdate = nextUpdate;
			return this;
		}

		/// <summary>Retorna campo "nextUpdate".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual Time getNextUpdate()
		{ return nextUpdate;
		}

		/// <summary>Retorna true se campo "nextUpdate" nao eh nulo.
		/// </summary>
		public virtual bool hasNextUpdate()
		{
			int result;
			if (nextUpdate == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "nextUpdate" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertList removeNextUpdate()
		{
			nextUpdate = null;
			return this;
		}

		/// <summary>Atribui "revokedCertificates" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertList setRevokedCertificates(RevokedCertificates revokedCertificates)
		{
			this.revokedCertificates = revokedCertificates;
			return this;
		}

		/// <summary>Retorna campo "revokedCertificates".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual RevokedCertificates getRevokedCertificates()
		{ return revokedCertificates;
		}

		/// <summary>Retorna true se campo "revokedCertificates" nao eh nulo.
		/// </summary>
		public virtual bool hasRevokedCertificates()
		{
			int result;
			if (revokedCertificates == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "revokedCertificates" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertList removeRevokedCertificates()
		{
			revokedCertificates = null;
			return this;
		}

		/// <summary>Atribui "crlExtensions" e retorna o objeto.
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual TBSCertList setCrlExtensions(Extensions crlExtensions)
		{
			this.crlExtensions = crlExtensions;
			return this;
		}

		/// <summary>Retorna campo "crlExtensions".
		/// OPCIONAL: Quando nao especificado o valor "null" eh atribuido
		/// automaticamente.
		/// </summary>
		public virtual Extensions getCrlExtensions()
		{ return crlExtensions;
		}

		/// <summary>Retorna true se campo "crlExtensions" nao eh nulo.
		/// </summary>
		public virtual bool hasCrlExtensions()
		{
			int result;
			if (crlExtensions == null) result = 0;
			else result = 1;
			return result != 0;
		}

		/// <summary>Atribui "crlExtensions" com o valor "null" e retorna o objeto.
		/// </summary>
		public virtual TBSCertList removeCrlExtensions()
		{
			crlExtensions = null;
			return this;
		}

		/// <summary>
		/// This is double dispatch: the visitor overload for TBSCertList is the one called.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor) { visitor.visit(this); }
	}
}
