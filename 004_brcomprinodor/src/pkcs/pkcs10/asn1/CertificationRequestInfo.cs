using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.pkcs.pkcs10.asn1;
namespace br.com.prinodor.pkcs.pkcs10.asn1
{
	/// <summary>
	/// <code>
	/// TITLE   : Seqüência CertificationRequestInfo
	/// DESCRIPTION : Representa a ASN.1 abaixo:
	/// CertificationRequestInfo ::= SEQUENCE {
	///							versao Version,
	///						    assunto Name,
	///							assuntoInfoChavePublica SubjectPublicKeyInfo,
	///							atributos [0] EXPLICIT Attributes
	/// }
	/// </code>
	/// </summary>
	public partial class CertificationRequestInfo:ASN1Sequence
	{
		private static readonly br.com.prinodor.asn1.Tag ATTRIBUTES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private ASN1Integer version;
		private Name subject;
		private SubjectPublicKeyInfo subjectPKInfo;
		private Attributes attributes;
		/// <summary>
		/// Recalcula o tamanho do conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="encoder">Codificador a ser utilizado</param>
		[JavaFlags(4)]public override void  recalculateContentSize(Encoder encoder)
		{
			// The content size is the sum of the four encoded field sizes, tag and length
			// included; the caller adds this object's own header on top.
			int total = 0;
			// Codificacao do atributo version, que eh do tipo ASN1Integer
			if (version == null)
				throw new RuntimeException("Campo version nao pode ser nulo");
			
			((ASN1Object) version)._recalculateSize(encoder);
			// get_Size is read only after _recalculateSize, so each field's size must be
			// recomputed first or a stale value from a previous encoding would be summed.
			total += ((ASN1Object) version).get_Size();
			
			// Codificacao do atributo subject, que eh do tipo Name
			if (subject == null)
				throw new RuntimeException("Campo subject nao pode ser nulo");
			
			((ASN1Object) subject)._recalculateSize(encoder);
			// Fields are summed in the same order encodeContent writes them, keeping the computed
			// length consistent with the bytes produced.
			total += ((ASN1Object) subject).get_Size();
			
			// Codificacao do atributo subjectPKInfo, que eh do tipo SubjectPublicKeyInfo
			if (subjectPKInfo == null)
				throw new RuntimeException("Campo subjectPKInfo nao pode ser nulo");
			
			((ASN1Object) subjectPKInfo)._recalculateSize(encoder);
			// A null field throws here rather than counting as zero, so an incomplete request can
			// never be given a length that omits a required field.
			total += ((ASN1Object) subjectPKInfo).get_Size();
			
			// Codificacao do atributo attributes, que eh do tipo Attributes, que eh um elemento
			// explicitamente marcado
			if (attributes == null)
				throw new RuntimeException("Campo attributes nao pode ser nulo");
			
			((ASN1Object) attributes).recalculateSize(encoder, false, ATTRIBUTES_TAG);
			// The second argument false and ATTRIBUTES_TAG must match encodeContent and
			// decodeContent exactly, otherwise the size computed here differs from what is written
			// or read.
			total += ((ASN1Object) attributes).get_Size();
			((ASN1Object) this).set_ContentSize(total);
		}
		
		/// <summary>
		/// Codifica o conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="encoder">Codificador a ser utilizado</param>
		/// <exception cref="br.com.prinodor.asn1.EncodingException">Exceção lançada caso ocorra erro no
		/// processo de codificação</exception>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]public override void  encodeContent(Encoder encoder)
		{
			// Codificacao do atributo version, que eh do tipo ASN1Integer
			if (version == null)
				throw new EncodingException("Campo version nao pode ser nulo");
			
			((ASN1Object) version)._encode(encoder);
			
			// Codificacao do atributo subject, que eh do tipo Name
			if (subject == null)
				throw new EncodingException("Campo subject nao pode ser nulo");
			
			((ASN1Object) subject)._encode(encoder);
			
			// Codificacao do atributo subjectPKInfo, que eh do tipo SubjectPublicKeyInfo
			if (subjectPKInfo == null)
				throw new EncodingException("Campo subjectPKInfo nao pode ser nulo");
			
			((ASN1Object) subjectPKInfo)._encode(encoder);
			
			// Codificacao do atributo attributes, que eh do tipo Attributes, que eh um elemento
			// explicitamente marcado
			if (attributes == null)
				throw new EncodingException("Campo attributes nao pode ser nulo");
			
			((ASN1Object) attributes).encode(encoder, false, ATTRIBUTES_TAG);
		}
		
		/// <summary>
		/// Decodifica o conteúdo de acordo com as regras de codificação.
		/// </summary>
		/// <param name="decoder">Decodificador a ser utilizado</param>
		/// <param name="length">comprimento do total a ser decodificado</param>
		/// <exception cref="br.com.prinodor.asn1.DecodingException">Exceção lançada caso ocorra erro no
		/// processo de decodificação</exception>
		[JavaFlags(4)][JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]public override void  decodeContent(Decoder decoder, int length)
		{
			// Codificacao do atributo version, que eh do tipo ASN1Integer
			if (version == null)
				version = new ASN1Integer();
			
			((ASN1Object) version)._decode(decoder);

            
			// Codificacao do atributo subject, que eh do tipo Name
			if (subject == null)
				subject = new Name();

            
			((ASN1Object) subject)._decode(decoder);

            
			// Codificacao do atributo subjectPKInfo, que eh do tipo SubjectPublicKeyInfo
			if (subjectPKInfo == null)
				subjectPKInfo = new SubjectPublicKeyInfo();
			
			((ASN1Object) subjectPKInfo)._decode(decoder);
			
			// Codificacao do atributo attributes, que eh do tipo Attributes, que eh um elemento
			// explicitamente marcado
			if (attributes == null)
				attributes = new Attributes();
			
			((ASN1Object) attributes).decode(decoder, false, ATTRIBUTES_TAG);
			
		}


        /// <summary>
        /// Prints each field indented by two more spaces than tab; a null field is printed as null
        /// instead of throwing, so incomplete objects can still be dumped.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab).append("[seq CertificationRequestInfo : \n");
            if (version != null)
            {
                sb.append(tab).append("  version :");
                version.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   version : null\n");
            if (subject != null)
            {
                sb.append(tab).append("  subject :");
                subject.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   subject : null\n");
            if (subjectPKInfo != null)
            {
                sb.append(tab).append("  subjectPKInfo :");
                subjectPKInfo.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   subjectPKInfo : null\n");
            if (attributes != null)
            {
                sb.append(tab).append("  attributes :");
                attributes.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab).append("   attributes : null\n");
        }


        /// <summary>
        /// Muda o campo <i>version</i> para atributo versao
        /// </summary>
        /// <param name="version">Valor do atributo</param>
        /// <returns> o atributo do objeto
        /// </returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>
        public virtual CertificationRequestInfo setVersion(ASN1Integer version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            // The integer is copied by value, so later changes to the caller's ASN1Integer do not
            // alter this request.
            this.version = new ASN1Integer(version.getValue());
            return this;
        }

        /// <summary>
        /// Muda o campo <i>version</i> para atributo versao
        /// </summary>
        /// <param name="version">Valor do atributo</param>
        /// <returns> o atributo do objeto
        /// </returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>
        public virtual CertificationRequestInfo setVersion(BigInteger version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            // Null is rejected before construction, so version is never left null by a setter.
            this.version = new ASN1Integer(version);
            return this;
        }

        /// <summary>
        /// Muda o campo <i>version</i> para atributo versao
        /// </summary>
        /// <param name="version">Valor do atributo</param>
        /// <returns> o atributo do objeto
        /// </returns>
        public virtual CertificationRequestInfo setVersion(long version)
        {
            // A long cannot be null, so this overload needs no check.
            this.version = new ASN1Integer(version);
            return this;
        }

        /// <summary>
        /// Pega o campo version
        /// </summary>
        /// <returns> o atributo do objeto
        /// </returns>
        public virtual ASN1Integer getVersion()
        {
            return version;
        }

        /// <summary>
        /// Muda o campo <i>subject</i> para atributo assunto
        /// </summary>
        /// <param name="subject">Nome do assunto. Normalmente vem de um certificado</param>
        /// <returns> o atributo do objeto
        /// </returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>
        public virtual CertificationRequestInfo setSubject(Name subject)
        {
            if (subject == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em subject");
            // Unlike setVersion, the Name is stored by reference: changes the caller makes
            // afterwards show up in this object.
            this.subject = subject;
            return this;
        }

        /// <summary>
        /// Pega o campo subject
        /// </summary>
        /// <returns> o atributo do objeto
        /// </returns>
        public virtual Name getSubject()
        {
            return subject;
        }

        /// <summary>
        /// Muda o campo <i>subjectPKInfo</i> para atributo assuntoInfoChavePublica
        /// </summary>
        /// <param name="subjectPKInfo">Informação da chave pública do assunto.
        /// Normalmente vem de um certificado</param>
        /// <returns> o atributo do objeto
        /// </returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>
        public virtual CertificationRequestInfo setSubjectPKInfo(SubjectPublicKeyInfo subjectPKInfo)
        {
            if (subjectPKInfo == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em subjectPKInfo");
            // Stored by reference, like subject; the caller still shares this object.
            this.subjectPKInfo = subjectPKInfo;
            return this;
        }

        /// <summary>
        /// Pega o campo subjectPKInfo
        /// </summary>
        /// <returns> o atributo do objeto
        /// </returns>
        public virtual SubjectPublicKeyInfo getSubjectPKInfo()
        {
            return subjectPKInfo;
        }

        /// <summary>
        /// Muda o campo <i>attributes</i> para atributo atributos
        /// </summary>
        /// <param name="attributes">Atributos codificados</param>
        /// <returns> o atributo do objeto
        /// </returns>
        /// <exception cref="IllegalArgumentException">
        /// Lançada quando valor passado como parametro é nulo.
        /// </exception>
        public virtual CertificationRequestInfo setAttributes(Attributes attributes)
        {
            if (attributes == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em attributes");
            // Stored by reference; an empty Attributes is accepted and still encoded, since only
            // null is refused.
            this.attributes = attributes;
            return this;
        }

        /// <summary>
        /// Pega o campo attributes
        /// </summary>
        /// <returns> o atributo do objeto
        /// </returns>
        public virtual Attributes getAttributes()
        {
            return attributes;
        }
		
		/// <summary>
		/// Chama o método do visitor que trabalha com objetos
		/// {@link CertificationRequestInfo}
		/// </summary>
		/// <param name="visitor">Visitor</param>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKCS10Visitor visitor)
		{
			// Double dispatch: the overload chosen is the one for CertificationRequestInfo, so
			// subclasses reach the same visit method unless they override accept.
			visitor.visit(this);
		}
	}
}
