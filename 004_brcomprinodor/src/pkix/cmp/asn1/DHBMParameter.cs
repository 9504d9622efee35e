/*
 * Holds and encodes a two-member ASN.1 sequence of algorithm identifiers, owf then mac, and both
 * are required. Size recalculation, encoding and decoding all walk the members in that fixed
 * order, so the encoded content is owf's bytes directly followed by mac's. The setters refuse
 * null, so a member can only be missing on a freshly constructed instance, where size or encode
 * calls throw. Decoding fills both members and reuses any objects already present.
 */
using System;

namespace br.com.prinodor.pkix.cmp.asn1
{//----------------------DHBMParameter----------------

	//  DHBMParameter ::= SEQUENCE {
	//      owf                 AlgorithmIdentifier,
	//                          -- AlgId for a One-Way Function (SHA-1 recommended)
	//      mac                 AlgorithmIdentifier
	//                          -- the MAC AlgId (e.g., DES-MAC, Triple-DES-MAC [PKCS11],
	//   }  -- or HMAC [RFC2104, RFC2202])

	public class DHBMParameter : br.com.prinodor.asn1.ASN1Sequence
	{
		private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier owf;
		private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier mac;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Content size is the sum of each member's full encoded size, taken after the member
			// recalculates its own; e.g. members of 9 and 12 bytes give 21.
			int size = 0;
			if (owf == null)
				throw new java.lang.RuntimeException("Campo owf nao pode ser nulo");
			owf._recalculateSize(encoder);
			size += owf.get_Size();
			if (mac == null)
				throw new java.lang.RuntimeException("Campo mac nao pode ser nulo");
			mac._recalculateSize(encoder);
			size += mac.get_Size();
			set_ContentSize(size);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// Null checks here throw EncodingException, while recalculateContentSize throws a
			// RuntimeException for the same missing member.
			if (owf == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo owf nao pode ser nulo");
			owf._encode(encoder);
			if (mac == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo mac nao pode ser nulo");
			mac._encode(encoder);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// The length argument is not used: exactly two identifiers are read, and an existing
			// member object is decoded into rather than replaced.
			if (owf == null)
				owf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
			owf._decode(decoder);
			if (mac == null)
				mac = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
			mac._decode(decoder);
		}

		public override void toString(String tab, java.lang.StringBuffer sb)
		{
			// Each present member is printed after its label with the indent extended by two
			// spaces; a null member prints a null line instead.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq DHBMParameter : \n").ToString());
			if (owf != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  owf :").ToString());
				owf.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   owf : null\n").ToString());
			if (mac != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  mac :").ToString());
				mac.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   mac : null\n").ToString());
		}

		/// <summary>
		/// Returns this so setters can be chained, as in setOwf(a).setMac(b).
		/// </summary>
		public virtual DHBMParameter setOwf(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier owf)
		{
			if (owf == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em owf");
			this.owf = owf;
			return this;
		}
		public virtual br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getOwf()
		{
			return owf;
		}
		public virtual DHBMParameter setMac(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier mac)
		{
			if (mac == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em mac");
			this.mac = mac;
			return this;
		}
		public virtual br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getMac()
		{
			return mac;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public DHBMParameter()
		{
		}
	}
}
