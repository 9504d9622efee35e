/*
 * Represents one response entry as an ASN.1 SEQUENCE: certReqId and status, both required, then an
 * optional certifiedKeyPair and an optional rspInfo octet string. Sizing and encoding visit the
 * fields in declared order, throwing when a required field is null and skipping optional fields
 * that are null. Decoding reads the required fields first. For each optional field it then checks
 * whether the content has ended and whether the next tag matches a static prototype, and clears
 * any field that is not found. Setters return this for chaining, and the required setters refuse
 * null.
 */
using System;
using System.Text;
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class CertResponse : br.com.prinodor.asn1.ASN1Sequence
	{
		private br.com.prinodor.asn1.ASN1Integer certReqId;
		private PKIStatusInfo status;
		private CertifiedKeyPair certifiedKeyPair;
		private br.com.prinodor.asn1.ASN1OctetString rspInfo;
		/// <summary>
		/// These static prototypes answer hasTag during decoding, so an optional field is
		/// recognised without creating a new object for every check.
		/// </summary>
		private static readonly CertifiedKeyPair CERTIFIED_KEY_PAIR_PROTO = new CertifiedKeyPair();
		private static readonly br.com.prinodor.asn1.ASN1OctetString RSP_INFO_PROTO = new br.com.prinodor.asn1.ASN1OctetString();
		
		#region Atributos
		
		
		#endregion Atributos
		
		#region Construtores
		
		public CertResponse()
		{
		}
		
		#endregion Construtores
		
		#region Metodos
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// The content size is the sum of each present field's full encoded size. For example,
			// certReqId 3, status 5 and certifiedKeyPair 10 with no rspInfo give 18.
			int sz = 0;
			if (certReqId == null)
				throw new java.lang.RuntimeException("Campo certReqId nao pode ser nulo");
			certReqId._recalculateSize(encoder);
			sz += certReqId.get_Size();
			if (status == null)
				throw new java.lang.RuntimeException("Campo status nao pode ser nulo");
			status._recalculateSize(encoder);
			sz += status.get_Size();
			if (certifiedKeyPair != null)
			{
				certifiedKeyPair._recalculateSize(encoder);
				sz += certifiedKeyPair.get_Size();
			}
			if (rspInfo != null)
			{
				rspInfo._recalculateSize(encoder);
				sz += rspInfo.get_Size();
			}
			set_ContentSize(sz);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override  void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (certReqId == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo certReqId nao pode ser nulo");
			certReqId._encode(encoder);
			if (status == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo status nao pode ser nulo");
			status._encode(encoder);
			if (certifiedKeyPair != null)
				certifiedKeyPair._encode(encoder);
			if (rspInfo != null)
				rspInfo._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// end_pos marks where this sequence's content stops when the length is definite.
			// Content starting at position 100 with length 20 gives 120.
			int end_pos = decoder.getPosition() + length;
			if (certReqId == null)
				certReqId = new br.com.prinodor.asn1.ASN1Integer();
			certReqId._decode(decoder);
			if (status == null)
				status = new PKIStatusInfo();
			status._decode(decoder);
			// Content is over when a non-negative length has been fully consumed, or when the next
			// tag is end-of-contents, which covers a negative length. Both optional fields are
			// then cleared and decoding stops.
			if ((length >= 0 && decoder.getPosition() >= end_pos) || (decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)))
			{
				certifiedKeyPair = null;
				rspInfo = null;
				return ;
			}
			// decode ASN1 OPTIONAL field CertifiedKeyPair certifiedKeyPair  
			if (CERTIFIED_KEY_PAIR_PROTO.hasTag(decoder.peekTag()))
			{
				if (certifiedKeyPair == null)
					certifiedKeyPair = new CertifiedKeyPair();
				certifiedKeyPair._decode(decoder);
			}
			else
				certifiedKeyPair = null;
			// Checked again because certifiedKeyPair may have used up the remaining content, in
			// which case rspInfo is cleared.
			if ((length >= 0 && decoder.getPosition() >= end_pos) || (decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)))
			{
				rspInfo = null;
				return ;
			}
			// decode ASN1 OPTIONAL field ASN1OctetString rspInfo       
			if (RSP_INFO_PROTO.hasTag(decoder.peekTag()))
			{
				if (rspInfo == null)
					rspInfo = new br.com.prinodor.asn1.ASN1OctetString();
				rspInfo._decode(decoder);
			}
			else
				rspInfo = null;
		}
		
		public override  void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Writes one labelled line per field at the given indent, nests child output two
			// spaces deeper, and prints null for absent fields.
			sb.append(tab + "[seq CertResponse : \n");
			if (certReqId != null)
			{
				sb.append(tab + "  certReqId :");
				(certReqId).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   certReqId : null\n");
			if (status != null)
			{
				sb.append(tab + "  status :");
				(status).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   status : null\n");
			if (certifiedKeyPair != null)
			{
				sb.append(tab + "  certifiedKeyPair :");
				(certifiedKeyPair).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   certifiedKeyPair : null\n");
			if (rspInfo != null)
			{
				sb.append(tab + "  rspInfo :");
				(rspInfo).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   rspInfo : null\n");
		}
		
		public virtual CertResponse setCertReqId(br.com.prinodor.asn1.ASN1Integer certReqId)
		{
			if (certReqId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certReqId");
			// Stores a new ASN1Integer built from the argument's value, not the argument object
			// itself.
			this.certReqId = new br.com.prinodor.asn1.ASN1Integer(certReqId.getValue());
			return this;
		}
		
		public virtual CertResponse setCertReqId(br.com.prinodor.math.BigInteger certReqId)
		{
			// The object cast makes this a reference null test, bypassing any == operator that
			// BigInteger may define.
			if ((object)certReqId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certReqId");
			this.certReqId = new br.com.prinodor.asn1.ASN1Integer(certReqId);
			return this;
		}
		
		/// <summary>
		/// long is a value type, so no null check applies here.
		/// </summary>
		public virtual CertResponse setCertReqId(long certReqId)
		{
			this.certReqId = new br.com.prinodor.asn1.ASN1Integer(certReqId);
			return this;
		}
		
		public virtual br.com.prinodor.asn1.ASN1Integer getCertReqId()
		{
			return this.certReqId;
		}
		
		public virtual CertResponse setStatus(PKIStatusInfo status)
		{
			if (status == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em status");
			this.status = status;
			return this;
		}
		
		public virtual PKIStatusInfo getStatus()
		{
			return this.status;
		}
		
		public virtual CertResponse setCertifiedKeyPair(CertifiedKeyPair certifiedKeyPair)
		{
			this.certifiedKeyPair = certifiedKeyPair;
			return this;
		}
		
		public virtual CertifiedKeyPair getCertifiedKeyPair()
		{
			return this.certifiedKeyPair;
		}
		
		public virtual bool hasCertifiedKeyPair()
		{
			return (certifiedKeyPair != null) ? true : false;
		}
		
		public virtual CertResponse removeCertifiedKeyPair()
		{
			certifiedKeyPair = null;
			return this;
		}
		
		public virtual CertResponse setRspInfo(br.com.prinodor.asn1.ASN1OctetString rspInfo)
		{
			this.rspInfo = rspInfo;
			return this;
		}
		
		/// <summary>
		/// These overloads wrap their input in a new octet string; the ASN1Object one is declared
		/// to throw EncodingException.
		/// </summary>
		public virtual CertResponse setRspInfo(sbyte[] bytes)
		{
			this.rspInfo = new br.com.prinodor.asn1.ASN1OctetString(bytes);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual CertResponse setRspInfo(br.com.prinodor.asn1.ASN1Object @object)
		{
			this.rspInfo = new br.com.prinodor.asn1.ASN1OctetString(@object);
			return this;
		}
		
		public virtual CertResponse setRspInfo(br.com.prinodor.asn1.ByteSource byteSource)
		{
			this.rspInfo = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}
		
		public virtual br.com.prinodor.asn1.ASN1OctetString getRspInfo()
		{
			return this.rspInfo;
		}
		
		public virtual bool hasRspInfo()
		{
			return (rspInfo != null) ? true : false;
		}
		
		public virtual CertResponse removeRspInfo()
		{
			rspInfo = null;
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			// visit(this) resolves at compile time to the visitor overload for CertResponse, so
			// each class reaches its own handler.
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
