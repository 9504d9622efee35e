/*
 * Models the outer PKCS#12 PFX sequence: a required version INTEGER, a required authSafe
 * ContentInfo, and an optional MacData. Size calculation and encoding walk the same fields in the
 * same order and skip macData when it is null, so the computed content length matches the written
 * bytes. Decoding reads version and authSafe, then peeks at the next tag to decide whether a
 * MacData follows.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs7.asn1;
using java.lang;
public partial class PFX : ASN1Sequence
{
    private ASN1Integer version;
    private ContentInfo authSafe;
    private MacData macData;
    /// <summary>
    /// Used only to test whether the peeked tag belongs to a MacData; it is never encoded.
    /// </summary>
    private static readonly MacData MAC_DATA_PROTO = new MacData();
    /// <summary>
    /// Each child is resized before its size is added; a null version or authSafe throws
    /// RuntimeException.
    /// </summary>
    public override void recalculateContentSize(Encoder encoder)
    {
        int accum = 0;
        if (version == null) throw new RuntimeException("Campo version nao pode ser nulo");
        version._recalculateSize(encoder);
        accum += version.get_Size();
        if (authSafe == null) throw new RuntimeException("Campo authSafe nao pode ser nulo");
        authSafe._recalculateSize(encoder);
        accum += authSafe.get_Size();
        if (macData != null)
        {
            macData._recalculateSize(encoder);
            accum += macData.get_Size();
        }
        set_ContentSize(accum);
    }

    public override void encodeContent(Encoder encoder) //throws EncodingException
    {
        if (version == null) throw new EncodingException("Campo version nao pode ser nulo");
        version._encode(encoder);
        if (authSafe == null) throw new EncodingException("Campo authSafe nao pode ser nulo");
        authSafe._encode(encoder);
        if (macData != null) macData._encode(encoder);
    }

    public override void decodeContent(Decoder decoder, int length) //throws DecodingException
    {
        // Content end offset, consulted only when length is non-negative.
        int max = decoder.getPosition() + length;
        if (version == null) version = new ASN1Integer();
        version._decode(decoder);
        if (authSafe == null) authSafe = new ContentInfo();
        authSafe._decode(decoder);
        // Single pass: macData ends null at the end of definite-length content, at an
        // end-of-contents tag, or on any tag that is not MacData's. Otherwise it is decoded,
        // reusing an existing instance.
        do
        {
            if (length >= 0 && decoder.getPosition() >= max) // fim da sequencia
            {
                macData = null;
                break;
            }
            if (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) // pulando EOC
            {
                macData = null;
                break;
            }
            if (MAC_DATA_PROTO.hasTag(decoder.peekTag()))
            {
                if (macData == null) macData = new MacData();
                macData._decode(decoder);
                break;
            }

            macData = null;
            break;
        } while (true);
    }

    /// <summary>
    /// Dumps each field under the header with two more spaces of indentation per level, and writes
    /// a null marker for unset fields.
    /// </summary>
    public override void toString(string tab, StringBuffer sb)
    {
        sb.append(tab + "[seq PFX : \n");
        if (version != null)
        {
            sb.append(tab + "  version :");
            version.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   version : null\n");
        }
        if (authSafe != null)
        {
            sb.append(tab + "  authSafe :");
            authSafe.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   authSafe : null\n");
        }
        if (macData != null)
        {
            sb.append(tab + "  macData :");
            macData.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   macData : null\n");
        }
    }

    /// <summary>
    /// Stores a new ASN1Integer built from the argument's value, not the argument object.
    /// </summary>
    public virtual PFX setVersion(ASN1Integer version)
    {
        if (version == null) throw new IllegalArgumentException("Valor nulo nao aceito em version");
        this.version = new ASN1Integer(version.getValue());
        return this;
    }

    public virtual PFX setVersion(BigInteger version)
    {
        if (version == null) throw new IllegalArgumentException("Valor nulo nao aceito em version");
        this.version = new ASN1Integer(version);
        return this;
    }

    public virtual PFX setVersion(long version)
    {
        this.version = new ASN1Integer(version);
        return this;
    }

    public virtual ASN1Integer getVersion()
    {
        return version;
    }

    public virtual PFX setAuthSafe(ContentInfo authSafe)
    {
        if (authSafe == null) throw new IllegalArgumentException("Valor nulo nao aceito em authSafe");
        this.authSafe = authSafe;
        return this;
    }

    public virtual ContentInfo getAuthSafe()
    {
        return authSafe;
    }

    /// <summary>
    /// Null is accepted and has the same effect as removeMacData, leaving the field out of sizing
    /// and encoding.
    /// </summary>
    public virtual PFX setMacData(MacData macData)
    {
        this.macData = macData;
        return this;
    }

    public virtual MacData getMacData()
    {
        return macData;
    }

    public virtual bool hasMacData()
    {
        return macData != null;
    }

    public virtual PFX removeMacData()
    {
        macData = null;
        return this;
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
