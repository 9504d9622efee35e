/*
 * Models a PKCS#12 SecretBag: a secretTypeId object identifier and a secretValue of any type
 * carried under context-specific tag 0, both required. Sizing and encoding handle the two fields
 * in order and throw when either is null. With no optional trailing field, decoding simply reads
 * both in sequence and never needs the length bound.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
using java.lang;
public partial class SecretBag : ASN1Sequence
{
    /// <summary>
    /// Tag passed identically to the size, encode and decode calls for secretValue.
    /// </summary>
    private static readonly br.com.prinodor.asn1.Tag SECRET_VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
    private ASN1ObjectIdentifier secretTypeId;
    private ASN1Any secretValue;

    /// <summary>
    /// Recalculates each child before reading its size; the content size is the sum of the two.
    /// </summary>
    public override void recalculateContentSize(Encoder encoder)
    {
        int accum = 0;
        if (secretTypeId == null) throw new RuntimeException("Campo secretTypeId nao pode ser nulo");
        secretTypeId._recalculateSize(encoder);
        accum += secretTypeId.get_Size();
        if (secretValue == null) throw new RuntimeException("Campo secretValue nao pode ser nulo");
        secretValue.recalculateSize(encoder, true, SECRET_VALUE_TAG);
        accum += secretValue.get_Size();
        set_ContentSize(accum);
    }

    public override void encodeContent(Encoder encoder) //throws EncodingException
    {
        if (secretTypeId == null) throw new EncodingException("Campo secretTypeId nao pode ser nulo");
        secretTypeId._encode(encoder);
        if (secretValue == null) throw new EncodingException("Campo secretValue nao pode ser nulo");
        secretValue.encode(encoder, true, SECRET_VALUE_TAG);
    }

    /// <summary>
    /// The length argument is unused because both fields are mandatory; existing child objects are
    /// reused and decoded in place.
    /// </summary>
    public override void decodeContent(Decoder decoder, int length) //throws DecodingException
    {
        if (secretTypeId == null) secretTypeId = new ASN1ObjectIdentifier();
        secretTypeId._decode(decoder);
        if (secretValue == null) secretValue = new ASN1Any();
        secretValue.decode(decoder, true, SECRET_VALUE_TAG);
    }

    /// <summary>
    /// Writes each field indented under the header, with a null marker for unset fields.
    /// </summary>
    public override void toString(string tab, StringBuffer sb)
    {
        sb.append(tab + "[seq SecretBag : \n");
        if (secretTypeId != null)
        {
            sb.append(tab + "  secretTypeId :");
            secretTypeId.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   secretTypeId : null\n");
        }
        if (secretValue != null)
        {
            sb.append(tab + "  secretValue :");
            secretValue.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   secretValue : null\n");
        }
    }

    /// <summary>
    /// Rebuilds the identifier from its ID instead of storing the caller's object.
    /// </summary>
    public virtual SecretBag setSecretTypeId(ASN1ObjectIdentifier secretTypeId)
    {
        if (secretTypeId == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretTypeId");
        this.secretTypeId = new ASN1ObjectIdentifier(secretTypeId.getID());
        return this;
    }

    public virtual SecretBag setSecretTypeId(int[] oid)
    {
        if (oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretTypeId");
        secretTypeId = new ASN1ObjectIdentifier(oid);
        return this;
    }

    /// <summary>
    /// Both the prefix and the arcs must be non-null.
    /// </summary>
    public virtual SecretBag setSecretTypeId(ASN1ObjectIdentifier prefix,
        int[] oid)
    {
        if (prefix == null || oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretTypeId");
        secretTypeId = new ASN1ObjectIdentifier(prefix, oid);
        return this;
    }

    /// <summary>
    /// Builds the identifier from a dotted string; null is rejected before parsing.
    /// </summary>
    public virtual SecretBag setSecretTypeId(string oid) // throws NumberFormatException
    {
        if (oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretTypeId");
        secretTypeId = new ASN1ObjectIdentifier(oid);
        return this;
    }

    public virtual SecretBag setSecretTypeId(ASN1ObjectIdentifier prefix,
        string oid) //throws NumberFormatException
    {
        if (prefix == null || oid == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretTypeId");
        secretTypeId = new ASN1ObjectIdentifier(prefix, oid);
        return this;
    }

    public virtual ASN1ObjectIdentifier getSecretTypeId()
    {
        return secretTypeId;
    }

    /// <summary>
    /// Wraps a new ASN1Any around the given value, so the stored field is a separate instance.
    /// </summary>
    public virtual SecretBag setSecretValue(ASN1Any secretValue)
    {
        if (secretValue == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretValue");
        this.secretValue = new ASN1Any(secretValue);
        return this;
    }

    /// <summary>
    /// Builds the ASN1Any from an ASN1Object; null is rejected because secretValue is mandatory.
    /// </summary>
    public virtual SecretBag setSecretValue(ASN1Object secretValue) //throws EncodingException
    {
        if (secretValue == null) throw new IllegalArgumentException("Valor nulo nao aceito em secretValue");
        this.secretValue = new ASN1Any(secretValue);
        return this;
    }

    public virtual ASN1Any getSecretValue()
    {
        return secretValue;
    }

    /// <summary>
    /// Double dispatch to the visitor's SecretBag overload.
    /// </summary>
    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
