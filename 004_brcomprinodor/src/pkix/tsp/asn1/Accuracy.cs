/*
 * Holds a sequence of three optional integers, seconds, millis and micros, and converts it to and
 * from its encoded form. The size pass, the encode pass and the decode pass each walk the fields
 * in the same order, seconds then millis then micros. Each pass skips a null field, so a null
 * field has no bytes in the output. Seconds is matched by the integer's own tag, while millis and
 * micros carry the context-specific tags 0 and 1. Fluent setters, getters, has and remove methods
 * build and inspect the value.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.tsp.asn1
{

    public partial class Accuracy : ASN1Sequence
    {
        /// <summary>
        /// Context-specific tag 0 marks millis on the wire. The same object is passed to size,
        /// encode and decode, and decodeContent compares the peeked tag against it with Equals.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag MILLIS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag MICROS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private ASN1Integer seconds;
        private ASN1Integer millis;
        private ASN1Integer micros;
        /// <summary>
        /// Never holds data: decodeContent only asks it whether a peeked tag is an integer's tag,
        /// which decides whether the first element is seconds.
        /// </summary>
        private static readonly ASN1Integer SECONDS_PROTO = new ASN1Integer();
        [JavaFlags(0x4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            // Sums get_Size of each present field after it has been recalculated, so with all
            // three fields null the content size is 0.
            int num = 0;
            if (this.seconds != null)
            {
                this.seconds._recalculateSize(encoder);
                num += this.seconds.get_Size();
            }
            if (this.millis != null)
            {
                // The false flag and MILLIS_TAG match the arguments used in encodeContent and
                // decodeContent; otherwise the computed size would not describe the bytes written.
                this.millis.recalculateSize(encoder, false, MILLIS_TAG);
                num += this.millis.get_Size();
            }
            if (this.micros != null)
            {
                this.micros.recalculateSize(encoder, false, MICROS_TAG);
                num += this.micros.get_Size();
            }
            set_ContentSize(num);
        }

        [JavaFlags(0x4), JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/EncodingException;" })]
        public override void encodeContent(Encoder encoder)
        {
            if (this.seconds != null)
            {
                this.seconds._encode(encoder);
            }
            if (this.millis != null)
            {
                this.millis.encode(encoder, false, MILLIS_TAG);
            }
            if (this.micros != null)
            {
                this.micros.encode(encoder, false, MICROS_TAG);
            }
        }

        [JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/DecodingException;" }), JavaFlags(0x4)]
        public override void decodeContent(Decoder decoder, int length)
        {
            // num is the absolute end offset of the content. For example, at position 40 with
            // length 6, fields are read only while the position is below 46. A length of 0 leaves
            // all three fields null.
            int num = decoder.getPosition() + length;
            if (decoder.getPosition() >= num)
            {
                this.seconds = null;
                this.millis = null;
                this.micros = null;
            }
            else
            {
                // A field is taken only if bytes remain and the next tag is the expected one.
                // Otherwise it is set to null and the same element is offered to the next field,
                // so a sequence holding only micros decodes with seconds and millis null.
                if (SECONDS_PROTO.hasTag(decoder.peekTag()))
                {
                    // An existing instance is reused and overwritten, so a reference obtained
                    // earlier from getSeconds sees the decoded value.
                    if (this.seconds == null)
                    {
                        this.seconds = new ASN1Integer();
                    }
                    this.seconds._decode(decoder);
                }
                else
                {
                    this.seconds = null;
                }
                // Rechecked after each field because seconds may have consumed the last bytes of
                // the content.
                if (decoder.getPosition() >= num)
                {
                    this.millis = null;
                    this.micros = null;
                }
                else
                {
                    if (decoder.peekTag().Equals(MILLIS_TAG))
                    {
                        if (this.millis == null)
                        {
                            this.millis = new ASN1Integer();
                        }
                        this.millis.decode(decoder, false, MILLIS_TAG);
                    }
                    else
                    {
                        this.millis = null;
                    }
                    if (decoder.getPosition() >= num)
                    {
                        this.micros = null;
                    }
                    else
                    {
                        if (decoder.peekTag().Equals(MICROS_TAG))
                        {
                            if (this.micros == null)
                            {
                                this.micros = new ASN1Integer();
                            }
                            this.micros.decode(decoder, false, MICROS_TAG);
                        }
                        else
                        {
                            this.micros = null;
                        }
                    }
                }
            }
        }

        public override void toString(string tab, StringBuffer sb)
        {
            // A present field prints as the tab, two spaces and its name, followed by the field's
            // own text nested under the tab plus two spaces. An absent field prints its name after
            // three spaces, followed by null. No closing bracket is written.
            sb.append(new StringBuffer().append(tab).append("[seq Accuracy : \n").ToString());
            if (this.seconds != null)
            {
                sb.append(new StringBuffer().append(tab).append("  seconds :").ToString());
                this.seconds.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   seconds : null\n").ToString());
            }
            if (this.millis != null)
            {
                sb.append(new StringBuffer().append(tab).append("  millis :").ToString());
                this.millis.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   millis : null\n").ToString());
            }
            if (this.micros != null)
            {
                sb.append(new StringBuffer().append(tab).append("  micros :").ToString());
                this.micros.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   micros : null\n").ToString());
            }
        }

        public virtual Accuracy setSeconds(ASN1Integer seconds)
        {
            // Stores a new ASN1Integer built from the argument's value, not the argument object
            // itself.
            this.seconds = new ASN1Integer(seconds.getValue());
            return this;
        }

        public virtual Accuracy setSeconds(BigInteger seconds)
        {
            this.seconds = new ASN1Integer(seconds);
            return this;
        }

        public virtual Accuracy setSeconds(long seconds)
        {
            this.seconds = new ASN1Integer(seconds);
            return this;
        }

        /// <summary>
        /// Returns the stored object itself, so changing it changes what is later encoded. Null
        /// means the field is absent.
        /// </summary>
        public virtual ASN1Integer getSeconds()
        {
            return this.seconds;
        }

        public virtual bool hasSeconds()
        {
            return this.seconds != null;
        }

        /// <summary>
        /// A cleared field is skipped by the size and encode passes and shown as null by toString.
        /// </summary>
        public virtual Accuracy removeSeconds()
        {
            this.seconds = null;
            return this;
        }

        public virtual Accuracy setMillis(ASN1Integer millis)
        {
            this.millis = new ASN1Integer(millis.getValue());
            return this;
        }

        public virtual Accuracy setMillis(BigInteger millis)
        {
            this.millis = new ASN1Integer(millis);
            return this;
        }

        public virtual Accuracy setMillis(long millis)
        {
            this.millis = new ASN1Integer(millis);
            return this;
        }

        public virtual ASN1Integer getMillis()
        {
            return this.millis;
        }

        public virtual bool hasMillis()
        {
            return this.millis != null;
        }

        public virtual Accuracy removeMillis()
        {
            this.millis = null;
            return this;
        }

        public virtual Accuracy setMicros(ASN1Integer micros)
        {
            this.micros = new ASN1Integer(micros.getValue());
            return this;
        }

        public virtual Accuracy setMicros(BigInteger micros)
        {
            this.micros = new ASN1Integer(micros);
            return this;
        }

        public virtual Accuracy setMicros(long micros)
        {
            this.micros = new ASN1Integer(micros);
            return this;
        }

        public virtual ASN1Integer getMicros()
        {
            return this.micros;
        }

        public virtual bool hasMicros()
        {
            return this.micros != null;
        }

        public virtual Accuracy removeMicros()
        {
            this.micros = null;
            return this;
        }

        [JavaThrownExceptions(new[] { "1;br/com/prinodor/asn1/VisitorException;" })]
        public virtual void accept(PKIXTSPVisitor visitor)
        {
            // Dispatches to the visitor's overload for Accuracy; any VisitorException passes
            // through.
            visitor.visit(this);
        }
    }
}
