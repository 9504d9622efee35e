/*
 * Models a SEQUENCE of response data, signature algorithm identifier and signature bits, all
 * required, followed by an optional certs element under context-specific tag 0. Sizing, encoding
 * and decoding walk the fields in that fixed order. The three required fields use their own tags,
 * while certs goes through the tagged variant with CERTS_TAG and a true flag. During decode, certs
 * is read only when content remains and the next tag equals CERTS_TAG exactly.
 */
using System;
using System.Text;
using br.com.prinodor.asn1;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.ess.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	
	/// <summary>Description of the class BasicOCSPResponse</summary>
	public partial class BasicOCSPResponse : ASN1Sequence
	{
		/// <summary>
		/// Context-specific tag 0 that wraps the optional certs element in every size, encode and
		/// decode step.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private ResponseData tbsResponseData;
		private AlgorithmIdentifier signatureAlgorithm;
		private CommomBitString signature;
		private Certs certs;
		/// <summary>
		/// Sums the sizes of the fields that are present. A missing required field throws
		/// RuntimeException here, but EncodingException in encodeContent.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			int newSize = 0;
			
			// tbsResponseData
			if (tbsResponseData == null)
				throw new java.lang.RuntimeException("Campo tbsResponseData nao pode ser nulo");
			tbsResponseData._recalculateSize(encoder);
			newSize += tbsResponseData.get_Size();
			
			// signatureAlgorithm
			if (signatureAlgorithm == null)
				throw new java.lang.RuntimeException("Campo signatureAlgorithm nao pode ser nulo");
			signatureAlgorithm._recalculateSize(encoder);
			newSize += signatureAlgorithm.get_Size();
			
			// signature
			if (signature == null)
				throw new java.lang.RuntimeException("Campo signature nao pode ser nulo");
			signature._recalculateSize(encoder);
			newSize += signature.get_Size();
			
			// certs
			if (certs != null)
			{
				// Sized with the same true flag and CERTS_TAG as encodeContent; a null certs adds
				// nothing to the total.
				certs.recalculateSize(encoder, true, CERTS_TAG);
				newSize += certs.get_Size();
			}
			
			set_ContentSize(newSize);
		}
		
		/// <summary>
		/// Writes fields in declaration order; decodeContent depends on this order to read them
		/// back.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			
			// tbsResponseData
			if (tbsResponseData == null)
				throw new EncodingException("Campo tbsResponseData nao pode ser nulo");
			tbsResponseData._encode(encoder);
			
			// signatureAlgorithm
			if (signatureAlgorithm == null)
				throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");
			signatureAlgorithm._encode(encoder);
			
			// signature
			if (signature == null)
				throw new EncodingException("Campo signature nao pode ser nulo");
			signature._encode(encoder);
			
			// certs
			if (certs != null)
				certs.encode(encoder, true, CERTS_TAG);
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			// A negative length means no end position is known, so only an end-of-content tag
			// stops the optional certs read. Otherwise the read stops once the position reaches
			// the end.
			int posEnd = decoder.getPosition() + length;
			// tbsResponseData
			if (tbsResponseData == null)
				tbsResponseData = new ResponseData();
			tbsResponseData._decode(decoder);
			
			// signatureAlgorithm
			if (signatureAlgorithm == null)
				signatureAlgorithm = new AlgorithmIdentifier();
			signatureAlgorithm._decode(decoder);
			
			// signature
			if (signature == null)
				signature = new CommomBitString();
			signature._decode(decoder);
			
			// certs
			if ((length >= 0 && decoder.getPosition() >= posEnd) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				certs = null;
			else if (decoder.peekTag().Equals(CERTS_TAG))
			{
				// Certs is attached only when the peeked tag matches CERTS_TAG. Any other tag
				// leaves it null and unread.
				if (certs == null)
					certs = new Certs();
				certs.decode(decoder, true, CERTS_TAG);
			}
			else
				certs = null;
		}
		
		/// <summary>
		/// Prints each field under a two-space indent. Null fields print as null with a three-space
		/// indent.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq BasicOCSPResponse : \n");
			
			if (tbsResponseData != null)
			{
				sb.append(tab + "  tbsResponseData :");
				tbsResponseData.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   tbsResponseData : null\n");
			}
			
			if (signatureAlgorithm != null)
			{
				sb.append(tab + "  signatureAlgorithm :");
				signatureAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   signatureAlgorithm : null\n");
			}
			
			if (signature != null)
			{
				sb.append(tab + "  signature :");
				signature.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   signature : null\n");
			}
			
			if (certs != null)
			{
				sb.append(tab + "  certs :");
				certs.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   certs : null\n");
			}
		}
		
		
		/// <summary>
		/// Rejects null because tbsResponseData is required for sizing and encoding; the same holds
		/// for the next two setters.
		/// </summary>
		public virtual BasicOCSPResponse setTbsResponseData(ResponseData tbsResponseData)
		{
			if (tbsResponseData == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em tbsResponseData");
			this.tbsResponseData = tbsResponseData;
			return this;
		}
		
		public virtual ResponseData getTbsResponseData()
		{
			return tbsResponseData;
		}
		
		
		public virtual BasicOCSPResponse setSignatureAlgorithm(AlgorithmIdentifier signatureAlgorithm)
		{
			if (signatureAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signatureAlgorithm");
			this.signatureAlgorithm = signatureAlgorithm;
			return this;
		}
		
		public virtual AlgorithmIdentifier getSignatureAlgorithm()
		{
			return signatureAlgorithm;
		}
		
		
		public virtual BasicOCSPResponse setSignature(CommomBitString signature)
		{
			if (signature == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signature");
			this.signature = signature;
			return this;
		}
		
		public virtual CommomBitString getSignature()
		{
			return signature;
		}
		
		
		public virtual BasicOCSPResponse setCerts(Certs certs)
		{
			// Accepts null, which has the same effect as removeCerts.
			this.certs = certs;
			return this;
		}
		public virtual Certs getCerts()
		{
			return certs;
		}
		public virtual bool hasCerts()
		{
			// True when certs will be included in the encoding.
			return ((certs) != null)?true:false;
		}
		public virtual BasicOCSPResponse removeCerts()
		{
			this.certs = null;
			return this;
		}

		/// <summary>
		/// Double dispatch: the visitor's BasicOCSPResponse overload handles this node.
		/// </summary>
		public virtual void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
