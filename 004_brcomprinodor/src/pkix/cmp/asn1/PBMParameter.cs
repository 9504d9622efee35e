namespace br.com.prinodor.pkix.cmp.asn1 {
    using System;
    using System.Text;
    using java.lang;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using br.com.prinodor.math;
    using br.com.prinodor.pkix.x509.exp.asn1;

    /// <summary> &nbsp;The PBMParameter field is a SEQUENCE.<br>
    /// PBMParameter ::= SEQUENCE {<br>
    /// salt OCTET STRING,<br>
    /// owf AlgorithmIdentifier,<br>
    /// iterationCount INTEGER,<br>
    /// mac AlgorithmIdentifier }<br>
    /// </summary>
    public class PBMParameter : ASN1Sequence {
        /// <summary>
        /// All four fields are required, and each is checked in schema order. The first missing one
        /// stops sizing and names that field in the message.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder) {
            var contentSize = 0;
            if (salt == null)
                throw new RuntimeException("Campo salt nao pode ser nulo");
            salt._recalculateSize(encoder);
            contentSize += salt.get_Size();
            if (owf == null)
                throw new RuntimeException("Campo owf nao pode ser nulo");
            owf._recalculateSize(encoder);
            contentSize += owf.get_Size();
            if (iterationCount == null)
                throw new RuntimeException("Campo iterationCount nao pode ser nulo");
            iterationCount._recalculateSize(encoder);
            contentSize += iterationCount.get_Size();
            if (mac == null)
                throw new RuntimeException("Campo mac nao pode ser nulo");
            mac._recalculateSize(encoder);
            contentSize += mac.get_Size();
            set_ContentSize(contentSize);
        }

        /// <summary>
        /// The encode order salt, owf, iterationCount, mac is the schema order, which decodeContent
        /// reads back positionally. No tags tell the two AlgorithmIdentifier fields apart, so
        /// swapping owf and mac would decode without any error but with the wrong meaning.
        /// </summary>
        public override void encodeContent(Encoder encoder) {
            if (salt == null)
                throw new EncodingException("Campo salt nao pode ser nulo");
            salt._encode(encoder);
            if (owf == null)
                throw new EncodingException("Campo owf nao pode ser nulo");
            owf._encode(encoder);
            if (iterationCount == null)
                throw new EncodingException("Campo iterationCount nao pode ser nulo");
            iterationCount._encode(encoder);
            if (mac == null)
                throw new EncodingException("Campo mac nao pode ser nulo");
            mac._encode(encoder);
        }

        /// <summary>
        /// All four fields are read in order with no check against length. Content that ends early
        /// fails inside the child decoders, not here.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length) {
            if (salt == null)
                salt = new ASN1OctetString();
            salt._decode(decoder);
            if (owf == null)
                owf = new AlgorithmIdentifier();
            owf._decode(decoder);
            if (iterationCount == null)
                iterationCount = new ASN1Integer();
            iterationCount._decode(decoder);
            if (mac == null)
                mac = new AlgorithmIdentifier();
            mac._decode(decoder);
        }

        public override void toString(string tab, StringBuffer sb) {
            sb.append(tab + "[seq PBMParameter : \n");
            if (salt != null) {
                sb.append(tab + "  salt :");
                salt.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   salt : null\n");
            if (owf != null) {
                sb.append(tab + "  owf :");
                owf.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   owf : null\n");
            if (iterationCount != null) {
                sb.append(tab + "  iterationCount :");
                iterationCount.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   iterationCount : null\n");
            if (mac != null) {
                sb.append(tab + "  mac :");
                mac.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   mac : null\n");
        }

        private ASN1OctetString salt;

        /// <summary> &nbsp;Assigns a salt to the PBMParameter.</summary>
        /// <param name="salt">The value to assign to the salt field.
        /// salt must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setSalt(ASN1OctetString salt) {
            if (salt == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em salt");
            this.salt = salt;
            return this;
        }

        /// <summary> &nbsp;Constructs an ASN1OctetString using bytes as its value and assigns it to the PBMParameter.</summary>
        /// <param name="bytes">The value to construct the ASN1OctetString salt field from.
        /// bytes must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setSalt(sbyte[] bytes) {
            if (bytes == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em salt");
            salt = new ASN1OctetString(bytes);
            return this;
        }

        /// <summary> &nbsp;Copies the content of the ASN1 Object&lt;i&gt;object&lt;/i&gt; by value to the PBMParameter.</summary>
        /// <param name="object">The value to copy into the salt field.
        /// object must not be null and must be coding independent.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        /// <seealso cref="ASN1OctetString.ASN1OctetString(ASN1Object)">
        /// </seealso>
        public virtual PBMParameter setSalt(ASN1Object @object) {
            if (@object == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em salt");
            salt = new ASN1OctetString(@object);
            return this;
        }

        /// <summary> &nbsp;Constructs an ASN1OctetString using byteSource as its value and assigns it to the PBMParameter.</summary>
        /// <param name="byteSource">The value to construct the ASN1OctetString salt field from.
        /// byteSource must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setSalt(ByteSource byteSource) {
            if (byteSource == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em salt");
            salt = new ASN1OctetString(byteSource);
            return this;
        }

        /// <summary> &nbsp;Returns the salt within the PBMParameter.
        ///
        /// </summary>
        /// <returns> salt salt within the PBMParameter or null if there is no salt.
        /// </returns>
        public virtual ASN1OctetString getSalt() {
            return salt;
        }


        private AlgorithmIdentifier owf;

        /// <summary> &nbsp;Assigns a owf to the PBMParameter.</summary>
        /// <param name="owf">The value to assign to the owf field.
        /// owf must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setOwf(AlgorithmIdentifier owf) {
            if (owf == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em owf");
            this.owf = owf;
            return this;
        }

        /// <summary> &nbsp;Returns the owf within the PBMParameter.
        ///
        /// </summary>
        /// <returns> owf owf within the PBMParameter or null if there is no owf.
        /// </returns>
        public virtual AlgorithmIdentifier getOwf() {
            return owf;
        }


        private ASN1Integer iterationCount;

        /// <summary> &nbsp;Assigns a iterationCount to the PBMParameter.</summary>
        /// <param name="iterationCount">The value to assign to the iterationCount field.
        /// iterationCount must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setIterationCount(ASN1Integer iterationCount) {
            if (iterationCount == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em iterationCount");
            this.iterationCount = new ASN1Integer(iterationCount.getValue());
            return this;
        }

        /// <summary> &nbsp;Constructs an ASN1Integer using iterationCount as its value and assigns it to the PBMParameter.</summary>
        /// <param name="iterationCount">The value to construct the ASN1Integer iterationCount field from.
        /// iterationCount must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setIterationCount(BigInteger iterationCount) {
            // The cast to object forces a reference comparison, so any == operator defined on
            // BigInteger is not used for the null check.
            if ((object)iterationCount == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em iterationCount");
            this.iterationCount = new ASN1Integer(iterationCount);
            return this;
        }

        /// <summary> &nbsp;Constructs an ASN1Integer using iterationCount as its value and assigns it to the PBMParameter.</summary>
        /// <param name="iterationCount">The value to construct the ASN1Integer iterationCount field from.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setIterationCount(long iterationCount) {
            this.iterationCount = new ASN1Integer(iterationCount);
            return this;
        }

        /// <summary> &nbsp;Returns the iterationCount within the PBMParameter.
        ///
        /// </summary>
        /// <returns> iterationCount iterationCount within the PBMParameter or null if there is no iterationCount.
        /// </returns>
        public virtual ASN1Integer getIterationCount() {
            return iterationCount;
        }


        private AlgorithmIdentifier mac;

        /// <summary> &nbsp;Assigns a mac to the PBMParameter.</summary>
        /// <param name="mac">The value to assign to the mac field.
        /// mac must not be null.
        /// </param>
        /// <returns> This instance of PBMParameter.
        /// </returns>
        public virtual PBMParameter setMac(AlgorithmIdentifier mac) {
            if (mac == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em mac");
            this.mac = mac;
            return this;
        }

        /// <summary> &nbsp;Returns the mac within the PBMParameter.
        ///
        /// </summary>
        /// <returns> mac mac within the PBMParameter or null if there is no mac.
        /// </returns>
        public virtual AlgorithmIdentifier getMac() {
            return mac;
        }

        /// <summary>
        /// Routes the visitor to its PBMParameter overload.
        /// </summary>
        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
