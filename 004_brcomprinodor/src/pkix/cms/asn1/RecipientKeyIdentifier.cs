/*
 * Models a sequence of a required subject key identifier followed by an optional generalized time
 * and an optional OtherKeyAttribute, always in that order. Size recalculation, encoding and
 * decoding walk the three fields in that same order. The size and encode steps reject a missing
 * subject key identifier, while decode fills each optional field only when the next tag matches a
 * static prototype. Setters return this for chaining, and setting an optional field to null has
 * the same effect as its remove method.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using global::com.ms.vjsharp.cor;
using java.lang;

public partial class RecipientKeyIdentifier : ASN1Sequence
{
    private SubjectKeyIdentifier subjectKeyIdentifier;
    private ASN1GeneralizedTime date;
    private OtherKeyAttribute other;
    /// <summary>
    /// Used only in decodeContent, to check whether the next tag belongs to the date field; it is
    /// never stored or encoded.
    /// </summary>
    private static readonly ASN1GeneralizedTime DATE_PROTO = new ASN1GeneralizedTime();
    private static readonly OtherKeyAttribute OTHER_PROTO = new OtherKeyAttribute();
    [JavaFlags(4)]
    public override void recalculateContentSize(Encoder encoder)
    {
        // Content size is the sum of the children's full sizes, each recalculated first; absent
        // optional fields add nothing.
        int size = 0;
        // Throws an unchecked RuntimeException here, while encodeContent reports the same missing
        // field as EncodingException.
        if (subjectKeyIdentifier == null)
            throw new RuntimeException("Campo subjectKeyIdentifier nao pode ser nulo");
        subjectKeyIdentifier._recalculateSize(encoder);
        size += subjectKeyIdentifier.get_Size();
        if (date != null)
        {
            date._recalculateSize(encoder);
            size += date.get_Size();
        }
        if (other != null)
        {
            other._recalculateSize(encoder);
            size += other.get_Size();
        }

        set_ContentSize(size);
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    [JavaFlags(4)]
    public override void encodeContent(Encoder encoder)
    {
        if (subjectKeyIdentifier == null)
            throw new EncodingException("Campo subjectKeyIdentifier nao pode ser nulo");
        // Write order must match decodeContent: identifier, then date, then other.
        subjectKeyIdentifier._encode(encoder);
        if (date != null)
            date._encode(encoder);
        if (other != null)
            other._encode(encoder);
    }

    [JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
    public override void decodeContent(Decoder decoder, int length)
    {
        // Absolute end of this content, meaningful only when length is non-negative; with position
        // 40 and length 26, end is 66.
        int end = decoder.getPosition() + length;
        // Inicializa o subjectKeyIdentifier
        if (subjectKeyIdentifier == null)
            subjectKeyIdentifier = new SubjectKeyIdentifier();
        // The identifier is read unconditionally, so the content must start with it; an existing
        // instance is decoded into rather than replaced.
        subjectKeyIdentifier._decode(decoder);
        // Se length é maior ou igual a 0, testa se acabou o conteúdo da
        // sequência. Isso pode acontecer se pelo menos um dos dois
        // elementos opcionais está ausente
        if ((length >= 0 && (decoder.getPosition() >= end))
                || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
        {
            // Reached when the position hits end or, for a negative length, when the next tag is
            // end-of-content; with end 66 and position 66 after the identifier, both optional
            // fields are cleared.
            date = null;
            other = null;
        }
        else
        {
            // Inicializa o date
            if (DATE_PROTO.hasTag(decoder.peekTag()))
            {
                // The date is taken only when the peeked tag matches the generalized time
                // prototype; otherwise it is cleared and the same tag is tested against other
                // below.
                if (date == null)
                    date = new ASN1GeneralizedTime();
                date._decode(decoder);
            }
            else
                date = null;

            // Se length é maior ou igual a 0, testa se acabou o conteúdo da
            // sequência. Isso pode acontecer se o elemento opcional está ausente
            if ((length >= 0 && (decoder.getPosition() >= end))
                    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
            {
                // The end test is repeated after the date, so content that holds only the
                // identifier and a date stops here.
                other = null;
            }
            // Inicializa o other
            else if (OTHER_PROTO.hasTag(decoder.peekTag()))
            {
                // other is decoded only if its prototype accepts the peeked tag.
                if (other == null)
                    other = new OtherKeyAttribute();
                other._decode(decoder);
            }
            else
                other = null;
        }
    }

    /// <summary>
    /// Appends a bracketed dump to sb, nesting each present child with two extra spaces of indent;
    /// absent fields print as null.
    /// </summary>
    public override void toString(string tab, StringBuffer sb)
    {
        sb.append(tab + "[seq RecipientKeyIdentifier : \n");
        if (this.subjectKeyIdentifier != null)
        {
            sb.append(tab + "  subjectKeyIdentifier :");
            {
                this.subjectKeyIdentifier.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   subjectKeyIdentifier : null\n");
        if (this.date != null)
        {
            sb.append(tab + "  date :");
            {
                this.date.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   date : null\n");
        if (this.other != null)
        {
            sb.append(tab + "  other :");
            {
                this.other.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   other : null\n");
    }

    /// <summary>
    /// Every setSubjectKeyIdentifier overload rejects null with IllegalArgumentException, because
    /// sizing and encoding require this field.
    /// </summary>
    public virtual RecipientKeyIdentifier setSubjectKeyIdentifier(SubjectKeyIdentifier subjectKeyIdentifier)
    {
        if (subjectKeyIdentifier == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        this.subjectKeyIdentifier = subjectKeyIdentifier;
        return this;
    }

    public virtual RecipientKeyIdentifier setSubjectKeyIdentifier(sbyte[] bytes)
    {
        if (bytes == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        subjectKeyIdentifier = new SubjectKeyIdentifier(bytes);
        return this;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    public virtual RecipientKeyIdentifier setSubjectKeyIdentifier(ASN1Object @object)
    {
        if (@object == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        // Conversion through the SubjectKeyIdentifier constructor can throw EncodingException.
        subjectKeyIdentifier = new SubjectKeyIdentifier(@object);
        return this;
    }

    public virtual RecipientKeyIdentifier setSubjectKeyIdentifier(ByteSource byteSource)
    {
        if (byteSource == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        subjectKeyIdentifier = new SubjectKeyIdentifier(byteSource);
        return this;
    }

    public virtual SubjectKeyIdentifier getSubjectKeyIdentifier()
    {
        return subjectKeyIdentifier;
    }

    /// <summary>
    /// Accepts null, which leaves the date absent exactly as removeDate does.
    /// </summary>
    public virtual RecipientKeyIdentifier setDate(ASN1GeneralizedTime date)
    {
        this.date = date;
        return this;
    }

    public virtual ASN1GeneralizedTime getDate()
    {
        return date;
    }

    public virtual bool hasDate()
    {
        return (date == null ? false : true);
    }

    public virtual RecipientKeyIdentifier removeDate()
    {
        date = null;
        return this;
    }

    /// <summary>
    /// Accepts null, matching removeOther.
    /// </summary>
    public virtual RecipientKeyIdentifier setOther(OtherKeyAttribute other)
    {
        this.other = other;
        return this;
    }

    public virtual OtherKeyAttribute getOther()
    {
        return other;
    }

    public virtual bool hasOther()
    {
        return (other == null ? false : true);
    }

    public virtual RecipientKeyIdentifier removeOther()
    {
        other = null;
        return this;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        // Dispatches to the visitor's visit overload for RecipientKeyIdentifier.
        visitor.visit(this);
    }
}
