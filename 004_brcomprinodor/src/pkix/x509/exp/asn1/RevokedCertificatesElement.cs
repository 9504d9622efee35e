namespace br.com.prinodor.pkix.x509.exp.asn1{
	using System;
    using global::com.ms.vjsharp.cor;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using Constants = br.com.prinodor.asn1.ASN1Constants;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using EncodingException = br.com.prinodor.asn1.EncodingException;

    /// <summary>
    /// Classe que implementa a estrutura RevokedCertificatesElement.
    /// </summary><remarks>
    /// Classe que implementa a estrutura RevokedCertificatesElement.
    /// </remarks>
    public partial class RevokedCertificatesElement : ASN1Sequence
    {
        private CertificateSerialNumber userCertificate;
        private Time revocationDate;
        private Extensions crlEntryExtensions;
        private static readonly Extensions CRL_ENTRY_EXTENSIONS_PROTO = new Extensions();
        /// <summary>
        /// Metodo necessario par aque o Encode ocorra satisfatoriamente
        /// </summary><remarks>
        /// Metodo necessario par aque o Encode ocorra satisfatoriamente
        /// </remarks>
        [JavaFlags(/*PROTECTED*/ 4)]
        public override void  recalculateContentSize(Encoder encoder)
        {
            // userCertificate and revocationDate are required. Only crlEntryExtensions may be
            // absent from the sum.
            int size = 0;

            if (userCertificate == null)
                throw new java.lang.RuntimeException("Campo userCertificate nao pode ser nulo");

            // These fields carry no context tag and are sized with their own universal tag.
            userCertificate._recalculateSize(encoder);
            size += userCertificate.get_Size();

            if (revocationDate == null)
                throw new java.lang.RuntimeException("Campo revocationDate nao pode ser nulo");

            revocationDate._recalculateSize(encoder);
            size += revocationDate.get_Size();

            if (crlEntryExtensions != null)
            {
                crlEntryExtensions._recalculateSize(encoder);
                size += crlEntryExtensions.get_Size();
            }

            // For example, a serial number of 3 bytes, a time of 15 bytes and no extensions give a
            // ContentSize of 18.
            base.set_ContentSize(size);
        }

        /// <summary>
        /// Metodo que implementa o encode
        /// </summary><remarks>
        /// Metodo que implementa o encode
        /// </remarks>
        [JavaFlags(/*PROTECTED*/ 4)]
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/EncodingException;"})]
        public override void  encodeContent(Encoder encoder)
        {
            // The encode order is serial, date, then extensions. It must match decodeContent.
            if (userCertificate == null)
                throw new EncodingException("Campo userCertificate nao pode ser nulo");

            userCertificate._encode(encoder);

            if (revocationDate == null)
                throw new EncodingException("Campo revocationDate nao pode ser nulo");

            revocationDate._encode(encoder);

            if (crlEntryExtensions != null)
                crlEntryExtensions._encode(encoder);
        }

        /// <summary>
        /// Metodo necessario para que o Decode ocorra satisfatoriamente
        /// </summary><remarks>
        /// Metodo necessario para que o Decode ocorra satisfatoriamente
        /// </remarks>
        [JavaFlags(/*PROTECTED*/ 4)]
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/DecodingException;"})]
        public override void  decodeContent(Decoder decoder, int length)
        {
            // The end offset is only used when the length is definite (length >= 0). An indefinite
            // length is detected from the end-of-content tag instead.
            int end = decoder.getPosition() + length;


            // Both required fields are always decoded, reusing any existing instances.
            if (userCertificate == null)
                userCertificate = new CertificateSerialNumber();

            userCertificate._decode(decoder);

            if (revocationDate == null)
                revocationDate = new Time();

            revocationDate._decode(decoder);

            // Extensions are absent when the content bytes are used up or an end-of-content tag
            // follows. In either case a stale value is cleared.
            if ((length >= 0 && (decoder.getPosition() >= end)) || (decoder.peekTag().Equals(Constants.END_OF_CONTENT_TAG)))
                crlEntryExtensions = null;
            else if (CRL_ENTRY_EXTENSIONS_PROTO.hasTag(decoder.peekTag()))
            {
                if (crlEntryExtensions == null)
                    crlEntryExtensions = new Extensions();


                crlEntryExtensions._decode(decoder);
            }
            else
            {
                crlEntryExtensions = null;
            }
        }

        /// <summary>
        /// Metodo que implementa o toString
        /// </summary><remarks>
        /// Metodo que implementa o toString
        /// </remarks>
        public override void  toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + new java.lang.StringBuffer("[seq RevokedCertificatesElement : \n").ToString());

            if (userCertificate != null)
            {
                sb.append(tab + new java.lang.StringBuffer("  userCertificate :").ToString());
                userCertificate.toString(tab + new java.lang.StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   userCertificate : null\n");

            if (revocationDate != null)
            {
                sb.append(tab + new java.lang.StringBuffer("  revocationDate :").ToString());
                revocationDate.toString(tab + new java.lang.StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   revocationDate : null\n");

            if (crlEntryExtensions != null)
            {
                sb.append(tab + new java.lang.StringBuffer("  crlEntryExtensions :").ToString());
                crlEntryExtensions.toString(tab + new java.lang.StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   crlEntryExtensions : null\n");
        }

        /// <summary>
        /// Inicializa o campo userCertificate.
        /// </summary><remarks>
        /// Inicializa o campo userCertificate.
        /// </remarks>
        public virtual RevokedCertificatesElement setUserCertificate(ASN1Integer userCertificate)
        {
            // Only the value of the given integer is kept, in a new CertificateSerialNumber. Later
            // changes to the argument do not affect this entry.
            if (userCertificate == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em userCertificate");

            this.userCertificate = new CertificateSerialNumber(userCertificate.getValue());
            return this;
        }

        /// <summary>
        /// Inicializa o campo userCertificate com um BigInteger
        /// </summary><remarks>
        /// Inicializa o campo userCertificate com um BigInteger
        /// </remarks>
        public virtual RevokedCertificatesElement setUserCertificate(br.com.prinodor.math.BigInteger userCertificate)
        {
            if (userCertificate == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em userCertificate");

            this.userCertificate = new CertificateSerialNumber(userCertificate);
            return this;
        }

        /// <summary>
        /// Inicializa o campo userCertificate a partir do long passado
        /// </summary><remarks>
        /// Inicializa o campo userCertificate a partir do long passado
        /// </remarks>
        public virtual RevokedCertificatesElement setUserCertificate(long userCertificate)
        {
            // A long cannot be null, so no check is needed.
            this.userCertificate = new CertificateSerialNumber(userCertificate);
            return this;
        }

        /// <summary>
        /// Retorna o campo userCertificate.
        /// </summary><remarks>
        /// Retorna o campo userCertificate.
        /// </remarks>
        public virtual CertificateSerialNumber getUserCertificate()
        {
            return userCertificate;
        }

        /// <summary>
        /// Inicializa o campo revocationDate.
        /// </summary><remarks>
        /// Inicializa o campo revocationDate.
        /// </remarks>
        public virtual RevokedCertificatesElement setRevocationDate(Time revocationDate)
        {
            if (revocationDate == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em revocationDate");

            this.revocationDate = revocationDate;
            return this;
        }

        /// <summary>
        /// Retorna o campo revocationDate.
        /// </summary><remarks>
        /// Retorna o campo revocationDate.
        /// </remarks>
        public virtual Time getRevocationDate()
        {
            return revocationDate;
        }

        /// <summary>
        /// Inicializa o campo crlEntryExtensions.
        /// </summary><remarks>
        /// Inicializa o campo crlEntryExtensions.
        /// </remarks>
        public virtual RevokedCertificatesElement setCrlEntryExtensions(Extensions crlEntryExtensions)
        {
            // A null is accepted and makes the extensions absent.
            this.crlEntryExtensions = crlEntryExtensions;
            return this;
        }

        /// <summary>
        /// Retorna o campo crlEntryExtensions.
        /// </summary><remarks>
        /// Retorna o campo crlEntryExtensions.
        /// </remarks>
        public virtual Extensions getCrlEntryExtensions()
        {
            return crlEntryExtensions;
        }

        /// <summary>
        /// Verifica se o campo crlEntryExtensions esta preenchido.
        /// </summary><remarks>
        /// Verifica se o campo crlEntryExtensions esta preenchido.
        /// </remarks>
        public virtual bool hasCrlEntryExtensions()
        {
            return crlEntryExtensions != null?true:false;
        }

        /// <summary>
        /// Limpa o campo crlEntryExtensions.
        /// </summary><remarks>
        /// Limpa o campo crlEntryExtensions.
        /// </remarks>
        public virtual RevokedCertificatesElement removeCrlEntryExtensions()
        {
            crlEntryExtensions = null;
            return this;
        }

        /// <summary>
        /// Metodo para aceitar um visitor.
        /// </summary><remarks>
        /// Metodo para aceitar um visitor.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/VisitorException;"})]
        public virtual void  accept(PKIX1Explicit88Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
