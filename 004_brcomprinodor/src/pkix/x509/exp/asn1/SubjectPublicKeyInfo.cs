namespace br.com.prinodor.pkix.x509.exp.asn1{
	using System;
    using global::com.ms.vjsharp.cor;
	using CommomBitString = br.com.prinodor.asn1.CommomBitString;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using JavaASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;

    /// <summary>
    /// Classe que implementa a estrutura SubjectPublicKeyInfo.
    /// </summary><remarks>
    /// Classe que implementa a estrutura SubjectPublicKeyInfo.
    /// </remarks>
    public partial class SubjectPublicKeyInfo : JavaASN1Sequence
    {
        private AlgorithmIdentifier algorithm;
        private CommomBitString subjectPublicKey;
        /// <summary>
        /// Metodo necessario par aque o Encode ocorra satisfatoriamente
        /// </summary><remarks>
        /// Metodo necessario par aque o Encode ocorra satisfatoriamente
        /// </remarks>
        [JavaFlags(/*PROTECTED*/ 4)]
        public override void  recalculateContentSize(Encoder encoder)
        {
            // Both fields are mandatory. A missing one fails here, before encoding starts.
            int size = 0;

            if (algorithm == null)
                throw new java.lang.RuntimeException("Campo algorithm nao pode ser nulo");

            // Each field is sized with its own tag. For example, an algorithm of 13 bytes and a
            // key of 270 bytes give a ContentSize of 283.
            algorithm._recalculateSize(encoder);
            size += algorithm.get_Size();

            if (subjectPublicKey == null)
                throw new java.lang.RuntimeException("Campo subjectPublicKey nao pode ser nulo");

            subjectPublicKey._recalculateSize(encoder);
            size += subjectPublicKey.get_Size();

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
            // The algorithm is written before the key, which is the order that decodeContent
            // reads.
            if (algorithm == null)
                throw new br.com.prinodor.asn1.EncodingException("Campo algorithm nao pode ser nulo");

            algorithm._encode(encoder);

            if (subjectPublicKey == null)
                throw new br.com.prinodor.asn1.EncodingException("Campo subjectPublicKey nao pode ser nulo");

            subjectPublicKey._encode(encoder);
        }

        /// <summary>
        /// Metodo necessario par aque o Decode ocorra satisfatoriamente
        /// </summary><remarks>
        /// Metodo necessario par aque o Decode ocorra satisfatoriamente
        /// </remarks>
        [JavaFlags(/*PROTECTED*/ 4)]
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/DecodingException;"})]
        public override void  decodeContent(Decoder decoder, int length)
        {
            // There are no optional fields, so both are always decoded, reusing existing
            // instances. The length is not needed.
            if (algorithm == null)
                algorithm = new AlgorithmIdentifier();

            algorithm._decode(decoder);

            if (subjectPublicKey == null)
                subjectPublicKey = new CommomBitString();

            subjectPublicKey._decode(decoder);
        }

        /// <summary>
        /// Metodo que implementa o toString
        /// </summary><remarks>
        /// Metodo que implementa o toString
        /// </remarks>
        public override void  toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + new java.lang.StringBuffer("[seq SubjectPublicKeyInfo : \n").ToString());

            if (algorithm != null)
            {
                sb.append(tab + new java.lang.StringBuffer("  algorithm :").ToString());
                algorithm.toString(tab + new java.lang.StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   algorithm : null\n");

            if (subjectPublicKey != null)
            {
                sb.append(tab + new java.lang.StringBuffer("  subjectPublicKey :").ToString());
                subjectPublicKey.toString(tab + new java.lang.StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   subjectPublicKey : null\n");
        }

        /// <summary>
        /// Inicializa o campo algorithm.
        /// </summary><remarks>
        /// Inicializa o campo algorithm.
        /// </remarks>
        public virtual SubjectPublicKeyInfo setAlgorithm(AlgorithmIdentifier algorithm)
        {
            // Null is refused so that the encode checks never fail for a value set through here.
            if (algorithm == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em algorithm");

            this.algorithm = algorithm;
            return this;
        }

        /// <summary>
        /// Retorna o campo algorithm.
        /// </summary><remarks>
        /// Retorna o campo algorithm.
        /// </remarks>
        public virtual AlgorithmIdentifier getAlgorithm()
        {
            return algorithm;
        }

        /// <summary>
        /// Inicializa o campo subjectPublicKey.
        /// </summary><remarks>
        /// Inicializa o campo subjectPublicKey.
        /// </remarks>
        public virtual SubjectPublicKeyInfo setSubjectPublicKey(CommomBitString subjectPublicKey)
        {
            // Null is refused, as in setAlgorithm.
            if (subjectPublicKey == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectPublicKey");

            this.subjectPublicKey = subjectPublicKey;
            return this;
        }

        /// <summary>
        /// Retorna o campo subjectPublicKey.
        /// </summary><remarks>
        /// Retorna o campo subjectPublicKey.
        /// </remarks>
        public virtual CommomBitString getSubjectPublicKey()
        {
            return subjectPublicKey;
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
