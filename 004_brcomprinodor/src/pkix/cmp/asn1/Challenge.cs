/*
 * Represents a challenge as an ASN.1 SEQUENCE of an optional owf algorithm identifier followed by
 * required witness and challenge octet strings. Sizing and encoding go through the fields in that
 * order, skipping a null owf and throwing for a null witness or challenge. Decoding decides
 * whether owf is present only by whether the next tag matches a static AlgorithmIdentifier
 * prototype, then reads witness and challenge unconditionally. The octet-string setters take an
 * octet string, bytes, an ASN1Object or a ByteSource, and all of them refuse null.
 */
using System;
using System.Text;
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class Challenge : br.com.prinodor.asn1.ASN1Sequence
	{
		private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier owf;
		private br.com.prinodor.asn1.ASN1OctetString witness;
		private br.com.prinodor.asn1.ASN1OctetString challenge;
		/// <summary>
		/// This prototype tests whether the first tag belongs to owf, without allocating a new
		/// identifier on each decode.
		/// </summary>
		private static readonly br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier OWF_PROTO = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
		
		#region Atributos
		
		
		#endregion Atributos
		
		#region Construtores
		
		public Challenge()
		{
		}
		
		#endregion Construtores
		
		#region Metodos
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Adds each present field's full size. For example, owf 15, witness 22 and challenge
			// 10 give a content size of 47, or 32 without owf.
			int sz = 0;
			if (owf != null)
			{
				owf._recalculateSize(encoder);
				sz += owf.get_Size();
			}
			// Sizing throws RuntimeException for a missing required field, while encodeContent
			// throws EncodingException for the same case.
			if (witness == null)
				throw new java.lang.RuntimeException("Campo witness nao pode ser nulo");
			witness._recalculateSize(encoder);
			sz += witness.get_Size();
			if (challenge == null)
				throw new java.lang.RuntimeException("Campo challenge nao pode ser nulo");
			challenge._recalculateSize(encoder);
			sz += challenge.get_Size();
			set_ContentSize(sz);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (owf != null)
				owf._encode(encoder);
			if (witness == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo witness nao pode ser nulo");
			witness._encode(encoder);
			if (challenge == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo challenge nao pode ser nulo");
			challenge._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// owf is optional but comes first, so its tag is the only sign that it is present. If
			// the tag differs, owf is cleared and the same element is read as witness.
			if (OWF_PROTO.hasTag(decoder.peekTag()))
			{
				if (owf == null)
					owf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
				owf._decode(decoder);
			}
			else
				owf = null;
			// No end-of-content check comes before witness and challenge, because both are
			// required and are read in order.
			if (witness == null)
				witness = new br.com.prinodor.asn1.ASN1OctetString();
			witness._decode(decoder);
			if (challenge == null)
				challenge = new br.com.prinodor.asn1.ASN1OctetString();
			challenge._decode(decoder);
		}
		
		public override  void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Writes one labelled line per field, indents nested output by two spaces, and writes
			// null for absent fields.
			sb.append(tab + "[seq Challenge : \n");
			if (owf != null)
			{
				sb.append(tab + "  owf :");
				(owf).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   owf : null\n");
			if (witness != null)
			{
				sb.append(tab + "  witness :");
				(witness).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   witness : null\n");
			if (challenge != null)
			{
				sb.append(tab + "  challenge :");
				(challenge).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   challenge : null\n");
		}
		
		public virtual Challenge setOwf(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier owf)
		{
			this.owf = owf;
			return this;
		}
		
		public virtual br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getOwf()
		{
			return this.owf;
		}
		
		public virtual bool hasOwf()
		{
			return (owf != null) ? true : false;
		}
		
		public virtual Challenge removeOwf()
		{
			owf = null;
			return this;
		}
		
		public virtual Challenge setWitness(br.com.prinodor.asn1.ASN1OctetString witness)
		{
			if (witness == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em witness");
			this.witness = witness;
			return this;
		}
		
		public virtual Challenge setWitness(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em witness");
			// Each wrapping overload builds a new octet string from its input after rejecting
			// null.
			witness = new br.com.prinodor.asn1.ASN1OctetString(bytes);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual Challenge setWitness(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em witness");
			witness = new br.com.prinodor.asn1.ASN1OctetString(@object);
			return this;
		}
		
		public virtual Challenge setWitness(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em witness");
			witness = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}
		
		public virtual br.com.prinodor.asn1.ASN1OctetString getWitness()
		{
			return this.witness;
		}
		
		/// <summary>
		/// Stores the caller's object itself, unlike the overloads that build a new octet string.
		/// </summary>
		public virtual Challenge setChallenge(br.com.prinodor.asn1.ASN1OctetString challenge)
		{
			if (challenge == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em challenge");
			this.challenge = challenge;
			return this;
		}
		
		public virtual Challenge setChallenge(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em challenge");
			challenge = new br.com.prinodor.asn1.ASN1OctetString(bytes);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual Challenge setChallenge(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em challenge");
			challenge = new br.com.prinodor.asn1.ASN1OctetString(@object);
			return this;
		}
		
		public virtual Challenge setChallenge(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em challenge");
			challenge = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}
		
		public virtual br.com.prinodor.asn1.ASN1OctetString getChallenge()
		{
			return this.challenge;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for Challenge, chosen at compile time by the type of
			// this.
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
