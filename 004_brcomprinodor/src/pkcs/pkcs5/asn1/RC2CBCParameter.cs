/*
 * Holds the RC2-CBC parameter sequence: an optional integer version followed by a required
 * octet-string iv. It moves that sequence to and from the library's encoder and decoder.
 * recalculateContentSize sums the child sizes, and encodeContent writes the present children in
 * field order. decodeContent reads them back in the same order and peeks at the next tag to decide
 * whether the version is present. The setters return this so calls can be chained, and accept
 * hands the object to a PKCS#5 visitor.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using java.lang;
    using global::com.ms.vjsharp.lang;
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkcs;
    using br.com.prinodor.pkcs.pkcs1.asn1;
    using br.com.prinodor.pkcs.pkcs3.asn1;
    using br.com.prinodor.pkcs.pkcs5.asn1;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkcs.pkcs8.asn1;
    using br.com.prinodor.pkcs.pkcs9.asn1;
    using br.com.prinodor.pkix.x509.exp.asn1;
    using br.com.prinodor.math;
    
    public partial class RC2CBCParameter : ASN1Sequence
    {
        private ASN1Integer rc2ParameterVersion;
        private ASN1OctetString iv;
        /// <summary>
        /// Never holds data; decodeContent only asks it whether a peeked tag is an INTEGER tag when
        /// deciding whether the optional version is present.
        /// </summary>
        private static readonly ASN1Integer RC_2PARAMETER_VERSION_PROTO = new ASN1Integer();
        /// <summary>
        /// Each present child first recomputes its own size, then its get_Size value is added. For
        /// example, a version reporting 3 and an iv reporting 10 give a content size of 13. A
        /// missing version contributes nothing, but a missing iv throws a RuntimeException before
        /// the content size is set.
        /// </summary>
        public override void  recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            
            if (this.rc2ParameterVersion != null)
            {
                this.rc2ParameterVersion._recalculateSize(encoder);
                size = size + this.rc2ParameterVersion.get_Size();
            }
            if (this.iv == null)
                throw new RuntimeException("Campo iv nao pode ser nulo");
            this.iv._recalculateSize(encoder);
            size = size + this.iv.get_Size();
            this.set_ContentSize(size);
        }
        
        /// <exception cref="EncodingException"> </exception>
        public override void  encodeContent(Encoder encoder)
        {
            // The version, when present, must be written before the iv so that decodeContent can
            // detect it by the leading tag.
            if (this.rc2ParameterVersion != null)
                this.rc2ParameterVersion._encode(encoder);
            if (this.iv == null)
                throw new EncodingException("Campo iv nao pode ser nulo");
            this.iv._encode(encoder);
        }
        
        /// <exception cref="DecodingException"> </exception>
        public override void  decodeContent(Decoder decoder, int length)
        {
            // The version is optional, so only the next tag decides: an INTEGER tag means it is
            // there, and anything else leaves it null, after which that same element is decoded as
            // the iv. An existing version or iv object is reused rather than replaced.
            if (RC_2PARAMETER_VERSION_PROTO.hasTag(decoder.peekTag()))
            {
                if (this.rc2ParameterVersion == null)
                    this.rc2ParameterVersion = new ASN1Integer();
                this.rc2ParameterVersion._decode(decoder);
            }
            else
            {
                this.rc2ParameterVersion = null;
            }
            if (this.iv == null)
                this.iv = new ASN1OctetString();
            this.iv._decode(decoder);
        }
        
        /// <summary>
        /// Writes a header line, then one line per field, each indented two spaces past tab, with
        /// nested children given the deeper indent; absent fields are printed as null.
        /// </summary>
        public override void  toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq RC2CBCParameter : \n" + "" + "");
            if (this.rc2ParameterVersion != null)
            {
                sb.append(tab + "  rc2ParameterVersion :" + "" + "");
                this.rc2ParameterVersion.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   rc2ParameterVersion : null\n" + "" + "");
            }
            if (this.iv != null)
            {
                sb.append(tab + "  iv :" + "" + "");
                this.iv.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   iv : null\n" + "" + "");
            }
        }
        
        public virtual RC2CBCParameter setRc2ParameterVersion(ASN1Integer rc2ParameterVersion)
        {
            // Wraps the argument's value in a new ASN1Integer instead of storing the argument
            // object, unlike setIv(ASN1OctetString), which keeps the reference it is given.
            this.rc2ParameterVersion = new ASN1Integer(rc2ParameterVersion.getValue());
            return this;
        }
        
        public virtual RC2CBCParameter setRc2ParameterVersion(BigInteger rc2ParameterVersion)
        {
            this.rc2ParameterVersion = new ASN1Integer(rc2ParameterVersion);
            return this;
        }
        
        public virtual RC2CBCParameter setRc2ParameterVersion(long rc2ParameterVersion)
        {
            this.rc2ParameterVersion = new ASN1Integer(rc2ParameterVersion);
            return this;
        }
        
        public virtual ASN1Integer getRc2ParameterVersion()
        {
            return this.rc2ParameterVersion;
        }
        
        public virtual bool hasRc2ParameterVersion()
        {
            return (this.rc2ParameterVersion != null);
        }
        
        public virtual RC2CBCParameter removeRc2ParameterVersion()
        {
            // After this, recalculateContentSize and encodeContent simply skip the version.
            this.rc2ParameterVersion = null;
            return this;
        }
        
        public virtual RC2CBCParameter setIv(ASN1OctetString iv)
        {
            // A null iv is refused because both the size and encode steps require one.
            if (iv == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            this.iv = iv;
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC2CBCParameter setIv(sbyte[] bytes)
        {
            if (bytes == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            this.iv = new ASN1OctetString(bytes);
            return this;
        }
        
        /// <exception cref="EncodingException"> </exception>
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC2CBCParameter setIv(ASN1Object @object)
        {
            if (@object == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            this.iv = new ASN1OctetString(@object);
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC2CBCParameter setIv(ByteSource byteSource)
        {
            if (byteSource == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            this.iv = new ASN1OctetString(byteSource);
            return this;
        }
        
        public virtual ASN1OctetString getIv()
        {
            return this.iv;
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
