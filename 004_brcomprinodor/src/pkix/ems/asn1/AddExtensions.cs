/*
 * Models the AddExtensions sequence: a BodyPartID, a CertReferences list and an Extensions value,
 * all required. Sizing, encoding and decoding walk these three fields in the same fixed order and
 * pass each step to the child's own _recalculateSize, _encode or _decode, so the field order here
 * is the order on the wire. The setters fill the fields and return this for chaining. Sizing and
 * encoding throw while any field is still null, whereas decoding creates missing children before
 * filling them.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using java.lang;
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;
    using br.com.prinodor.pkix.x509.exp.asn1;

    /// <summary> 
    /// This class represents an addExtensions<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// AddExtensions ::=  SEQUENCE   {
    ///     pkiDataReference         BodyPartID,
    ///     certReferences           SEQUENCE SIZE (1..MAX) OF BodyPartID,
    ///     extensions               Extensions
    /// }
    /// </pre>
    /// 
    /// </summary>
    public class AddExtensions:ASN1Sequence
    {
        /// <summary>
        /// Required. Each setPkiDataReference overload stores a new BodyPartID built from the
        /// caller's value, never the caller's object.
        /// </summary>
        private BodyPartID pkiDataReference; // field
        private CertReferences certReferences; // field
        private Extensions extensions; // field

        /// <summary>
        /// Sets the content size to the sum of each child's get_Size, refreshing each child first
        /// so that nested changes are counted. For example, children of 3, 5 and 20 bytes give 28.
        /// A null field throws RuntimeException before set_ContentSize runs, so the previous
        /// content size stays in place.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int contentSize = 0;
            if (this.pkiDataReference == null)
            {
                throw new RuntimeException("Campo pkiDataReference nao pode ser nulo");
            }
            this.pkiDataReference._recalculateSize(encoder);
            contentSize = contentSize + (this.pkiDataReference.get_Size());
            if (this.certReferences == null)
            {
                throw new RuntimeException("Campo certReferences nao pode ser nulo");
            }
            this.certReferences._recalculateSize(encoder);
            contentSize = contentSize + (this.certReferences.get_Size());
            if (this.extensions == null)
            {
                throw new RuntimeException("Campo extensions nao pode ser nulo");
            }
            this.extensions._recalculateSize(encoder);
            contentSize = contentSize + (this.extensions.get_Size());
            this.set_ContentSize(contentSize);
        }

        /// <summary>
        /// Writes the children back to back in grammar order and raises EncodingException on a null
        /// field. Any children before the null one have already been written to the encoder by
        /// then.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (this.pkiDataReference == null)
            {
                throw new EncodingException("Campo pkiDataReference nao pode ser nulo");
            }
            this.pkiDataReference._encode(encoder);
            if (this.certReferences == null)
            {
                throw new EncodingException("Campo certReferences nao pode ser nulo");
            }
            this.certReferences._encode(encoder);
            if (this.extensions == null)
            {
                throw new EncodingException("Campo extensions nao pode ser nulo");
            }
            this.extensions._encode(encoder);
        }

        /// <summary>
        /// Reads the three children in order and reuses any child object already present, so
        /// decoding into an existing instance overwrites its values. The length argument is never
        /// read, because no field is optional and all three must follow.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (this.pkiDataReference == null)
            {
                this.pkiDataReference = new BodyPartID();
            }
            this.pkiDataReference._decode(decoder);
            if (this.certReferences == null)
            {
                this.certReferences = new CertReferences();
            }
            this.certReferences._decode(decoder);
            if (this.extensions == null)
            {
                this.extensions = new Extensions();
            }
            this.extensions._decode(decoder);
        }

        /// <summary>
        /// Adds two spaces of indent for nested output. A null field is printed by name with null,
        /// so a partly built object can still be dumped.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq AddExtensions : \n");
            if (this.pkiDataReference != null)
            {
                sb.append(tab + "  pkiDataReference :");
                this.pkiDataReference.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   pkiDataReference : null\n");
            }
            if (this.certReferences != null)
            {
                sb.append(tab + "  certReferences :");
                this.certReferences.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   certReferences : null\n");
            }
            if (this.extensions != null)
            {
                sb.append(tab + "  extensions :");
                this.extensions.toString((tab + "  "), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   extensions : null\n");
            }
        }

        /// <summary>
        /// Takes only the integer's value. The stored BodyPartID is a new object, not the argument.
        /// </summary>
        public virtual AddExtensions setPkiDataReference(ASN1Integer pkiDataReference)
        {
            if (pkiDataReference == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em pkiDataReference");
            }
            this.pkiDataReference = new BodyPartID(pkiDataReference.getValue());
            return this;
        }

        public virtual AddExtensions setPkiDataReference(BigInteger pkiDataReference)
        {
            if (pkiDataReference == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em pkiDataReference");
            }
            this.pkiDataReference = new BodyPartID(pkiDataReference);
            return this;
        }

        /// <summary>
        /// Needs no null check because a long cannot be null.
        /// </summary>
        public virtual AddExtensions setPkiDataReference(long pkiDataReference)
        {
            this.pkiDataReference = new BodyPartID(pkiDataReference);
            return this;
        }

        public virtual BodyPartID getPkiDataReference()
        {
            return pkiDataReference;
        }

        /// <summary>
        /// Keeps the caller's list itself, so later add or remove calls on that list change what
        /// this sequence encodes.
        /// </summary>
        public virtual AddExtensions setCertReferences(CertReferences certReferences)
        {
            if (certReferences == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em certReferences");
            }
            this.certReferences = certReferences;
            return this;
        }

        public virtual CertReferences getCertReferences()
        {
            return certReferences;
        }

        /// <summary>
        /// Like setCertReferences, keeps the caller's Extensions object rather than a copy.
        /// </summary>
        public virtual AddExtensions setExtensions(Extensions extensions)
        {
            if (extensions == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em extensions");
            }
            this.extensions = extensions;
            return this;
        }

        public virtual Extensions getExtensions()
        {
            return extensions;
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
        public AddExtensions()
        {

        }
    }
}
