namespace br.com.prinodor.pkix.x509.exp.asn1{
	using System;
    using global::com.ms.vjsharp.cor;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using StringBuffer = java.lang.StringBuffer;

    /// <summary>
    /// Classe que implementa a estrutura PresentationAddress.
    /// </summary><remarks>
    /// Classe que implementa a estrutura PresentationAddress.
    /// </remarks>
    public partial class PresentationAddress : ASN1Sequence
    {
        private static readonly br.com.prinodor.asn1.Tag PSELECTOR_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag SSELECTOR_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private static readonly br.com.prinodor.asn1.Tag TSELECTOR_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
        private static readonly br.com.prinodor.asn1.Tag NADDRESSES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
        private ASN1OctetString pSelector;
        private ASN1OctetString sSelector;
        private ASN1OctetString tSelector;
        private NAddresses nAddresses;
        /// <summary>
        /// Metodo necessario par aque o Encode ocorra satisfatoriamente
        /// </summary><remarks>
        /// Metodo necessario par aque o Encode ocorra satisfatoriamente
        /// </remarks>
        [JavaFlags(/*PROTECTED*/ 4)]
        public override void  recalculateContentSize(Encoder encoder)
        {
            // The content size is the sum of each present field's full encoded size, tag and
            // length included. It must be recomputed before encodeContent so the outer length
            // matches the bytes written.
            int size = 0;

            if (pSelector != null)
            {
                // Each selector is recalculated under its own tag (the true flag) so its size
                // counts the same tag that encodeContent writes for it.
                pSelector.recalculateSize(encoder, true, PSELECTOR_TAG);
                size += pSelector.get_Size();
            }

            if (sSelector != null)
            {
                sSelector.recalculateSize(encoder, true, SSELECTOR_TAG);
                size += sSelector.get_Size();
            }

            if (tSelector != null)
            {
                tSelector.recalculateSize(encoder, true, TSELECTOR_TAG);
                size += tSelector.get_Size();
            }

            // nAddresses is the only mandatory field here. A missing value fails at size time,
            // before any byte is written.
            if (nAddresses == null)
                throw new java.lang.RuntimeException("Campo nAddresses nao pode ser nulo");

            nAddresses.recalculateSize(encoder, true, NADDRESSES_TAG);
            size += nAddresses.get_Size();

            // With no selectors and, for example, an nAddresses of 20 encoded bytes, ContentSize
            // is 20.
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
            // Fields are written in pSelector, sSelector, tSelector, nAddresses order.
            // decodeContent reads them in the same order, so the two must stay aligned.
            if (pSelector != null)
                pSelector.encode(encoder, true, PSELECTOR_TAG);

            if (sSelector != null)
                sSelector.encode(encoder, true, SSELECTOR_TAG);

            if (tSelector != null)
                tSelector.encode(encoder, true, TSELECTOR_TAG);

            // This check repeats the one in recalculateContentSize, so encodeContent still refuses
            // a null nAddresses when it is called on its own.
            if (nAddresses == null)
                throw new EncodingException("Campo nAddresses nao pode ser nulo");

            nAddresses.encode(encoder, true, NADDRESSES_TAG);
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
            // An optional selector is present only when the next tag matches its own. A selector
            // whose tag does not match is left to the following check.
            if (decoder.peekTag().Equals(PSELECTOR_TAG))
            {
                // An existing instance is reused and decoded in place, so an earlier object is
                // overwritten rather than replaced.
                if (pSelector == null)
                    pSelector = new ASN1OctetString();

                pSelector.decode(decoder, true, PSELECTOR_TAG);
            }
            else
            {
                // A selector absent from the input is cleared, so a value left over from an
                // earlier decode is not kept.
                pSelector = null;
            }

            if (decoder.peekTag().Equals(SSELECTOR_TAG))
            {
                if (sSelector == null)
                    sSelector = new ASN1OctetString();

                sSelector.decode(decoder, true, SSELECTOR_TAG);
            }
            else
            {
                sSelector = null;
            }

            // The order of the peeks matters. If tSelector were checked before sSelector, an
            // encoded sSelector would be treated as absent.
            if (decoder.peekTag().Equals(TSELECTOR_TAG))
            {
                if (tSelector == null)
                    tSelector = new ASN1OctetString();

                tSelector.decode(decoder, true, TSELECTOR_TAG);
            }
            else
            {
                tSelector = null;
            }

            // nAddresses is always decoded, so input without it fails inside its own decode rather
            // than being skipped.
            if (nAddresses == null)
                nAddresses = new NAddresses();

            nAddresses.decode(decoder, true, NADDRESSES_TAG);
        }

        /// <summary>
        /// Metodo que implementa o toString
        /// </summary><remarks>
        /// Metodo que implementa o toString
        /// </remarks>
        public override void  toString(System.String tab, StringBuffer sb)
        {
            // Absent fields are printed as "null" and are indented one space more than present
            // ones.
            sb.append(tab + new StringBuffer("[seq PresentationAddress : \n").ToString());

            if (pSelector != null)
            {
                sb.append(tab + new StringBuffer("  pSelector :").ToString());
                pSelector.toString(tab + new StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   pSelector : null\n");

            if (sSelector != null)
            {
                sb.append(tab + new StringBuffer("  sSelector :").ToString());
                sSelector.toString(tab + new StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   sSelector : null\n");

            if (tSelector != null)
            {
                sb.append(tab + new StringBuffer("  tSelector :").ToString());
                tSelector.toString(tab + new StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   tSelector : null\n");

            if (nAddresses != null)
            {
                sb.append(tab + new StringBuffer("  nAddresses :").ToString());
                nAddresses.toString(tab + new StringBuffer("  ").ToString(), sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   nAddresses : null\n");
        }

        /// <summary>
        /// Inicializa o campo pSelector.
        /// </summary><remarks>
        /// Inicializa o campo pSelector.
        /// </remarks>
        public virtual PresentationAddress setPSelector(ASN1OctetString pSelector)
        {
            // A null is accepted here and makes pSelector absent, the same as removePSelector.
            this.pSelector = pSelector;
            return this;
        }

        /// <summary>
        /// Inicializa o campo pSelector com um ASN1OctetString criado
        /// a partir do array de bytes recebido.
        /// </summary><remarks>
        /// Inicializa o campo pSelector com um ASN1OctetString criado
        /// a partir do array de bytes recebido.
        /// </remarks>
        public virtual PresentationAddress setPSelector(sbyte[] bytes)
        {
            // The ASN1OctetString overloads always build a new object instead of reusing the
            // current one.
            pSelector = new ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// Inicializa o campo pSelector com um ASN1OctetString criado
        /// a partir do ASN1Object recebido.
        /// </summary><remarks>
        /// Inicializa o campo pSelector com um ASN1OctetString criado
        /// a partir do ASN1Object recebido.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/EncodingException;"})]
        public virtual PresentationAddress setPSelector(ASN1Object object_Renamed)
        {
            pSelector = new ASN1OctetString(object_Renamed);
            return this;
        }

        /// <summary>
        /// Inicializa o campo pSelector com um ASN1OctetString criado
        /// a partir do ByteSource recebido.
        /// </summary><remarks>
        /// Inicializa o campo pSelector com um ASN1OctetString criado
        /// a partir do ByteSource recebido.
        /// </remarks>
        public virtual PresentationAddress setPSelector(br.com.prinodor.asn1.ByteSource byteSource)
        {
            pSelector = new ASN1OctetString(byteSource);
            return this;
        }

        /// <summary>
        /// Retorna o campo pSelector.
        /// </summary><remarks>
        /// Retorna o campo pSelector.
        /// </remarks>
        public virtual ASN1OctetString getPSelector()
        {
            return pSelector;
        }

        /// <summary>
        /// Verifica se o campo pSelector esta preenchido.
        /// </summary><remarks>
        /// Verifica se o campo pSelector esta preenchido.
        /// </remarks>
        public virtual bool hasPSelector()
        {
            // This is true whenever pSelector is non-null, even if the octet string is empty.
            return pSelector != null?true:false;
        }

        /// <summary>
        /// Limpa o campo pSelector.
        /// </summary><remarks>
        /// Limpa o campo pSelector.
        /// </remarks>
        public virtual PresentationAddress removePSelector()
        {
            pSelector = null;
            return this;
        }

        /// <summary>
        /// Inicializa o campo sSelector.
        /// </summary><remarks>
        /// Inicializa o campo sSelector.
        /// </remarks>
        public virtual PresentationAddress setSSelector(ASN1OctetString sSelector)
        {
            this.sSelector = sSelector;
            return this;
        }

        /// <summary>
        /// Inicializa o campo sSelector com um ASN1OctetString criado
        /// a partir do array de bytes recebido.
        /// </summary><remarks>
        /// Inicializa o campo sSelector com um ASN1OctetString criado
        /// a partir do array de bytes recebido.
        /// </remarks>
        public virtual PresentationAddress setSSelector(sbyte[] bytes)
        {
            sSelector = new ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// Inicializa o campo sSelector com um ASN1OctetString criado
        /// a partir do ASN1Object recebido.
        /// </summary><remarks>
        /// Inicializa o campo sSelector com um ASN1OctetString criado
        /// a partir do ASN1Object recebido.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/EncodingException;"})]
        public virtual PresentationAddress setSSelector(ASN1Object object_Renamed)
        {
            sSelector = new ASN1OctetString(object_Renamed);
            return this;
        }

        /// <summary>
        /// Inicializa o campo sSelector com um ASN1OctetString criado
        /// a partir do ByteSource recebido.
        /// </summary><remarks>
        /// Inicializa o campo sSelector com um ASN1OctetString criado
        /// a partir do ByteSource recebido.
        /// </remarks>
        public virtual PresentationAddress setSSelector(br.com.prinodor.asn1.ByteSource byteSource)
        {
            sSelector = new ASN1OctetString(byteSource);
            return this;
        }

        /// <summary>
        /// Retorna o campo sSelector.
        /// </summary><remarks>
        /// Retorna o campo sSelector.
        /// </remarks>
        public virtual ASN1OctetString getSSelector()
        {
            return sSelector;
        }

        /// <summary>
        /// Verifica se o campo sSelector esta preenchido.
        /// </summary><remarks>
        /// Verifica se o campo sSelector esta preenchido.
        /// </remarks>
        public virtual bool hasSSelector()
        {
            return sSelector != null?true:false;
        }

        /// <summary>
        /// Limpa o campo sSelector.
        /// </summary><remarks>
        /// Limpa o campo sSelector.
        /// </remarks>
        public virtual PresentationAddress removeSSelector()
        {
            sSelector = null;
            return this;
        }

        /// <summary>
        /// Inicializa o campo tSelector.
        /// </summary><remarks>
        /// Inicializa o campo tSelector.
        /// </remarks>
        public virtual PresentationAddress setTSelector(ASN1OctetString tSelector)
        {
            this.tSelector = tSelector;
            return this;
        }

        /// <summary>
        /// Inicializa o campo tSelector com um ASN1OctetString criado
        /// a partir do array de bytes recebido.
        /// </summary><remarks>
        /// Inicializa o campo tSelector com um ASN1OctetString criado
        /// a partir do array de bytes recebido.
        /// </remarks>
        public virtual PresentationAddress setTSelector(sbyte[] bytes)
        {
            tSelector = new ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// Inicializa o campo tSelector com um ASN1OctetString criado
        /// a partir do ASN1Object recebido.
        /// </summary><remarks>
        /// Inicializa o campo tSelector com um ASN1OctetString criado
        /// a partir do ASN1Object recebido.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/EncodingException;"})]
        public virtual PresentationAddress setTSelector(ASN1Object object_Renamed)
        {
            tSelector = new ASN1OctetString(object_Renamed);
            return this;
        }

        /// <summary>
        /// Inicializa o campo tSelector com um ASN1OctetString criado
        /// a partir do ByteSource recebido.
        /// </summary><remarks>
        /// Inicializa o campo tSelector com um ASN1OctetString criado
        /// a partir do ByteSource recebido.
        /// </remarks>
        public virtual PresentationAddress setTSelector(br.com.prinodor.asn1.ByteSource byteSource)
        {
            tSelector = new ASN1OctetString(byteSource);
            return this;
        }

        /// <summary>
        /// Retorna o campo tSelector.
        /// </summary><remarks>
        /// Retorna o campo tSelector.
        /// </remarks>
        public virtual ASN1OctetString getTSelector()
        {
            return tSelector;
        }

        /// <summary>
        /// Verifica se o campo tSelector esta preenchido.
        /// </summary><remarks>
        /// Verifica se o campo tSelector esta preenchido.
        /// </remarks>
        public virtual bool hasTSelector()
        {
            return tSelector != null?true:false;
        }

        /// <summary>
        /// Limpa o campo tSelector.
        /// </summary><remarks>
        /// Limpa o campo tSelector.
        /// </remarks>
        public virtual PresentationAddress removeTSelector()
        {
            tSelector = null;
            return this;
        }

        /// <summary>
        /// Inicializa o campo nAddresses.
        /// </summary><remarks>
        /// Inicializa o campo nAddresses.
        /// </remarks>
        public virtual PresentationAddress setNAddresses(NAddresses nAddresses)
        {
            // Unlike the optional selectors, nAddresses rejects null at once, which keeps the
            // encode checks from failing later.
            if (nAddresses == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em nAddresses");

            this.nAddresses = nAddresses;
            return this;
        }

        /// <summary>
        /// Retorna o campo nAddresses.
        /// </summary><remarks>
        /// Retorna o campo nAddresses.
        /// </remarks>
        public virtual NAddresses getNAddresses()
        {
            return nAddresses;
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
