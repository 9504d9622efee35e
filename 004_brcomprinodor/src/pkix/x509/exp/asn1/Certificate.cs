/*
 * Models a certificate as an ASN.1 SEQUENCE of three mandatory elements, in fixed order: the
 * TBSCertificate, the signature AlgorithmIdentifier and the signature bit string. Setters reject
 * null, and both size calculation and encoding throw if a field is still unset, so all three must
 * be set or decoded before encoding. Decoding fills the fields in the same order and reuses
 * existing child objects.
 */
using System;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	using StringBuffer = java.lang.StringBuffer;
	using CommomBitString = br.com.prinodor.asn1.CommomBitString;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using System;
	
	/// <summary>
	/// <code>
	/// * Certificate ::= SEQUENCE {
	/// *                           tbsCertificate TBSCertificate,
	/// *                           signatureAlgorithm AlgorithmIdentifier,
	/// *                           signature BIT STRING
	/// *                      }
	/// * </code>
	/// </summary>
	public  partial class Certificate:br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// All three fields start null and stay null until they are set or decoded; the getters
		/// return null in that state.
		/// </summary>
		private TBSCertificate tbsCertificate;
		private AlgorithmIdentifier signatureAlgorithm;
		private CommomBitString signature;
		/// <summary>
		/// Throws IllegalArgumentException on null, so once a field is set it cannot be cleared
		/// through this class.
		/// </summary>
		virtual public Certificate setTbsCertificate(TBSCertificate tbsCertificate)
		{
			if (tbsCertificate == null)
			throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em tbsCertificate");
			this.tbsCertificate = tbsCertificate;
			return this;
		}
		virtual public TBSCertificate getTbsCertificate()
		{
			return tbsCertificate;
		}
		
		virtual public Certificate setSignatureAlgorithm(AlgorithmIdentifier signatureAlgorithm)
		{
			if (signatureAlgorithm == null)
			throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signatureAlgorithm");
			this.signatureAlgorithm = signatureAlgorithm;
			return this;
		}
		virtual public AlgorithmIdentifier getSignatureAlgorithm()
		{
			return signatureAlgorithm;
		}
		
		virtual public Certificate setSignature(CommomBitString signature)
		{
			if (signature == null)
			throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signature");
			this.signature = signature;
			return this;
		}
		virtual public CommomBitString getSignature()
		{
			return signature;
		}
		/// <summary>
		/// Sums the sizes of the three children after each recalculates its own. A field that is
		/// still null throws a RuntimeException here, before set_ContentSize runs.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			if (tbsCertificate == null)
			throw new java.lang.RuntimeException("Campo tbsCertificate nao pode ser nulo");
			tbsCertificate._recalculateSize(encoder);
			size += tbsCertificate.get_Size();
			if (signatureAlgorithm == null)
			throw new java.lang.RuntimeException("Campo signatureAlgorithm nao pode ser nulo");
			signatureAlgorithm._recalculateSize(encoder);
			size += signatureAlgorithm.get_Size();
			if (signature == null)
			throw new java.lang.RuntimeException("Campo signature nao pode ser nulo");
			signature._recalculateSize(encoder);
			size += signature.get_Size();
			set_ContentSize(size);
		}
		/// <summary>
		/// Writes the children in definition order. A null field stops the encoding with an
		/// EncodingException, which can happen after earlier children have already been written.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		public override void  encodeContent(Encoder encoder)
		{
			if (tbsCertificate == null)
			throw new EncodingException("Campo tbsCertificate nao pode ser nulo");
			tbsCertificate._encode(encoder);
			if (signatureAlgorithm == null)
			throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");
			signatureAlgorithm._encode(encoder);
			if (signature == null)
			throw new EncodingException("Campo signature nao pode ser nulo");
			signature._encode(encoder);
		}
		/// <summary>
		/// Ignores length and reads exactly three elements in order, since every element is
		/// mandatory. Existing child objects are overwritten in place; new ones are created only
		/// for null fields.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length)
		{
			if (tbsCertificate == null)
				tbsCertificate = new TBSCertificate();
			tbsCertificate._decode(decoder);
			if (signatureAlgorithm == null)
				signatureAlgorithm = new AlgorithmIdentifier();
			signatureAlgorithm._decode(decoder);
			if (signature == null)
				signature = new CommomBitString();
			signature._decode(decoder);
		}
		/// <summary>
		/// Uses the same layout as BuiltInStandardAttributes: present children are dumped two
		/// spaces deeper, and absent ones are printed as null.
		/// </summary>
		override public void  toString(System.String tab, StringBuffer sb)
		{
			sb.append(tab + "[seq Certificate : \n");
			if (tbsCertificate != null)
			{
				sb.append(tab + "  tbsCertificate :");
				tbsCertificate.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   tbsCertificate : null\n");
			if (signatureAlgorithm != null)
			{
				sb.append(tab + "  signatureAlgorithm :");
				signatureAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   signatureAlgorithm : null\n");
			if (signature != null)
			{
				sb.append(tab + "  signature :");
				signature.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   signature : null\n");
		}
		/// <summary>
		/// Hands this object to the visitor's visit overload for Certificate.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
