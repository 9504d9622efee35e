/*
 * Models a signed list as an ASN.1 SEQUENCE of three mandatory elements, in fixed order: a
 * TBSCertList, the signature AlgorithmIdentifier and the signature bit string. The structure
 * mirrors Certificate: null is refused by the setters, unset fields make size calculation and
 * encoding throw, and decoding reads the three children in order into reused or new objects.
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
	/// * CertificateList ::= SEQUENCE {
	/// *                               tbsCertList TBSCertList,
	/// *                               signatureAlgorithm AlgorithmIdentifier,
	/// *                               signature BIT STRING 
	/// *                       }
	/// * </code>
	/// </summary>
	public  partial class CertificateList:br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Null until set or decoded; the getters expose that null state as it is.
		/// </summary>
		private TBSCertList tbsCertList;
		private AlgorithmIdentifier signatureAlgorithm;
		private CommomBitString signature;
		/// <summary>
		/// Rejects null with IllegalArgumentException, so the field can be replaced but never
		/// cleared from outside.
		/// </summary>
		virtual public CertificateList setTbsCertList(TBSCertList tbsCertList)
		{
			if (tbsCertList == null)
			throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em tbsCertList");
			this.tbsCertList = tbsCertList;
			return this;
		}
		virtual public TBSCertList getTbsCertList()
		{
			return tbsCertList;
		}
		
		virtual public CertificateList setSignatureAlgorithm(AlgorithmIdentifier signatureAlgorithm)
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
		
		virtual public CertificateList setSignature(CommomBitString signature)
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
		/// Content size is the sum of the three children's sizes, each recalculated first. It
		/// throws a RuntimeException at the first null field, before anything is stored.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			if (tbsCertList == null)
			throw new java.lang.RuntimeException("Campo tbsCertList nao pode ser nulo");
			tbsCertList._recalculateSize(encoder);
			size += tbsCertList.get_Size();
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
		/// Encodes tbsCertList, signatureAlgorithm and signature in that order. A null field raises
		/// EncodingException, possibly after earlier children are already written.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void  encodeContent(Encoder encoder)
		{
			if (tbsCertList == null)
			throw new EncodingException("Campo tbsCertList nao pode ser nulo");
			tbsCertList._encode(encoder);
			if (signatureAlgorithm == null)
			throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");
			signatureAlgorithm._encode(encoder);
			if (signature == null)
			throw new EncodingException("Campo signature nao pode ser nulo");
			signature._encode(encoder);
		}
		/// <summary>
		/// length is not used: the three mandatory children are decoded one after another. A child
		/// already present is decoded in place; a null one is created first.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		public override void  decodeContent(Decoder decoder, int length)
		{
			if (tbsCertList == null)
				tbsCertList = new TBSCertList();
			tbsCertList._decode(decoder);
			if (signatureAlgorithm == null)
				signatureAlgorithm = new AlgorithmIdentifier();
			signatureAlgorithm._decode(decoder);
			if (signature == null)
				signature = new CommomBitString();
			signature._decode(decoder);
		}
		/// <summary>
		/// Dumps each child indented two spaces deeper, or prints null for an unset one.
		/// </summary>
		override public void  toString(System.String tab, StringBuffer sb)
		{
			sb.append(tab + "[seq CertificateList : \n");
			if (tbsCertList != null)
			{
				sb.append(tab + "  tbsCertList :");
				tbsCertList.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   tbsCertList : null\n");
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
		/// Double dispatch to the visitor's visit overload for CertificateList.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
