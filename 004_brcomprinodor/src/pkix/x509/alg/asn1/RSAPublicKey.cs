using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.alg.asn1
{
    public partial class RSAPublicKey:ASN1Sequence
    {
        private ASN1Integer modulus;
        private ASN1Integer publicExponent;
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
            // Content size is the full encoded size of modulus plus that of publicExponent. Both
            // fields are resized first.
            int _contentSize = 0;
            // Both fields are required. A null field stops sizing with a RuntimeException before
            // the content size is set.
            if (modulus == null)
            {
                throw new java.lang.RuntimeException("Campo " + "modulus" + " nao pode ser nulo");
            }
            ((ASN1Object) modulus)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) modulus).get_Size();
            if (publicExponent == null)
            {
                throw new java.lang.RuntimeException("Campo " + "publicExponent" + " nao pode ser nulo");
            }
            ((ASN1Object) publicExponent)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) publicExponent).get_Size();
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
        /// <exception cref="br.com.prinodor.asn1.EncodingException">
        ///
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        [JavaFlags(4)]
        public override void encodeContent(Encoder encoder)
        {
            // The write order (modulus, then publicExponent) must match the order in
            // decodeContent.
            if (modulus == null)
                throw new EncodingException("Campo " + "modulus" + " nao pode ser nulo");
            ((ASN1Object) modulus)._encode(encoder);
            // This repeats the null check because a field may be cleared after sizing. The
            // EncodingException here keeps the output from being cut short.
            if (publicExponent == null)
                throw new EncodingException("Campo " + "publicExponent" +
                                            " nao pode ser nulo");
            ((ASN1Object) publicExponent)._encode(encoder);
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
        /// <exception cref="br.com.prinodor.asn1.DecodingException">
        ///
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(Decoder decoder, int length)
        {
            // Fields are read strictly in order with no tag look-ahead, since neither field is
            // optional. An existing instance is reused.
            if (modulus == null)
                modulus = new ASN1Integer();
            ((ASN1Object) modulus)._decode(decoder);
            if (publicExponent == null)
                publicExponent = new ASN1Integer();
            ((ASN1Object) publicExponent)._decode(decoder);
        }

        /// <summary> Produz representacao em formato ASN.1 da
        /// INSTANCIA SIMPLES [seq RSAPublicKey]
        ///
        ///</summary>
        /// <param name="tab">identacao a ser utilizada.
        /// </param>
        /// <param name="sb">buffer onde serao inseridos os caracteres.
        /// </param>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq " + "RSAPublicKey" + " : \n");
            // A null field is printed as "null" rather than throwing, so a partly filled key can
            // still be dumped.
            if (modulus != null)
            {
                sb.append(tab + "  " + "modulus" + " :");
                ((ASN1Object) modulus).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "modulus" + " : null\n");
            if (publicExponent != null)
            {
                sb.append(tab + "  " + "publicExponent" + " :");
                ((ASN1Object) publicExponent).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "publicExponent" + " : null\n");
        }

        /// <summary> Define valor de campo over path 3
        /// Campo modulus:1
        ///
        ///</summary>
        /// <param name="newModulus">BIT ASN1 duplo do INTEGER Campo modulus:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual RSAPublicKey setModulus(ASN1Integer newModulus)
        {
            // The value is copied into a new ASN1Integer, so the key does not share state with the
            // caller's object.
            if (newModulus == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "modulus" + "");
            modulus = new ASN1Integer(newModulus.getValue());
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo modulus:1
        ///
        ///</summary>
        /// <param name="newModulus">BIT ASN1 java do INTEGER Campo modulus:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual RSAPublicKey setModulus(BigInteger newModulus)
        {
            // This is a reference null check through Object, kept apart from any BigInteger
            // equality.
            if (((System.Object) newModulus) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "modulus" + "");
            modulus = new ASN1Integer(newModulus);
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo modulus:1
        ///
        ///</summary>
        /// <param name="newModulus">long do INTEGER Campo modulus:2
        ///
        ///</param>
        public virtual RSAPublicKey setModulus(long newModulus)
        {
            // The long overload accepts any value with no range check.
            modulus = new ASN1Integer(newModulus);
            return this;
        }

        /// <summary> Obtem o atributo modulus.
        ///
        /// <p>
        /// BIT ASN1 duplo do INTEGER<BR>
        /// Campo modulus:2
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Integer getModulus()
        {
            return modulus;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo publicExponent:3
        ///
        ///</summary>
        /// <param name="newPublicExponent">BIT ASN1 duplo do INTEGER Campo publicExponent:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual RSAPublicKey setPublicExponent(ASN1Integer newPublicExponent)
        {
            // The value is copied, as for modulus.
            if (newPublicExponent == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "publicExponent" + "");
            publicExponent = new ASN1Integer(newPublicExponent.getValue());
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo publicExponent:3
        ///
        ///</summary>
        /// <param name="newPublicExponent">BIT ASN1 java do INTEGER Campo publicExponent:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual RSAPublicKey setPublicExponent(BigInteger newPublicExponent)
        {
            if (((System.Object) newPublicExponent) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "publicExponent" + "");
            publicExponent = new ASN1Integer(newPublicExponent);
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo publicExponent:3
        ///
        ///</summary>
        /// <param name="newPublicExponent">long do INTEGER Campo publicExponent:4
        ///
        ///</param>
        public virtual RSAPublicKey setPublicExponent(long newPublicExponent)
        {
            publicExponent = new ASN1Integer(newPublicExponent);
            return this;
        }

        /// <summary> Obtem o atributo publicExponent.
        ///
        /// <p>
        /// BIT ASN1 duplo do INTEGER<BR>
        /// Campo publicExponent:4
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Integer getPublicExponent()
        {
            return publicExponent;
        }

        /// <summary> Cria uma nova instancia de RSAPublicKey Fixa
        /// sem valores em seus campos (nulo).
        ///
        ///</summary>
        public RSAPublicKey()
        {
        }

        /// <summary> Executa determinada operacao desejada sobre esta instancia
        /// (Parte do Visitor Pattern).
        /// </summary>
        /// <param name="visitor">operacao sendo executada.
        /// </param>
        /// <exception cref="br.com.prinodor.asn1.VisitorException">
        ///
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Algorithms88Visitor visitor)
        {
            // Double dispatch to the RSAPublicKey overload of the visitor.
            visitor.visit(this);
        }
    }
}
