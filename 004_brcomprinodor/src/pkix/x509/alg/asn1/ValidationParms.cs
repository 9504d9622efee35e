using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.alg.asn1
{
    public partial class ValidationParms:ASN1Sequence
    {
        private CommomBitString seed;
        private ASN1Integer pgenCounter;
        /// <summary> Recalculates content size of this instant for determined encoder.<p>
        ///
        /// This method will define content size which can be encoded using this
        /// instant to determined encoder. This methods should be called only if it is
        /// certain that content size will not be modified after this moment.</p>
        ///
        /// This method is intended to be used in class initialization and
        /// encoding processes described in chapter 8.1 of the
        /// <A HREF="ASN1/XER/OER Encoding Guide v1.0.pdf">BIT ASN1/XER/OER User Guide</A> for more details.
        ///
        /// </summary>
        /// <param name="encoder">Encoder to which size of structure will be calculated.
        ///
        /// </param>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            // Content size is the encoded size of seed (a BIT STRING) plus that of pgenCounter.
            // Both are resized before their sizes are read.
            int _contentSize = 0;
            // Both fields are required. A null field throws before this instance's content size is
            // updated.
            if (seed == null)
            {
                throw new java.lang.RuntimeException("Campo " + "seed" + " nao pode ser nulo");
            }
            ((ASN1Object) seed)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) seed).get_Size();
            if (pgenCounter == null)
            {
                throw new java.lang.RuntimeException("Campo " + "pgenCounter" + " nao pode ser nulo");
            }
            ((ASN1Object) pgenCounter)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) pgenCounter).get_Size();
            ((ASN1Object) this).set_ContentSize(_contentSize);
        }

        /// <summary> Encodes this instant into octets that are placed at determined
        /// Encoder.<p>
        ///
        /// This method should not be called if exception occurred during
        /// call to {@link #recalculateContentSize(Encoder) recalculateContentSize}
        /// method.</p>
        ///
        /// This method is intended to be used in encoding processes
        /// described in chapter 8.1 of the
        /// <A HREF="ASN1/XER/OER Encoding Guide v1.0.pdf">BIT ASN1/XER/OER User Guide</A> for more details.
        ///
        /// </summary>
        /// <param name="encoder">Encoder to which octets are placed.
        ///
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.EncodingException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        [JavaFlags(4)]
        public override void encodeContent(Encoder encoder)
        {
            // The write order (seed, then pgenCounter) must match the order in decodeContent.
            if (seed == null)
                throw new EncodingException("Campo " + "seed" + " nao pode ser nulo");
            ((ASN1Object) seed)._encode(encoder);
            if (pgenCounter == null)
                throw new EncodingException("Campo " + "pgenCounter" +
                                            " nao pode ser nulo");
            ((ASN1Object) pgenCounter)._encode(encoder);
        }

        /// <summary> Decodes content of this instant from octets read from determined decoder.
        ///
        /// This method is intended to be used in decoding processes
        /// described in chapter 8.2 of the
        /// <A HREF="ASN1/XER/OER Encoding Guide v1.0.pdf">BIT ASN1/XER/OER User Guide</A> for more details.
        ///
        /// Tag and Length of content must be already read from decoder. Argument
        /// length says what must be the value read from content length, this means the current
        /// instant must read, from decoder, length octets
        /// (also calls decoder.pushDecodeLimit(length) to limit reading of
        /// decoder) and decode content from this octets. When implement this method
        /// must be taken the following observations:
        ///
        /// - if length is greater than zero, this means definite length encoding,
        /// if length is equals to zero this means indefinite length encoding and
        /// if length is less than zero not to check length encoding at all, in this case
        /// content will be read from until data remains in decoder stream.
        ///
        /// - must search first optional data which tag is equals to the tag of
        /// instant decoded. When this data is searched there cannot occur exception
        /// DecodingException, if data is not found must set reference to this data
        /// to null and continue decode another data.
        ///
        /// - second optional data should be read before first anyway it must to search first
        /// data which tag is equals tag of decoded instant.
        ///
        /// </summary>
        /// <param name="decoder">Decoder from where content will be decoded.
        /// </param>
        /// <param name="length">Defined content length or if less than zero undefined length.
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.DecodingException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(Decoder decoder, int length)
        {
            // Seed is decoded as a CommomBitString and pgenCounter as an ASN1Integer, in that
            // fixed order. An existing instance is reused.
            if (seed == null)
                seed = new CommomBitString();
            ((ASN1Object) seed)._decode(decoder);
            if (pgenCounter == null)
                pgenCounter = new ASN1Integer();
            ((ASN1Object) pgenCounter)._decode(decoder);
        }

        /// <summary> Produz representacao em formato ASN.1 da
        /// INSTANCIA SIMPLES [seq ValidationParms]
        ///
        ///</summary>
        /// <param name="tab">identacao a ser utilizada.
        /// </param>
        /// <param name="sb">buffer onde serao inseridos os caracteres.
        /// </param>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq " + "ValidationParms" + " : \n");
            // A null field is printed as "null" at three spaces of indent, so a partial instance
            // can still be dumped.
            if (seed != null)
            {
                sb.append(tab + "  " + "seed" + " :");
                ((ASN1Object) seed).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "seed" + " : null\n");
            if (pgenCounter != null)
            {
                sb.append(tab + "  " + "pgenCounter" + " :");
                ((ASN1Object) pgenCounter).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "pgenCounter" + " : null\n");
        }

        /// <summary> Define valor de campo over path 3
        /// Campo seed:1
        ///
        ///</summary>
        /// <param name="newSeed">BIT ASN1 do BIT STRING Campo seed:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual ValidationParms setSeed(CommomBitString newSeed)
        {
            // Unlike the integer setters, the seed is stored by reference. Later changes to the
            // caller's object show up here.
            if (newSeed == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "seed" + "");
            seed = newSeed;
            return this;
        }

        /// <summary> Obtem o atributo seed.
        ///
        /// <p>
        /// BIT ASN1 do BIT STRING<BR>
        /// Campo seed:2
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual CommomBitString getSeed()
        {
            return seed;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo pgenCounter:3
        ///
        ///</summary>
        /// <param name="newPgenCounter">BIT ASN1 duplo do INTEGER Campo pgenCounter:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual ValidationParms setPgenCounter(ASN1Integer newPgenCounter)
        {
            // The counter is copied into a new ASN1Integer, unlike seed, which is shared.
            if (newPgenCounter == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " +
                                                   "pgenCounter" + "");
            pgenCounter = new ASN1Integer(newPgenCounter.getValue());
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo pgenCounter:3
        ///
        ///</summary>
        /// <param name="newPgenCounter">BIT ASN1 java do INTEGER Campo pgenCounter:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual ValidationParms setPgenCounter(BigInteger newPgenCounter)
        {
            if (((System.Object) newPgenCounter) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " +
                                                   "pgenCounter" + "");
            pgenCounter = new ASN1Integer(newPgenCounter);
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo pgenCounter:3
        ///
        ///</summary>
        /// <param name="newPgenCounter">long do INTEGER Campo pgenCounter:4
        ///
        ///</param>
        public virtual ValidationParms setPgenCounter(long newPgenCounter)
        {
            // The long overload stores any value, including negatives, with no null check.
            pgenCounter = new ASN1Integer(newPgenCounter);
            return this;
        }

        /// <summary> Obtem o atributo pgenCounter.
        ///
        /// <p>
        /// BIT ASN1 duplo do INTEGER<BR>
        /// Campo pgenCounter:4
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Integer getPgenCounter()
        {
            return pgenCounter;
        }

        /// <summary> Cria uma nova instancia de ValidationParms Fixa
        /// sem valores em seus campos (nulo).
        ///
        ///</summary>
        public ValidationParms()
        {
        }

        /// <summary> Executa determinada operacao desejada sobre esta instancia
        /// (Parte do Visitor Pattern).
        /// </summary>
        /// <param name="visitor">operacao sendo executada.
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.VisitorException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Algorithms88Visitor visitor)
        {
            // Double dispatch to the ValidationParms overload of the visitor.
            visitor.visit(this);
        }
    }
}
