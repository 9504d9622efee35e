/*
 * Models an ECDSA signature value as an ASN.1 SEQUENCE of two integers, r and s, which are always
 * handled in that order. Values come in through the setters or through decodeContent, which reads
 * r and then s from the decoder. recalculateContentSize and encodeContent both need r and s to be
 * set, and throw if either is missing. accept passes the object to a visitor.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using System;
	using global::System.Collections;
	using System.Text;
	using global::com.ms.vjsharp.cor;
	using java.lang;
	using @string = System.String;


	using br.com.prinodor.asn1;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using br.com.prinodor.math;
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;

	public partial class ECDSASigValue : ASN1Sequence
	{
		private ASN1Integer r;
		private ASN1Integer s;
		/// <summary>
		/// Content size is the sum of each child's get_Size after that child's size is refreshed: r
		/// of size 35 and s of size 34 give 69. A null field throws RuntimeException here, while
		/// encodeContent throws EncodingException for the same case.
		/// </summary>
		[JavaFlags(4)]
		override public void recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			if (this.r == null)
			{
				throw new RuntimeException("Campo r nao pode ser nulo");
			}
			this.r._recalculateSize(encoder);
			contentSize += this.r.get_Size();
			if (this.s == null)
			{
				throw new RuntimeException("Campo s nao pode ser nulo");
			}
			this.s._recalculateSize(encoder);
			contentSize += this.s.get_Size();
			set_ContentSize(contentSize);
		}

		/// <summary>
		/// r is written before s. If s is null, r has already gone to the encoder when the
		/// exception is thrown.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		override public void encodeContent(Encoder encoder)
		{
			if (this.r == null)
			{
				throw new EncodingException("Campo r nao pode ser nulo");
			}
			this.r._encode(encoder);
			if (this.s == null)
			{
				throw new EncodingException("Campo s nao pode ser nulo");
			}
			this.s._encode(encoder);
		}

		/// <summary>
		/// Always reads exactly two elements, r then s, decoding into the existing field objects
		/// when present. A null field gets a fresh ASN1Integer first.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		override public void decodeContent(Decoder decoder, int length)
		{
			if (this.r == null)
			{
				this.r = new ASN1Integer();
			}
			this.r._decode(decoder);
			if (this.s == null)
			{
				this.s = new ASN1Integer();
			}
			this.s._decode(decoder);
		}

		/// <summary>
		/// Stores a new ASN1Integer built from the argument's value, not the argument itself, so
		/// the caller's object is not held by this sequence.
		/// </summary>
		virtual public ECDSASigValue setR(ASN1Integer r)
		{
			if (r == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em r");
			}
			this.r = new ASN1Integer(r.getValue());
			return this;
		}

		virtual public ECDSASigValue setR(BigInteger r)
		{
			if (r == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em r");
			}
			this.r = new ASN1Integer(r);
			return this;
		}

		/// <summary>
		/// No null guard is needed here, because a long always yields a value.
		/// </summary>
		virtual public ECDSASigValue setR(long r)
		{
			this.r = new ASN1Integer(r);
			return this;
		}

		virtual public ASN1Integer getR()
		{
			return this.r;
		}

		virtual public ECDSASigValue setS(ASN1Integer s)
		{
			if (s == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em s");
			}
			this.s = new ASN1Integer(s.getValue());
			return this;
		}

		virtual public ECDSASigValue setS(BigInteger s)
		{
			if (s == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em s");
			}
			this.s = new ASN1Integer(s);
			return this;
		}

		virtual public ECDSASigValue setS(long s)
		{
			this.s = new ASN1Integer(s);
			return this;
		}

		virtual public ASN1Integer getS()
		{
			return this.s;
		}

		override public void toString(@string tab, StringBuffer sb)
		{
			@string subtab = tab + "  ";
			sb.append(tab + "[seq ECDSASigValue : \n");
			if (this.r != null)
			{
				sb.append(tab + "  r :");
				this.r.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   r : null\n");
			}
			if (this.s != null)
			{
				sb.append(tab + "  s :");
				this.s.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   s : null\n");
			}
		}

		/// <summary>
		/// Because this is typed as ECDSASigValue at compile time, the visitor overload for that
		/// type is chosen.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
