/*
 * Models the PKCS#12 MacData sequence: a DigestInfo mac, an OCTET STRING salt, and an INTEGER
 * iteration count that is left out when it equals 1. recalculateContentSize sums the same children
 * that encodeContent writes, under the same rule for iterations, so the computed length matches
 * the bytes produced. decodeContent reads mac and salt in order, then peeks at the next tag to
 * decide whether an iteration count is present. It records any explicit value in _iterations, so
 * an explicit 1 read from input is written back out.
 */
#region

using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs7.asn1;
using java.lang;

#endregion
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

public partial class MacData : ASN1Sequence
{
    /// <summary>
    /// The value an absent iterations field stands for, and the value compared against when
    /// deciding whether to omit the field.
    /// </summary>
    private static readonly br.com.prinodor.asn1.ASN1Integer ITERATIONS_DEFAULT = new br.com.prinodor.asn1.ASN1Integer(1);
    private DigestInfo mac;
    private ASN1OctetString macSalt;
    private ASN1Integer iterations;
    /// <summary>
    /// Set only by decodeContent when the input carried an explicit INTEGER, so that an explicit 1
    /// is not dropped as the default on re-encoding.
    /// </summary>
    private ASN1Integer _iterations;
    /// <summary>
    /// Consulted only for its tag in decodeContent.
    /// </summary>
    private static readonly ASN1Integer ITERATIONS_PROTO = new ASN1Integer();
    /// <summary>
    /// Each child is resized before its size is read. Example: a 35-byte mac and a 10-byte salt,
    /// with iterations at 1 and never decoded, give 45; with iterations 2048, the integer's size is
    /// added too.
    /// </summary>
    public override void recalculateContentSize(Encoder encoder)
    {
        int accum = 0;
        if (mac == null) throw new RuntimeException("Campo mac nao pode ser nulo");
        mac._recalculateSize(encoder);
        accum += mac.get_Size();
        if (macSalt == null) throw new RuntimeException("Campo macSalt nao pode ser nulo");
        macSalt._recalculateSize(encoder);
        accum += macSalt.get_Size();
        if (iterations == null) throw new RuntimeException("Campo iterations nao pode ser nulo");
        // Counts iterations when it differs from 1, or when a decoded explicit 1 was recorded.
        if (!iterations.Equals(ITERATIONS_DEFAULT) || _iterations != null && _iterations.Equals(ITERATIONS_DEFAULT))
        {
            iterations._recalculateSize(encoder);
            accum += iterations.get_Size();
        }
        set_ContentSize(accum);
    }

    public override void encodeContent(Encoder encoder) //throws EncodingException
    {
        if (mac == null) throw new EncodingException("Campo mac nao pode ser nulo");
        mac._encode(encoder);
        if (macSalt == null) throw new EncodingException("Campo macSalt nao pode ser nulo");
        macSalt._encode(encoder);
        if (iterations == null) throw new EncodingException("Campo iterations nao pode ser nulo");
        if (!iterations.Equals(ITERATIONS_DEFAULT) || _iterations != null && _iterations.Equals(ITERATIONS_DEFAULT))
            iterations._encode(encoder);
    }

    public override void decodeContent(Decoder decoder, int length) //throws DecodingException
    {
        // End offset of the content, used only when length is non-negative.
        int max = decoder.getPosition() + length;
        // Existing children are reused and decoded in place; new ones are made only for null
        // fields.
        if (mac == null) mac = new DigestInfo();
        mac._decode(decoder);
        if (macSalt == null) macSalt = new ASN1OctetString();
        macSalt._decode(decoder);
        // Runs once, because every path ends in break, so the loop acts as a block left at the
        // first matching case.
        do
        {
            if (length >= 0 && decoder.getPosition() >= max) // fim da sequencia
            {
                iterations = ITERATIONS_DEFAULT;
                break;
            }
            // An end-of-contents tag closes an indefinite-length encoding, so no iteration count
            // follows.
            if (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) // pulando EOC
            {
                iterations = ITERATIONS_DEFAULT;
                break;
            }
            // The next element has the INTEGER tag: decode it and keep a separate copy of its
            // value in _iterations.
            if (ITERATIONS_PROTO.hasTag(decoder.peekTag()))
            {
                iterations = new ASN1Integer();
                iterations._decode(decoder);
                _iterations = new ASN1Integer(iterations.getValue());
                break;
            }

            iterations = ITERATIONS_DEFAULT;
            break;
        } while (true);
    }

    public override void toString(string tab, StringBuffer sb)
    {
        sb.append(tab + "[seq MacData : \n");
        if (mac != null)
        {
            sb.append(tab + "  mac :");
            mac.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   mac : null\n");
        }
        if (macSalt != null)
        {
            sb.append(tab + "  macSalt :");
            macSalt.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   macSalt : null\n");
        }
        if (iterations != null)
        {
            sb.append(tab + "  iterations :");
            iterations.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else
        {
            sb.append(tab + "   iterations : null\n");
        }
    }

    public virtual MacData setMac(DigestInfo mac)
    {
        if (mac == null) throw new IllegalArgumentException("Valor nulo nao aceito em mac");
        this.mac = mac;
        return this;
    }

    public virtual DigestInfo getMac()
    {
        return mac;
    }

    public virtual MacData setMacSalt(ASN1OctetString macSalt)
    {
        if (macSalt == null) throw new IllegalArgumentException("Valor nulo nao aceito em macSalt");
        this.macSalt = macSalt;
        return this;
    }

    public virtual MacData setMacSalt(sbyte[] bytes)
    {
        if (bytes == null) throw new IllegalArgumentException("Valor nulo nao aceito em macSalt");
        macSalt = new ASN1OctetString(bytes);
        return this;
    }

    public virtual MacData setMacSalt(ASN1Object @object) //throws EncodingException
    {
        if (@object == null) throw new IllegalArgumentException("Valor nulo nao aceito em macSalt");
        macSalt = new ASN1OctetString(@object);
        return this;
    }

    public virtual MacData setMacSalt(ByteSource byteSource)
    {
        if (byteSource == null) throw new IllegalArgumentException("Valor nulo nao aceito em macSalt");
        macSalt = new ASN1OctetString(byteSource);
        return this;
    }

    public virtual ASN1OctetString getMacSalt()
    {
        return macSalt;
    }

    /// <summary>
    /// Wraps the argument's value in a new ASN1Integer rather than keeping the argument object;
    /// setting 1 omits the field unless a decoded explicit 1 is recorded.
    /// </summary>
    public virtual MacData setIterations(ASN1Integer iterations)
    {
        if (iterations == null) throw new IllegalArgumentException("Valor nulo nao aceito em iterations");
        this.iterations = new ASN1Integer(iterations.getValue());
        return this;
    }

    public virtual MacData setIterations(BigInteger iterations)
    {
        if (iterations == null) throw new IllegalArgumentException("Valor nulo nao aceito em iterations");
        this.iterations = new ASN1Integer(iterations);
        return this;
    }

    public virtual MacData setIterations(long iterations)
    {
        this.iterations = new ASN1Integer(iterations);
        return this;
    }

    public virtual ASN1Integer getIterations()
    {
        return iterations;
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }

    /// <summary>
    /// Starts iterations at the default 1, so a new instance needs only mac and macSalt before it
    /// can be sized and encoded.
    /// </summary>
    public MacData()
    {
        iterations = new ASN1Integer(ITERATIONS_DEFAULT.getValue());
    }
}
}
