/*
 * Models one recipient entry as an ASN.1 sequence of four mandatory children: a version integer,
 * an issuer-and-serial-number, a key encryption algorithm identifier and an encrypted key. Sizing,
 * encoding and decoding all walk the children in that same fixed order, so the three methods must
 * stay in step for a value to survive an encode and decode round trip. Sizing and encoding refuse
 * to run while any child is null, while decoding fills in missing children itself. Setters reject
 * null and return the instance for chaining, and accept hands the object to a PKCS7Visitor.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    public partial class RecipientInfo : ASN1Sequence
    {
        /// <summary>
        /// Sizing and encoding need all four of these fields; only decoding tolerates null here,
        /// because it creates a fresh child in place of each missing one.
        /// </summary>
        private ASN1Integer version;
        private IssuerAndSerialNumber issuerAndSerialNumber;
        private KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm;
        private EncryptedKey encryptedKey;
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            // The content size is the sum of each child's full encoded size, and each child
            // recalculates its own size before it is read. For example, child sizes of 3, 50, 15
            // and 130 give a content size of 198.
            int num = 0;
            // A missing field fails here with an unchecked RuntimeException, whereas encodeContent
            // reports the same missing field as an EncodingException.
            if (this.version == null)
            {
                throw new RuntimeException("Campo version nao pode ser nulo");
            }
            this.version._recalculateSize(encoder);
            num += this.version.get_Size();
            if (this.issuerAndSerialNumber == null)
            {
                throw new RuntimeException("Campo issuerAndSerialNumber nao pode ser nulo");
            }
            this.issuerAndSerialNumber._recalculateSize(encoder);
            num += this.issuerAndSerialNumber.get_Size();
            if (this.keyEncryptionAlgorithm == null)
            {
                throw new RuntimeException("Campo keyEncryptionAlgorithm nao pode ser nulo");
            }
            this.keyEncryptionAlgorithm._recalculateSize(encoder);
            num += this.keyEncryptionAlgorithm.get_Size();
            if (this.encryptedKey == null)
            {
                throw new RuntimeException("Campo encryptedKey nao pode ser nulo");
            }
            this.encryptedKey._recalculateSize(encoder);
            num += this.encryptedKey.get_Size();
            this.set_ContentSize(num);
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {
            // Children are written in the same order in which they are sized and read back.
            // Reordering them here without changing decodeContent breaks round trips.
            if (this.version == null)
            {
                throw new EncodingException("Campo version nao pode ser nulo");
            }
            this.version._encode(encoder);
            if (this.issuerAndSerialNumber == null)
            {
                throw new EncodingException("Campo issuerAndSerialNumber nao pode ser nulo");
            }
            this.issuerAndSerialNumber._encode(encoder);
            if (this.keyEncryptionAlgorithm == null)
            {
                throw new EncodingException("Campo keyEncryptionAlgorithm nao pode ser nulo");
            }
            this.keyEncryptionAlgorithm._encode(encoder);
            if (this.encryptedKey == null)
            {
                throw new EncodingException("Campo encryptedKey nao pode ser nulo");
            }
            this.encryptedKey._encode(encoder);
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(Decoder decoder, int length)
        {
            // Existing children are reused and overwritten in place, and only null fields get a
            // new instance. A child reference that a caller obtained earlier through a getter
            // therefore sees the decoded data.
            if (this.version == null)
            {
                this.version = new ASN1Integer();
            }
            this.version._decode(decoder);
            if (this.issuerAndSerialNumber == null)
            {
                this.issuerAndSerialNumber = new IssuerAndSerialNumber();
            }
            this.issuerAndSerialNumber._decode(decoder);
            if (this.keyEncryptionAlgorithm == null)
            {
                this.keyEncryptionAlgorithm = new KeyEncryptionAlgorithmIdentifier();
            }
            this.keyEncryptionAlgorithm._decode(decoder);
            if (this.encryptedKey == null)
            {
                this.encryptedKey = new EncryptedKey();
            }
            this.encryptedKey._decode(decoder);
        }

        public override void toString(string tab, StringBuffer sb)
        {
            // Each present field is written as a label followed by the child's own text, indented
            // by two more spaces and ended with a newline. A null field is written as "name :
            // null" with three spaces of indent.
            sb.append(new StringBuffer().append(tab).append("[seq RecipientInfo : \n").ToString());
            if (this.version != null)
            {
                sb.append(new StringBuffer().append(tab).append("  version :").ToString());
                this.version.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
            }
            if (this.issuerAndSerialNumber != null)
            {
                sb.append(new StringBuffer().append(tab).append("  issuerAndSerialNumber :").ToString());
                this.issuerAndSerialNumber.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   issuerAndSerialNumber : null\n").ToString());
            }
            if (this.keyEncryptionAlgorithm != null)
            {
                sb.append(new StringBuffer().append(tab).append("  keyEncryptionAlgorithm :").ToString());
                this.keyEncryptionAlgorithm.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   keyEncryptionAlgorithm : null\n").ToString());
            }
            if (this.encryptedKey != null)
            {
                sb.append(new StringBuffer().append(tab).append("  encryptedKey :").ToString());
                this.encryptedKey.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   encryptedKey : null\n").ToString());
            }
        }

        public virtual RecipientInfo setVersion(ASN1Integer version)
        {
            if (version == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            }
            // Stores a new ASN1Integer built from the argument's value instead of the argument
            // itself, unlike the object setters below, which keep the reference they are passed.
            this.version = new ASN1Integer(version.getValue());
            return this;
        }

        public virtual RecipientInfo setVersion(BigInteger version)
        {
            // The cast to object makes this a plain reference comparison with null, bypassing any
            // equality operator that the BigInteger type might define.
            if ((object)version == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            }
            this.version = new ASN1Integer(version);
            return this;
        }

        public virtual RecipientInfo setVersion(long version)
        {
            // A long needs no null check, so any value is accepted.
            this.version = new ASN1Integer(version);
            return this;
        }

        public virtual ASN1Integer getVersion()
        {
            return this.version;
        }

        public virtual RecipientInfo setIssuerAndSerialNumber(IssuerAndSerialNumber issuerAndSerialNumber)
        {
            if (issuerAndSerialNumber == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");
            }
            // Keeps the caller's object, so later changes to that object show up when this entry
            // is encoded.
            this.issuerAndSerialNumber = issuerAndSerialNumber;
            return this;
        }

        public virtual IssuerAndSerialNumber getIssuerAndSerialNumber()
        {
            return this.issuerAndSerialNumber;
        }

        public virtual RecipientInfo setKeyEncryptionAlgorithm(KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm)
        {
            if (keyEncryptionAlgorithm == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em keyEncryptionAlgorithm");
            }
            this.keyEncryptionAlgorithm = keyEncryptionAlgorithm;
            return this;
        }

        public virtual KeyEncryptionAlgorithmIdentifier getKeyEncryptionAlgorithm()
        {
            return this.keyEncryptionAlgorithm;
        }

        public virtual RecipientInfo setEncryptedKey(EncryptedKey encryptedKey)
        {
            if (encryptedKey == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
            }
            this.encryptedKey = encryptedKey;
            return this;
        }

        /// <summary>
        /// The byte-array, ASN1Object and ByteSource overloads each wrap their argument in a new
        /// EncryptedKey and add only the null check here.
        /// </summary>
        public virtual RecipientInfo setEncryptedKey(sbyte[] bytes)
        {
            if (bytes == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
            }
            this.encryptedKey = new EncryptedKey(bytes);
            return this;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual RecipientInfo setEncryptedKey(ASN1Object @object)
        {
            if (@object == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
            }
            this.encryptedKey = new EncryptedKey(@object);
            return this;
        }

        public virtual RecipientInfo setEncryptedKey(ByteSource byteSource)
        {
            if (byteSource == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
            }
            this.encryptedKey = new EncryptedKey(byteSource);
            return this;
        }

        public virtual EncryptedKey getEncryptedKey()
        {
            return this.encryptedKey;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor)
        {
            // Double dispatch: the call selects the visitor's overload for RecipientInfo at
            // compile time, based on the static type of this.
            visitor.visit(this);
        }

        public RecipientInfo()
        {
        }
    }
}
