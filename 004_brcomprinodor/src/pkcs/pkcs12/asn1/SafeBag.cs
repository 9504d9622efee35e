/*
 * Models a PKCS#12 SafeBag: a required bagId object identifier, a required bagValue of any type
 * carried under context-specific tag 0, and optional BagAttributes. Sizing and encoding follow the
 * same order and skip bagAttributes when it is null, so the computed length and the written bytes
 * agree. Decoding reads bagId and bagValue, then peeks at the next tag to decide whether
 * attributes follow; any other tag leaves them null.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
using java.lang;
public partial class SafeBag : ASN1Sequence
{
    /// <summary>
    /// Context-specific tag number 0, passed identically to the size, encode and decode calls for
    /// bagValue.
    /// </summary>
    private static readonly br.com.prinodor.asn1.Tag BAG_VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
    private ASN1ObjectIdentifier bagId;
    private ASN1Any bagValue;
    private BagAttributes bagAttributes;
    /// <summary>
    /// Consulted only for its tag when deciding whether the optional attributes follow.
    /// </summary>
    private static readonly BagAttributes BAG_ATTRIBUTES_PROTO = new BagAttributes();
    /// <summary>
    /// Each child is resized before its size is added; bagValue is sized with the same tag
    /// arguments used to encode it.
    /// </summary>
    public override void recalculateContentSize(Encoder encoder)
    {
        int accum = 0;
        if (bagId == null) throw new RuntimeException("Campo bagId nao pode ser nulo");
        bagId._recalculateSize(encoder);
        accum += bagId.get_Size();
        if (bagValue == null) throw new RuntimeException("Campo bagValue nao pode ser nulo");
        bagValue.recalculateSize(encoder, true, BAG_VALUE_TAG);
        accum += bagValue.get_Size();
        if (bagAttributes != null)
        {
            bagAttributes._recalculateSize(encoder);
            accum += bagAttributes.get_Size();
        }
        set_ContentSize(accum);
    }

    public override void encodeContent(Encoder encoder) //throws EncodingException
    {
        if (bagId == null) throw new EncodingException("Campo bagId nao pode ser nulo");
        bagId._encode(encoder);
        if (bagValue == null) throw new EncodingException("Campo bagValue nao pode ser nulo");
        bagValue.encode(encoder, true, BAG_VALUE_TAG);
        if (bagAttributes != null) bagAttributes._encode(encoder);
    }

    public override void decodeContent(Decoder decoder, int length) //throws DecodingException
    {
        // End of content, checked only when length is non-negative.
        int max = decoder.getPosition() + length;
        if (bagId == null) bagId = new ASN1ObjectIdentifier();
        bagId._decode(decoder);
        if (bagValue == null) bagValue = new ASN1Any();
        bagValue.decode(decoder, true, BAG_VALUE_TAG);
        // Runs once. bagAttributes is cleared at the end of definite-length content, at an
        // end-of-contents tag, or on an unrelated tag; it is decoded only when the tag matches
        // BagAttributes, reusing any existing instance.
        do
        {
            if (length >= 0 && decoder.getPosition() >= max) // fim da sequencia
            {
                bagAttributes = null;
                break;
            }
            if (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) // pulando EOC
            {
                bagAttributes = null;
                break;
            }
            if (BAG_ATTRIBUTES_PROTO.hasTag(decoder.peekTag()))
            {
                if (bagAttributes == null) bagAttributes = new BagAttributes();
                bagAttributes._decode(decoder);
                break;
            }

            bagAttributes = null;
            break;
        } while (true);
    }

    /// <summary>
    /// Dumps fields with nested indentation, and prints a null marker for any unset field.
    /// </summary>
    public override void toString(string tab, StringBuffer sb)
    {
        sb.append(tab + "[seq SafeBag : \n");
        if (bagId != null)
        {
            sb.append(tab + "  bagId :");
            bagId.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   bagId : null\n");
        }
        if (bagValue != null)
        {
            sb.append(tab + "  bagValue :");
            bagValue.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   bagValue : null\n");
        }
        if (bagAttributes != null)
        {
            sb.append(tab + "  bagAttributes :");
             bagAttributes.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   bagAttributes : null\n");
        }
    }

    /// <summary>
    /// Rebuilds the identifier from its ID rather than keeping the caller's object; the other
    /// overloads build it from arcs, a string, or a prefix plus arcs.
    /// </summary>
    public virtual SafeBag setBagId(ASN1ObjectIdentifier bagId)
    {
        if (bagId == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagId");
        this.bagId = new ASN1ObjectIdentifier(bagId.getID());
        return this;
    }

    public virtual SafeBag setBagId(int[] oid)
    {
        if (oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagId");
        bagId = new ASN1ObjectIdentifier(oid);
        return this;
    }

    /// <summary>
    /// Both prefix and arcs are required; if either is null, the call is rejected before
    /// construction.
    /// </summary>
    public virtual SafeBag setBagId(ASN1ObjectIdentifier prefix,
        int[] oid)
    {
        if (prefix == null || oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagId");
        bagId = new ASN1ObjectIdentifier(prefix, oid);
        return this;
    }

    public virtual SafeBag setBagId(string oid) // throws NumberFormatException
    {
        if (oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagId");
        bagId = new ASN1ObjectIdentifier(oid);
        return this;
    }

    public virtual SafeBag setBagId(ASN1ObjectIdentifier prefix,
        string oid) //throws NumberFormatException
    {
        if (prefix == null || oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagId");
        bagId = new ASN1ObjectIdentifier(prefix, oid);
        return this;
    }

    public virtual ASN1ObjectIdentifier getBagId()
    {
        return bagId;
    }

    /// <summary>
    /// Wraps the value in a new ASN1Any instead of storing the caller's instance.
    /// </summary>
    public virtual SafeBag setBagValue(ASN1Any bagValue)
    {
        if (bagValue == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagValue");
        this.bagValue = new ASN1Any(bagValue);
        return this;
    }

    /// <summary>
    /// Builds the ASN1Any from any ASN1Object; null is rejected because bagValue is required.
    /// </summary>
    public virtual SafeBag setBagValue(ASN1Object bagValue) //throws EncodingException
    {
        if (bagValue == null) throw new IllegalArgumentException("Valor nulo nao aceito em bagValue");
        this.bagValue = new ASN1Any(bagValue);
        return this;
    }

    public virtual ASN1Any getBagValue()
    {
        return bagValue;
    }

    /// <summary>
    /// Null is allowed and equals removeBagAttributes: the optional field is then not encoded.
    /// </summary>
    public virtual SafeBag setBagAttributes(BagAttributes bagAttributes)
    {
        this.bagAttributes = bagAttributes;
        return this;
    }

    public virtual BagAttributes getBagAttributes()
    {
        return bagAttributes;
    }

    public virtual bool hasBagAttributes()
    {
        return bagAttributes != null;
    }

    public virtual SafeBag removeBagAttributes()
    {
        bagAttributes = null;
        return this;
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
