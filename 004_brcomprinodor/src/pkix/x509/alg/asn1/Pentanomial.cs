using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
    public partial class Pentanomial:ASN1Sequence
    {
        private ASN1Integer k1;
        private ASN1Integer k2;
        private ASN1Integer k3;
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
            // Content size is the sum of the full encoded sizes of k1, k2 and k3, tag and length
            // included. Each child is resized before its size is read.
            int _contentSize = 0;
            // All three fields are required. A null field stops sizing with a RuntimeException,
            // and this instance's content size is then left unset.
            if (k1 == null)
            {
                throw new java.lang.RuntimeException("Campo " + "k1" + " nao pode ser nulo");
            }
            ((ASN1Object) k1)._recalculateSize(encoder);
            // The size is read only after _recalculateSize, so the child's current value is
            // counted and not a stale one.
            _contentSize += ((ASN1Object) k1).get_Size();
            if (k2 == null)
            {
                throw new java.lang.RuntimeException("Campo " + "k2" + " nao pode ser nulo");
            }
            ((ASN1Object) k2)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) k2).get_Size();
            if (k3 == null)
            {
                throw new java.lang.RuntimeException("Campo " + "k3" + " nao pode ser nulo");
            }
            ((ASN1Object) k3)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) k3).get_Size();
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
            // Fields are written in the same order they were sized and are read back: k1, k2, k3.
            // Reordering them breaks the decode.
            if (k1 == null)
                throw new EncodingException("Campo " + "k1" + " nao pode ser nulo");
            ((ASN1Object) k1)._encode(encoder);
            // A field cleared between sizing and encoding is caught here as an EncodingException,
            // so no partial sequence is left with a wrong length.
            if (k2 == null)
                throw new EncodingException("Campo " + "k2" + " nao pode ser nulo");
            ((ASN1Object) k2)._encode(encoder);
            if (k3 == null)
                throw new EncodingException("Campo " + "k3" + " nao pode ser nulo");
            ((ASN1Object) k3)._encode(encoder);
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
            // Each field is decoded in a fixed order with no tag check. A missing or out-of-order
            // element fails inside the child's _decode.
            if (k1 == null)
                k1 = new ASN1Integer();
            ((ASN1Object) k1)._decode(decoder);
            // An existing k2 instance is reused and overwritten by the decode. Only a null field
            // gets a new ASN1Integer.
            if (k2 == null)
                k2 = new ASN1Integer();
            ((ASN1Object) k2)._decode(decoder);
            if (k3 == null)
                k3 = new ASN1Integer();
            ((ASN1Object) k3)._decode(decoder);
        }

        /// <summary> Produz representacao em formato ASN.1 da
        /// INSTANCIA SIMPLES [seq Pentanomial]
        ///
        ///</summary>
        /// <param name="tab">identacao a ser utilizada.
        /// </param>
        /// <param name="sb">buffer onde serao inseridos os caracteres.
        /// </param>
        public override void toString(System.String tab, StringBuffer sb)
        {
            // The dump writes one line per field at two extra spaces of indent. A null field is
            // printed as "null" at three spaces.
            sb.append(tab + "[seq " + "Pentanomial" + " : \n");
            if (k1 != null)
            {
                sb.append(tab + "  " + "k1" + " :");
                ((ASN1Object) k1).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "k1" + " : null\n");
            if (k2 != null)
            {
                sb.append(tab + "  " + "k2" + " :");
                ((ASN1Object) k2).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "k2" + " : null\n");
            if (k3 != null)
            {
                sb.append(tab + "  " + "k3" + " :");
                ((ASN1Object) k3).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "k3" + " : null\n");
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k1:1
        ///
        ///</summary>
        /// <param name="newK1">BIT ASN1 duplo do INTEGER Campo k1:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Pentanomial setK1(ASN1Integer newK1)
        {
            // The value is copied into a new ASN1Integer, so later changes to the caller's
            // instance do not reach k1.
            if (newK1 == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "k1" + "");
            k1 = new ASN1Integer(newK1.getValue());
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k1:1
        ///
        ///</summary>
        /// <param name="newK1">BIT ASN1 java do INTEGER Campo k1:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Pentanomial setK1(BigInteger newK1)
        {
            // The cast to System.Object forces a reference check, so the comparison does not
            // depend on any operator that BigInteger may define.
            if (((System.Object) newK1) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "k1" + "");
            k1 = new ASN1Integer(newK1);
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k1:1
        ///
        ///</summary>
        /// <param name="newK1">long do INTEGER Campo k1:2
        ///
        ///</param>
        public virtual Pentanomial setK1(long newK1)
        {
            // The long overload needs no null check. Any value, including zero and negatives, is
            // stored as given.
            k1 = new ASN1Integer(newK1);
            return this;
        }

        /// <summary> Obtem o atributo k1.
        ///
        /// <p>
        /// BIT ASN1 duplo do INTEGER<BR>
        /// Campo k1:2
        /// </p>
        ///</summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Integer getK1()
        {
            return k1;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k2:3
        ///
        ///</summary>
        /// <param name="newK2">BIT ASN1 duplo do INTEGER Campo k2:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Pentanomial setK2(ASN1Integer newK2)
        {
            // The value is copied, as for k1, so the caller keeps ownership of its own instance.
            if (newK2 == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "k2" + "");
            k2 = new ASN1Integer(newK2.getValue());
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k2:3
        ///
        ///</summary>
        /// <param name="newK2">BIT ASN1 java do INTEGER Campo k2:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Pentanomial setK2(BigInteger newK2)
        {
            if (((System.Object) newK2) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "k2" + "");
            k2 = new ASN1Integer(newK2);
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k2:3
        ///
        ///</summary>
        /// <param name="newK2">long do INTEGER Campo k2:4
        ///
        ///</param>
        public virtual Pentanomial setK2(long newK2)
        {
            k2 = new ASN1Integer(newK2);
            return this;
        }

        /// <summary> Obtem o atributo k2.
        ///
        /// <p>
        /// BIT ASN1 duplo do INTEGER<BR>
        /// Campo k2:4
        /// </p>
        ///</summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Integer getK2()
        {
            return k2;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k3:5
        ///
        ///</summary>
        /// <param name="newK3">BIT ASN1 duplo do INTEGER Campo k3:6
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Pentanomial setK3(ASN1Integer newK3)
        {
            // The value is copied, as for k1, so the caller keeps ownership of its own instance.
            if (newK3 == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "k3" + "");
            k3 = new ASN1Integer(newK3.getValue());
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k3:5
        ///
        ///</summary>
        /// <param name="newK3">BIT ASN1 java do INTEGER Campo k3:6
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Pentanomial setK3(BigInteger newK3)
        {
            if (((System.Object) newK3) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "k3" + "");
            k3 = new ASN1Integer(newK3);
            return this;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo k3:5
        ///
        ///</summary>
        /// <param name="newK3">long do INTEGER Campo k3:6
        ///
        ///</param>
        public virtual Pentanomial setK3(long newK3)
        {
            k3 = new ASN1Integer(newK3);
            return this;
        }

        /// <summary> Obtem o atributo k3.
        ///
        /// <p>
        /// BIT ASN1 duplo do INTEGER<BR>
        /// Campo k3:6
        /// </p>
        ///</summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Integer getK3()
        {
            return k3;
        }

        /// <summary> Cria uma nova instancia de Pentanomial Fixa
        /// sem valores em seus campos (nulo).
        ///
        ///</summary>
        public Pentanomial()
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
        public virtual void  accept(PKIX1Algorithms88Visitor visitor)
        {
            // Double dispatch: the visitor overload chosen is the one for Pentanomial.
            visitor.visit(this);
        }
    }
}
